/*
 * A named property record with a required Name and an optional Description, keyed by
 * DataPropertyId.
 */
using System.ComponentModel.DataAnnotations;

namespace QuaneNex.Models
{
    public class DataProperty
    {
        [Key]
        public int DataPropertyId { get; set; }

        [Required]
        public string Name { get; set; }

        public string? Description { get; set; }
    }
}
