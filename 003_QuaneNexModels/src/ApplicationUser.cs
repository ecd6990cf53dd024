/*
 * Extends the Identity user with profile, approval and subscription fields, stored in the same
 * user table by Identity's Entity Framework store.
 */
using Microsoft.AspNetCore.Identity;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;

namespace QuaneNex.Models;

public class ApplicationUser : IdentityUser
{
    [Required]
    public string Name { get; set; }
    [Required]
    public string City { get; set; }
    /// <summary>
    /// DefaultValue is metadata only; the field starts false because that is the default for bool.
    /// </summary>
    [DefaultValue(false)]
    public bool Approved { get; set; }

    [AllowNull]
    public string? RoleId { get; set; }

    public string RoleName { get; set; } //to update the role column in application user to show in views

    public DateTime ExpiryDate { get; set; }

    public int SubscriptionDaysLeft { get; set; }

    public bool SubscriptionStatus { get; set; }
}
