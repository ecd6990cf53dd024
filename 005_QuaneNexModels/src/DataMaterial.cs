/*
 * A catalogue material with a required Name, an optional Description and an optional Unit_Cost,
 * keyed by DataMaterialId; Unit_Cost stays null when not given.
 */
using System.ComponentModel.DataAnnotations;
using System.Configuration;

namespace QuaneNex.Models
{
    public class DataMaterial
    {
        [Key]
        public int DataMaterialId { get; set; }

        [Required]
        public string Name { get; set; }

        public string? Description { get; set; }

        [IntegerValidator]
        public double? Unit_Cost { get; set; }

    }
}
