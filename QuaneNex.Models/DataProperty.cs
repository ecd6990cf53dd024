using System.ComponentModel.DataAnnotations;

namespace QuaneNex.Models;

/// <summary>
/// Represents a property entity with identifiers, display name, and optional description.
/// </summary>
/// <remarks>Use this class to model properties in data transfer or persistence scenarios.</remarks>
public class DataProperty
{
    /// <summary>
    /// Gets or sets the unique identifier for the property entity.
    /// </summary>
    [Key]
    public int DataPropertyId { get; set; }

    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    /// <remarks>This property is required and must be set to a non-empty value to pass validation.</remarks>
    [Required]
    public string Name { get; set; }

    /// <summary>
    /// Gets or sets the description.
    /// </summary>
    public string? Description { get; set; }
}
