/*
 * Holds an optional MarkUp figure under a database-generated key; nothing here limits how many
 * rows exist.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaneNex.Models
{
    public class Constants
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ConstantsId { get; set; }
        public double? MarkUp { get; set; }
    }
}
