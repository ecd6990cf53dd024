/*
 * Template entity naming a material, linked to a task through DataTaskId; TemplateFormula refers
 * to it through TemplateMId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaneNex.Models
{
    public class TemplateMaterial
    {
        [Key]
        public int TemplateMId { get; set; }
        public string Name { get; set; }
        public int DataTaskId { get; set; }
    }
}
