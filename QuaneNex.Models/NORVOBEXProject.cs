using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;

namespace QuaneNex.Models;

/// <summary>
/// Represents an NORVOBEX project, containing details about its identification, scope, and assigned user.
/// </summary>
/// <remarks>The NORVOBEXProject class encapsulates information about a project, such as its name, location, type,
/// description, client, and scheduling details. It also establishes a relationship with an application user responsible
/// for the project, accessible via the User property. This class is suitable for scenarios involving project management
/// or reporting, where structured project data and user assignment are required.</remarks>
public class NORVOBEXProject
{
    /// <summary>
    /// Gets or sets the unique identifier for the project.
    /// </summary>
    /// <remarks>This key is typically used to uniquely identify the project in data operations such as
    /// inserts, updates, and lookups.</remarks>
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// Gets or sets the name of the project.
    /// </summary>
    [Required]
    public string Name { get; set; }
    /// <summary>
    /// Gets or sets the Location.
    /// </summary>
    [Required]
    public string Location { get; set; }

    /// <summary>
    /// Gets or sets the type of the project.
    /// </summary>
    [ValidateNever]
    [Display(Name = "Type of Project")]
    public string? Type { get; set; }

    /// <summary>
    /// Gets or sets the description.
    /// </summary>
    [ValidateNever]
    public string? Description { get; set; }

    /// <summary>
    /// Gets or sets the client.
    /// </summary>
    [ValidateNever]
    public string? Client { get; set; }

    /// <summary>
    /// Gets or sets the start date.
    /// </summary>
    [ValidateNever]
    public DateOnly? StartDate { get; set; }
    
    /// <summary>
    /// Gets or sets the end date.
    /// </summary>
    [ValidateNever]
    public DateOnly? EndDate { get; set; }

    /// <summary>
    /// Gets or sets the user id.
    /// </summary>
    [Display(Name = "User")]
    [ForeignKey("User")]    
    public string? UserId { get; set; }

    /// <summary>
    /// Gets or sets the user.
    /// </summary>
    [ValidateNever]
    public virtual ApplicationUser User { get; set; }

    /// <summary>
    /// Gets or sets the material cost of the client project.
    /// </summary>
    public double? P_Material_Cost { get; set; }
}
