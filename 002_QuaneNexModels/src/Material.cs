/*
 * Describes a material line in a project, with its name, unit, quantity and unit cost. Each
 * material must belong to one NORVOBEXProject and may also carry nullable task, floor and action
 * ids.
 */
using System.Configuration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;

namespace QuaneNex.Models;

/// <summary>
/// Represents a material that can be associated with a specific task, including its unit cost.
/// </summary>
/// <remarks>This class is typically used to model materials in scenarios such as inventory management,
/// production planning, or cost estimation. The TaskId property links the material to a task, while
/// the Unit_Cost property allows tracking of cost per unit for the material.</remarks>
public class Material
{
    /// <summary>
    /// Gets or sets the unique identifier for the material.
    /// </summary>
    /// <remarks>This key is typically used to uniquely identify the material in data operations such as inserts,
    /// updates, and lookups.</remarks>
    [Key]
    public int MaterialId { get; set; }

    /// <summary>
    /// Gets or sets the name associated with this instance.
    /// </summary>
    /// <remarks>This property is required and must be set to a non-empty value to pass validation.</remarks>
    [Required]
    public string Name { get; set; }

    /// <summary>
    /// Null when the material is not tied to any task.
    /// </summary>
    public int? TaskId { get; set; }

    public string? Unit { get; set; }
    [IntegerValidator]
    public double Qty { get; set; }

    /// <summary>
    /// A non-nullable int, so each material row carries a project id, and the NORVOBEXProject
    /// navigation below resolves through it via its ForeignKey attribute.
    /// </summary>
    [Display(Name = "NORVOBEXProject")]
    public int NORVOBEXProjectId { get; set; }

    [ForeignKey("NORVOBEXProjectId")]
    [ValidateNever]
    public NORVOBEXProject? NORVOBEXProject { get; set; }

    /// <summary>
    /// FloorId and ActionId are plain nullable ids with no navigation property in this class.
    /// </summary>
    public int? FloorId { get; set; }

    public int? ActionId { get; set; }
    [Display(Name = "Unit Cost")]
    [IntegerValidator]

    public double? Unit_Cost { get; set; }
}
