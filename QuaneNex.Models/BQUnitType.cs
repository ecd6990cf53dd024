/*
 * Defines unit choices for BQ lines, and each choice has a Display name showing its abbreviation
 * and the full unit.
 */
using System.ComponentModel.DataAnnotations;

namespace QuaneNex.Models
{
    /// <summary>
    /// Enumeration of common units used in Bills of Quantities (BQ) for construction projects
    /// </summary>
    public enum BQUnitType
    {
        /// <summary>
        /// Members take implicit values from 0, so inserting or reordering them changes the numbers
        /// of every later member, while MVC helpers such as Html.GetEnumSelectList show the Display
        /// names.
        /// </summary>
        [Display(Name = "m² (Square Meters)")]
        SquareMeters,

        [Display(Name = "m³ (Cubic Meters)")]
        CubicMeters,

        [Display(Name = "m (Linear Meters)")]
        LinearMeters,

        [Display(Name = "nr (Number/Items)")]
        Number,

        [Display(Name = "kg (Kilograms)")]
        Kilograms,

        [Display(Name = "sum (Lump Sum)")]
        LumpSum,

        [Display(Name = "hrs (Hours)")]
        Hours,

        [Display(Name = "days (Days)")]
        Days
    }
}
