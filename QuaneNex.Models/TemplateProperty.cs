/*
 * Template entity naming a property with a Visible flag, linked to a task through DataTaskId;
 * TemplateFormulaP refers to it through TemplatePId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaneNex.Models
{
    public class TemplateProperty
    {
        [Key]
        public int TemplatePId { get; set; }
        public string Name { get; set; }
        public int DataTaskId { get; set; }
        public bool Visible { get; set; }
    }
}
