/*
 * A construction project with a required name and location, optional descriptive fields and dates,
 * an owning user and a total cost figure. The optional fields are marked ValidateNever, so model
 * validation skips them entirely.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;

namespace QuaneNex.Models
{
    public class NORVOBEXProject
    {
        [Key]
        public int Id { get; set; }

        [Required]
        public string Name { get; set; }

        [Required]
        public string Location { get; set; }

        [Display(Name = "Type of Project")]
        [ValidateNever]
        public string? Type { get; set; }

        [ValidateNever]
        public string? Description { get; set; }

        [ValidateNever]
        public string? Client { get; set; }

        /// <summary>
        /// Nothing here checks that StartDate falls before EndDate.
        /// </summary>
        [ValidateNever]
        public DateOnly? StartDate { get; set; }

        [ValidateNever]
        public DateOnly? EndDate { get; set; }

        [Display(Name = "User")]
        [ForeignKey("UserId")]
        public string? UserId { get; set; }

        /// <summary>
        /// Paired with UserId; ValidateNever lets a posted form carry only the id, without a User
        /// object.
        /// </summary>
        [ValidateNever]
        public virtual ApplicationUser? User { get; set; } = null!;

        /// <summary>
        /// Represents the total construction cost of the project.
        /// This serves as the base budget for the entire project.
        /// All task budgets will be proportional to this amount.
        /// </summary>
        public double? P_Material_Cost { get; set; }
    }
}
