/*
 * A task row within an action, holding a labour rate, many optional cost and budget figures,
 * progress data and a start date with a duration. Only Labor_Rate is required. Every other figure
 * is nullable, so an absent value stays null rather than becoming zero. EffectiveDisplayName is
 * computed on each read and never stored.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;

namespace QuaneNex.Models
{
    public class ActionTask
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int TaskId { get; set; }

        public string? Name { get; set; }

        [Display(Name = "Display Name")]
        public string? DisplayName { get; set; } // Custom display name for UI

        /// <summary>
        /// The ?? operator tests only for null, so an empty DisplayName is returned as is and does
        /// not fall back to Name.
        /// </summary>
        [NotMapped]
        public string EffectiveDisplayName => DisplayName ?? Name; // Returns DisplayName or Name if DisplayName is null

        public int ActionId { get; set; }
        [ForeignKey("ActionId")]
        [ValidateNever]
        public FloorAction FloorAction { get; set; }

        [Display(Name = "CC")]
        public double? Material_Cost { get; set; }

        [Display(Name = "Labor Rate")]
        [Required]
        [Range(0, int.MaxValue)]
        public double Labor_Rate { get; set; }

        /// <summary>
        /// Range accepts 0 through int.MaxValue and lets null through, so -1 fails validation while
        /// an unset cost passes. The same holds for the other ranged costs below.
        /// </summary>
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
        public int? Duration  { get; set; }

        [Display(Name = "Reference Id")]
        public string? Reference_Id { get; set; }
    }
}
