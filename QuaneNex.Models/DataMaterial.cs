using System.Configuration;
using System.ComponentModel.DataAnnotations;

namespace QuaneNex.Models;

/// <summary>
/// Represents a material with identifying information, descriptive details, and a unit cost.
/// </summary>
/// <remarks>This class is typically used to model materials in inventory, procurement, or cost estimation
/// scenarios.</remarks>
public class DataMaterial
{
    /// <summary>
    /// Gets or sets the unique identifier for the material.
    /// </summary>
    /// <remarks>This key is typically used to uniquely identify the material in data operations such as inserts,
    /// updates, and lookups.</remarks>
    [Key]
    public int DataMaterialId { get; set; }

    /// <summary>
    /// Gets or sets the name associated with this instance.
    /// </summary>
    /// <remarks>This property is required and must be set to a non-empty value to pass validation.</remarks>
    [Required]
    public string Name { get; set; }

    /// <summary>
    /// Gets or sets the description text.
    /// </summary>
    public string? Description { get; set; }

    /// <summary>
    /// Gets or sets the unit cost of the item.
    /// </summary>
    /// <remarks>The unit cost is represented as a nullable double to allow for scenarios where the cost is
    /// unknown or not applicable.</remarks>
    [IntegerValidator]
    public double? Unit_Cost { get; set; }
}
