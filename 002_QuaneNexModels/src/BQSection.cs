/*
 * Groups a BQ template's items into one named section, where OrderIndex holds the section's
 * position within its template.
 */
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaneNex.Models
{
    public class BQSection
    {
        [Key]
        public int BQSectionId { get; set; }
        public int BQTemplateId { get; set; }

        [Required]
        public string Name { get; set; } // e.g., "A - Preliminaries"
        public int OrderIndex { get; set; }

        [ForeignKey("BQTemplateId")]
        [ValidateNever]
        public virtual BQTemplate Template { get; set; }
        /// <summary>
        /// This attribute applies to Items despite the blank line, so a posted section's item list
        /// is never validated.
        /// </summary>
        [ValidateNever]

        public virtual ICollection<BQItem> Items { get; set; }
    }
}
