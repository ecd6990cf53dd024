/*
 * Template entity holding an optional formula text for one TemplateMaterial, which it references
 * by the required TemplateMId; the database generates its key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaneNex.Models
{
    public class TemplateFormula
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int TemplateFId { get; set; }
        [Required]
        public int TemplateMId { get; set; }
        public string? Formula { get; set; }

    }
}
