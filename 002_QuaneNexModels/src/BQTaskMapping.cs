/*
 * Links one BQ item to one task by their integer ids, a simpler counterpart to BQPropertyMapping,
 * which also names a property.
 */
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaneNex.Models
{
    public class BQTaskMapping
    {
        [Key]
        public int BQTaskMappingId { get; set; }
        /// <summary>
        /// Both ids are non-nullable ints, so every row carries a value for each.
        /// </summary>
        public int BQItemId { get; set; }
        public int TaskId { get; set; }

        // Navigation properties
        [ForeignKey("BQItemId")]
        [ValidateNever]
        public virtual BQItem BQItem { get; set; }
        [ForeignKey("DataTaskId")]
        [ValidateNever]

        public virtual ActionTask Task { get; set; }
    }
}
