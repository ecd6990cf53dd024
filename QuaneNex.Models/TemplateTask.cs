/*
 * Template entity naming a task, linked to an action through DataActionId.
 */
using System.ComponentModel.DataAnnotations;

namespace QuaneNex.Models
{
    public class TemplateTask
    {
        [Key]
        public int TemplateTId { get; set; }
        public string Name { get; set; }
        public int DataActionId { get; set; }
    }
}
