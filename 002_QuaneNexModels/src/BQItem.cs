/*
 * Entity for one line in a section, with description, unit, reference code, position and quantity
 * formula, linked to its section and to its task and property mappings.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;

namespace QuaneNex.Models
{
    public class BQItem
    {

        [Key]
        public int BQItemId { get; set; }

        public int BQSectionId { get; set; }

        [Required]
        public string Description { get; set; } = null!;

        public string? Unit { get; set; }

        public string? ReferenceCode { get; set; }

        public int OrderIndex { get; set; }

        public string? QuantityFormula { get; set; }

        /// <summary>
        /// ValidateNever stops model validation from descending into this navigation property, so a
        /// posted form needs only BQSectionId.
        /// </summary>
        [ForeignKey("BQSectionId")]
        [ValidateNever]
        public virtual BQSection? Section { get; set; }

        [ValidateNever]
        public virtual ICollection<BQTaskMapping>? TaskMappings { get; set; } = null!;

        [ValidateNever]
        public virtual ICollection<BQPropertyMapping>? PropertyMappings { get; set; } = null!;
    }
}
