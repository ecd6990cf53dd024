/*
 * An action placed on one floor, linked by FloorId, with an optional display name and an optional
 * material cost.
 */
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaneNex.Models
{
    public class FloorAction
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ActionId { get; set; }
        public string? Name { get; set; }

        [Display(Name = "Display Action Name")]
        public string? DisplayNameA { get; set; } // Custom display name for UI

        /// <summary>
        /// Only a null DisplayNameA falls back to Name; an empty string is returned unchanged.
        /// </summary>
        [NotMapped]
        public string EffectiveDisplayNameA => DisplayNameA ?? Name; // Returns DisplayNameA or Name if DisplayNameA is null

        public int FloorId { get; set; }

        /// <summary>
        /// ValidateNever lets a form that posts only FloorId pass validation without a loaded
        /// Floor.
        /// </summary>
        [ValidateNever]
        public Floor? Floor { get; set; }
        public double? A_Material_Cost { get; set; }

    }
}
