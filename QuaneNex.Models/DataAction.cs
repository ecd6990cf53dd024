using System.ComponentModel.DataAnnotations;

namespace QuaneNex.Models;

/// <summary>
/// Represents a data action, providing identification and descriptive details for the action.
/// </summary>
/// <remarks>The DataAction class is typically used to encapsulate information related to a specific data action
/// within an application. It enforces required values for certain properties.</remarks>
public class DataAction  
{
    /// <summary>
    /// Gets or sets the unique identifier for the data action.
    /// </summary>
    [Key]
    public int DataActionId { get; set; }

    /// <summary>
    /// Gets or sets the name of the data action.
    /// </summary>
    /// <remarks>This property is required and must be set to a non-empty value to pass validation.</remarks>
    [Required]
    public string Name { get; set; }

    /// <summary>
    /// Gets or sets the description text.
    /// </summary>
    public string? Description { get; set; }
}
