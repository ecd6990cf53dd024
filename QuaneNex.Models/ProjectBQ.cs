/*
 * A project's bill of quantities as two Entity Framework entities. A ProjectBQ header points at a
 * project and at the BQTemplate it was taken from, and holds a collection of ProjectBQItem rows.
 * Each item row points back to its header and to a BQItem. Navigation properties are excluded from
 * MVC validation, so a posted form needs only the integer keys.
 */
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace QuaneNex.Models
{
    public class ProjectBQ
    {
        [Key]
        public int ProjectBQId { get; set; }
        public int ProjectId { get; set; }
        public int BQTemplateId { get; set; } // Reference to the original template
        public DateTime CreatedDate { get; set; }
        [ValidateNever]
        [ForeignKey("ProjectId")]
        public virtual NORVOBEXProject Project { get; set; }

        [ValidateNever]
        [ForeignKey("BQTemplateId")]
        public virtual BQTemplate Template { get; set; }

        [ValidateNever]
        public virtual ICollection<ProjectBQItem> Items { get; set; }
    }

    public class ProjectBQItem
    {
        [Key]
        public int ProjectBQItemId { get; set; }
        public int ProjectBQId { get; set; }
        public int BQItemId { get; set; } // Reference to original template item

        /// <summary>
        /// N2 changes only how the number is shown, not how it is stored; for example, 1234.5 is
        /// shown as 1,234.50 under an English culture.
        /// </summary>
        [DisplayFormat(DataFormatString = "{0:N2}")]
        public decimal Quantity { get; set; }
        [DisplayFormat(DataFormatString = "{0:N2}")]
        public decimal Rate { get; set; }
        /// <summary>
        /// Nothing in this class computes Amount from Quantity and Rate, so the three values are
        /// stored independently.
        /// </summary>
        [DisplayFormat(DataFormatString = "{0:N2}")]
        public decimal Amount { get; set; }

        [ValidateNever]
        [ForeignKey("ProjectBQId")]
        public virtual ProjectBQ ProjectBQ { get; set; }

        [ValidateNever]
        [ForeignKey("BQItemId")]
        public virtual BQItem BQItem { get; set; }
    }
}
