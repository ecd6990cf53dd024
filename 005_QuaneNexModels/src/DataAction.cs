/*
 * A named action record with a required Name and an optional Description, keyed by DataActionId.
 */
using System.ComponentModel.DataAnnotations;

namespace QuaneNex.Models
{
    public class DataAction
    {
        [Key]
        public int DataActionId { get; set; }

        [Required]
        public string Name { get; set; }

        public string? Description { get; set; }
    }
}
