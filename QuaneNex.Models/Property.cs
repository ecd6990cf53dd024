/*
 * Entity for a named numeric property linked to a task by TaskId, with an optional description, an
 * optional value and a visibility flag.
 */
using System.ComponentModel.DataAnnotations;
using System.Configuration;

namespace QuaneNex.Models
{
    public class Property
    {
        [Key]
        public int PropertyId { get; set; }

        [Required]
        public string Name { get; set; }

        [Required]
        public int TaskId { get; set; }

        public string Description { get; set; }
        [IntegerValidator]
        public double? Value { get; set; }
        public bool Visible { get; set; }

    }
}
