/*
 * Holds an optional formula for one TemplateProperty, referenced by TemplatePId. It has a
 * database-generated key and a nullable cross-task flag that starts as false on new instances.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaneNex.Models
{
    public class TemplateFormulaP
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int TemplateFPId { get; set; }
        [Required]
        public int TemplatePId { get; set; }
        public string? Formula { get; set; }

        public bool? IsCrossTaskFormula { get; set; } = false;


    }
}
