/*
 * Defines a named BQ template that groups ordered sections, and new templates start active and
 * carry their creation time.
 */
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaneNex.Models
{
    public class BQTemplate
    {
        [Key]
        public int BQTemplateId { get; set; }

        [Required]
        public string Name { get; set; } // e.g., "Building Works", "Electrical", etc.
        public string? Description { get; set; }
        public bool IsActive { get; set; } = true;
        /// <summary>
        /// Set from DateTime.UtcNow when the object is constructed, so the value is in UTC and
        /// comes before any save.
        /// </summary>
        public DateTime CreatedDate { get; set; } = DateTime.UtcNow;
        public string? CreatedBy { get; set; }

        // Navigation property
        [ValidateNever]
        public virtual ICollection<BQSection>? Sections { get; set; }
    }
}
