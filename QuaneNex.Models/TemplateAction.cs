/*
 * Template entity for a named action, linked to a floor through DataFloorId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaneNex.Models
{
    public class TemplateAction
    {
        [Key]
        public int TemplateAId { get; set; }
        public string Name { get; set; }
        public int DataFloorId { get; set; }
    }
}
