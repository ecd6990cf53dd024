/*
 * Describes a labour task with a name, an optional labour rate, visibility and BQ pricing details.
 * One BQ task name, property id and rate sit directly on the task, while further sets of the same
 * three fields live in BQTaskVariant rows, which point back through DataTaskId and are gathered in
 * BQVariants. Model validation skips that collection.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;

namespace QuaneNex.Models;

/// <summary>
/// Represents a task entity containing identifying information and optional descriptive metadata.
/// </summary>
/// <remarks>Use this class to model tasks in data transfer, persistence, or UI scenarios where a standardized
/// representation of core task attributes is required.</remarks>
public class DataTask
{
    /// <summary>
    /// Gets or sets the unique identifier for the task entity.
    /// </summary>
    /// <remarks>Typically used as the primary key when persisting or retrieving task data.</remarks>
    [Key]
    public int DataTaskId { get; set; }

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

    public string? MeasuredWorkPId { get; set; }

    public double? Labor_Rate { get; set; }

    /// <summary>
    /// Nullable with a default of true, so a new task is visible unless set to false, and a stored
    /// null is a third state apart from both.
    /// </summary>
    public bool? Visible { get; set; } = true;

     /// <summary>Gets or sets the BQ task name variant for this data-task.</summary>
    public string? BQTaskName { get; set; }

    /// <summary>Gets or sets the BQ property id variant for this data-task.</summary>
    public string? BQPropertyId { get; set; }

    /// <summary>Gets or sets the BQ rate variant for this data-task.</summary>
    public double? BQRate { get; set; }

    [ValidateNever]
    public virtual ICollection<BQTaskVariant>? BQVariants { get; set; }
}
