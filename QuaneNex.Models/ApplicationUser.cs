/*
 * Extends the Identity user with name, city, an approval flag, a role id and role name, and
 * subscription expiry, days-left and active-status fields.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using Microsoft.AspNetCore.Identity;

namespace QuaneNex.Models
{
    public class ApplicationUser : IdentityUser
    {
        [Required]
        public string Name { get; set; }
        [Required]
        public string City { get; set; }
       
        /// <summary>
        /// Both the initializer and DefaultValue give false, so new accounts start unapproved.
        /// </summary>
        [DefaultValue(false)]
        public bool Approved { get; set; } = false;

        [AllowNull]
        public string RoleId { get; set; }
        public string RoleName { get; set; }
        
        // Subscription fields
        public DateTime ExpiryDate { get; set; }
        public int SubscriptionDaysLeft { get; set; }
        public bool SubscriptionStatus { get; set; }   // true = active, false = inactive
}
}
