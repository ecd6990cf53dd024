/*
 * Lists the units of measure for bill-of-quantities items. The Display attribute gives each member
 * an abbreviation and a full name, which UI code that reads the attribute can show. The members
 * themselves carry no text.
 */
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
