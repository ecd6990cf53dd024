using System.ComponentModel.DataAnnotations;

namespace QuaneNex.Models;

/// <summary>
/// Represents a floor entity with identifiers, display name, and an optional description.
/// </summary>
/// <remarks>Use this class to model floor records for data interchange or persistence scenarios.</remarks>
public class DataFloor
{
    /// <summary>
    /// Gets or sets the unique identifier for the floor entity.
    /// </summary>
    [Key]
    public int DataFloorId { get; set; }

    /// <summary>
    /// Gets or sets the name associated with this instance.
    /// </summary>
    /// <remarks>This property is required and must be set to a non-empty value to pass validation.</remarks>
    [Required]
    public string Name { get; set; }

    /// <summary>
    /// Gets or sets the description associated with this instance.
    /// </summary>
    public string? Description { get; set; }
}
