/*
 * Holds one task of an action with its cost, budget, progress and schedule figures, as an Entity
 * Framework entity whose key the database generates. Most numeric fields are nullable, so a task
 * can be saved before its figures are known, and Labor_Rate is the only one marked required.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;

namespace QuaneNex.Models
{
    public class ActionTask
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int TaskId { get; set; }
        public string? Name { get; set; }
        [Display(Name ="Display Name")]
        public string? DisplayName { get; set; }

        /// <summary>
        /// Computed on read and not stored as a column; it falls back to Name when DisplayName is
        /// null or empty, so it is null only when both are.
        /// </summary>
        [NotMapped]
        public string EffectiveDisplayName => string.IsNullOrEmpty(DisplayName) ? Name : DisplayName;

        public int ActionId { get; set; }
        [Display(Name ="CC")]
        public double? Material_Cost { get; set; }
        /// <summary>
        /// The Range bounds are checked during model validation, not by the database, so a negative
        /// rate fails validation on a posted form.
        /// </summary>
        [Display(Name = "Labor Rate")]
        [Range(0, int.MaxValue)]
        [Required]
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
        public string? Reference_Id { get; set; } //Id given in the input
    }
}
