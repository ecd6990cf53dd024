/*
 * Extends the Identity user with a required Name and City, an approval flag, a role id and name,
 * and subscription fields. ExpiryDate, SubscriptionDaysLeft and SubscriptionStatus are separate
 * stored values, and nothing here keeps them in step with one another.
 */
using Microsoft.AspNetCore.Identity;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;

namespace QuaneNex.Models
{
    public class ApplicationUser : IdentityUser
    {
        [Required]
        public string Name { get; set; }
        [Required]
        public string City { get; set; }
        [DefaultValue(false)]
        public bool Approved { get; set; }
        [AllowNull]
        public string RoleId { get; set; }
        public string RoleName { get; set; }

        public DateTime ExpiryDate { get; set; }
        public int SubscriptionDaysLeft { get; set; }
        public bool SubscriptionStatus { get; set; }
    }
}
