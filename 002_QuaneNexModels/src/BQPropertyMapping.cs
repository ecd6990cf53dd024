/*
 * Links one BQ item to a task and a property, optionally under a PropertyAlias. Each row stores
 * the three integer ids, BQItem and Property resolve through their ForeignKey attributes, and
 * model binding never validates any of the navigations.
 */
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaneNex.Models
{
    public class BQPropertyMapping
    {
        [Key]
        public int BQPropertyMappingId { get; set; }
        public int BQItemId { get; set; }
        public int TaskId { get; set; }
        public int PropertyId { get; set; }

        public string? PropertyAlias { get; set; }

        // Navigation properties
        [ForeignKey("BQItemId")]
        [ValidateNever]
        public virtual BQItem? BQItem { get; set; }

        [ForeignKey("DataTaskId")]
        [ValidateNever]
        public virtual ActionTask Task { get; set; }  

        [ForeignKey("PropertyId")]
        [ValidateNever]
        public virtual Property Property { get; set; }  
    }
}
