/*
 * A named floor record with a required Name and an optional Description, keyed by DataFloorId.
 */
using System.ComponentModel.DataAnnotations;

namespace QuaneNex.Models
{
    public class DataFloor
    {
        [Key]
        public int DataFloorId { get; set; }

        [Required]
        public string Name { get; set; }

        public string? Description { get; set; }
    }
}
