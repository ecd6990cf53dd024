using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;

namespace QuaneNex.Models;

/// <summary>
/// Represents an action performed on a floor, including its unique identifier, name, display name, associated floor,
/// and material cost.
/// </summary>
/// <remarks>Use this class to model actions that can be associated with a specific floor entity, such as material
/// costs. The display name can be used for presentation purposes, while the effective display
/// name defaults to the name if no display name is specified.</remarks>
public class FloorAction
{
    /// <summary>
    /// Gets or sets the unique identifier for the action.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int ActionId { get; set; }
    /// <summary>
    /// Gets or sets the name of the item.
    /// </summary>
    public string Name { get; set; }
    /// <summary>
    /// Gets or sets the display name used to override the name visually.
    /// </summary>
    [Display(Name = "Display Action Name")]
    public string? DisplayNameA { get; set; }
    /// <summary>
    /// Gets the effective display name for the action, returning the custom display name if set; otherwise, returns the
    /// default name.
    /// </summary>
    [NotMapped]
    public string EffectiveDisplayNameA => string.IsNullOrWhiteSpace(DisplayNameA) ? Name : DisplayNameA!;
    /// <summary>
    /// Gets or sets the identifier for the floor associated with this instance.
    /// </summary>
    public int FloorId { get; set; }
    /// <summary>
    /// Gets or sets the floor associated with this instance.
    /// </summary>
    [ValidateNever]
    public Floor Floor { get; set; }
    /// <summary>
    /// Gets or sets the material cost of the action.
    /// </summary>
    public double? A_Material_Cost { get; set; }
    /// <summary>
    /// Gets or sets the due date of the action as a yyyy-MM-dd string.
    /// </summary>
    public string? ActionDueDate { get; set; }
}
