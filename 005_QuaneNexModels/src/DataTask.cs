/*
 * Defines a catalogue task with its labour rate, visibility flag and BQ settings. A task holds one
 * default set of BQ fields directly, plus any number of BQTaskVariant rows, each linked back
 * through DataTaskId and its DataTask navigation. BQVariants starts as an empty list, so callers
 * can add variants without a null check.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;

namespace QuaneNex.Models
{
    public class DataTask
    {
        [Key]
        public int DataTaskId { get; set; }

        [Required]
        public string Name { get; set; }

        public string? Description { get; set; }

        public string? MeasuredWorkPId { get; set; }

        public double? Labor_Rate { get; set; }

        public bool? Visible { get; set; }

        // BQ-related properties
        public string? BQTaskName { get; set; } // Task name for BQ generation

        public string? BQPropertyId { get; set; } // The ID of the selected property

        public double? BQRate { get; set; } // The rate for this BQ item

        // Multiple BQ variants for this task
        [ValidateNever]
        public virtual ICollection<BQTaskVariant> BQVariants { get; set; } = new List<BQTaskVariant>();

    }

    public class BQTaskVariant
    {
        /// <summary>
        /// The name follows the type name plus Id, so Entity Framework Core treats it as the key by
        /// convention even without a Key attribute.
        /// </summary>
        public int BQTaskVariantId { get; set; }
        
        public int DataTaskId { get; set; }
        
        public string BQTaskName { get; set; } // BQ task name for this variant
        
        public string? BQPropertyId { get; set; } // The ID of the selected property
        
        public double? BQRate { get; set; } // The budgeted value-added rate
        
        public DataTask DataTask { get; set; }
    }
}
