/*
 * Entity for one task under an action, holding labour rate, measured and actual cost figures,
 * budget, profit or loss, progress and scheduling data. The M_, A_ and T_ figures are plain stored
 * values: no property here computes them from the others.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace QuaneNex.Models
{
    public class ActionTask
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int TaskId { get; set; }

        public string Name { get; set; }

        [Display(Name = "Display Name")]
        public string? DisplayName { get; set; }

        /// <summary>
        /// Falls back to Name only when DisplayName is null, so an empty DisplayName is returned as
        /// is. NotMapped keeps this property out of the database.
        /// </summary>
        [NotMapped]
        public string EffectiveDisplayName => DisplayName ?? Name;

        public int ActionId { get; set; }

        [Display(Name = "CC")]
        public double? Material_Cost { get; set; }

        /// <summary>
        /// Required, with a lower bound of zero; the upper bound is int.MaxValue even though the
        /// value is a double.
        /// </summary>
        [Display(Name = "Labor Rate")]

        [Required]
        [Range(0, int.MaxValue)]
        public double Labor_Rate { get; set; }

        [Range(0, int.MaxValue)]
        public double? M_Labor_Cost { get; set; }
        [Range(0, int.MaxValue)]
        public double? M_Mat_Cost { get; set; }

        public double? M_Budget { get; set; }

        [Range(0, int.MaxValue)]
        public double? A_Labor_Cost { get; set; }

        [Range(0, int.MaxValue)]
        public double? A_Mat_Cost { get; set; }

        public double? A_Budget_Left { get; set; }

        public double? T_Profit_Loss { get; set; }

        [Display(Name = "Labor Cost")]
        public double? Labor_Cost { get; set; }
        [Display(Name = "Measured Work")]
        public double? Measured_Work { get; set; }

        [Display(Name = "Material and Labor")]
        public double? Mat_Lab { get; set; }
        public double? Completion { get; set; }

        [Display(Name = "Start Date")]
        public DateOnly? SDate { get; set; }
        public int? Duration { get; set; }
        [Display(Name = "Reference Id")]
        public string? Reference_Id { get; set; }
    }

    
}
