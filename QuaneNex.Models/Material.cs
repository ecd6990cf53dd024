/*
 * A material line for a project, with planned and actual quantities and a unit cost, optionally
 * tied to a subtask, floor, action and task. The project link is required, while the others are
 * nullable. QuantityVariance, CostVariance and ActualCost are computed on each read from the
 * stored quantities and unit cost and are not kept in the database.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Configuration;
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;
namespace QuaneNex.Models
{
    public class Material
    {
        [Key]
        public int MaterialId { get; set; }

        [Required]
        public string Name { get; set; }
        public int? TaskId { get; set; }
        public string? Unit { get; set; }

        [IntegerValidator]
        [Display(Name = "Planned Quantity")]
        public double Qty { get; set; }

        [IntegerValidator]
        [Display(Name = "Actual Quantity Used")]
        public double? Actual_Qty { get; set; }
        
        [Display(Name = "Construction Sheet Reference")]
        public int? SubtaskId { get; set; }
        [ForeignKey("SubtaskId")]
        [ValidateNever]
        public Subtask? Subtask { get; set; }
        /// <summary>
        /// Record when and by whom the actual quantity was entered; nothing in this type sets them
        /// when Actual_Qty changes.
        /// </summary>
        public DateTime? ActualQtyRecordedDate { get; set; }
        public string? RecordedBy { get; set; }
        [Display(Name = "NORVOBEXProject")]
        public int NORVOBEXProjectId { get; set; }
        [ForeignKey("NORVOBEXProjectId")]
        [ValidateNever]
        public NORVOBEXProject? NORVOBEXProject { get; set; } = null!;
        public int? FloorId { get; set; }
        public int? ActionId { get; set; }

        /// <summary>
        /// Represents the difference between planned quantity (Qty) and actual quantity used (Actual_Qty).
        /// Positive value indicates material was overused.
        /// Negative value indicates material was underused.
        /// </summary>
        [NotMapped] // This property is calculated, not stored in the database
        public double? QuantityVariance => Actual_Qty - Qty;

        /// <summary>
        /// With Qty 100, Actual_Qty 120 and Unit_Cost 5, QuantityVariance is 20, CostVariance is
        /// 100 and ActualCost is 600. A null Actual_Qty makes all three null through lifted
        /// arithmetic, and a null Unit_Cost makes the two cost values null.
        /// </summary>
        [Display(Name = "Unit Cost")]
        [IntegerValidator]
        public double? Unit_Cost { get; set; }

        /// <summary>
        /// Represents the cost impact of material variances.
        /// Calculates the monetary impact based on quantity variance and unit cost.
        /// </summary>
        [NotMapped] // This property is calculated, not stored in the database
        public double? CostVariance => QuantityVariance != null && Unit_Cost != null
            ? QuantityVariance * Unit_Cost
            : null;

        /// <summary>
        /// Represents the total actual cost for the material based on actual quantity used.
        /// </summary>
        [NotMapped] // This property is calculated, not stored in the database
        public double? ActualCost => Actual_Qty != null && Unit_Cost != null
            ? Actual_Qty * Unit_Cost
            : null;
    }
}
