using System.ComponentModel.DataAnnotations;

namespace QuaneNex.Models
{
    public enum BQUnitType
    {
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
