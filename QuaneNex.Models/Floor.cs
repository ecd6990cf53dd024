using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace QuaneNex.Models
{
    public class Floor
    {
        [Key]
        public int FloorId { get; set; }

        [Required]
        public string Name { get; set; }

        [NotMapped]
        public string FloorName => Name;

        public int NORVOBEXProjectId { get; set; }
        [ForeignKey("NORVOBEXProjectId")]
        [ValidateNever]
        public NORVOBEXProject NORVOBEXProject { get; set; }

        public double? F_Material_Cost { get; set; }
    }
}
