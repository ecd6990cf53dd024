/*
 * Form model for copying the template identified by OriginalTemplateId under a new name, which is
 * required and at most 100 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace QuaneNex.Models.ViewModels
{
    public class DuplicateTemplateViewModel
    {
        public int OriginalTemplateId { get; set; }

        [Required(ErrorMessage = "Template name is required")]
        [StringLength(100, ErrorMessage = "Template name cannot be longer than 100 characters")]
        [Display(Name = "New Template Name")]
        public string NewTemplateName { get; set; }
    }
}
