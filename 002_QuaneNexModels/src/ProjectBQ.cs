/*
 * Records one BQ template applied to one project, stamped with a UTC creation time, and holds that
 * project's own BQ items. Project and Template resolve through ProjectId and BQTemplateId.
 */
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaneNex.Models
{
    public class ProjectBQ
    {
        [Key]
        public int ProjectBQId { get; set; }
        public int ProjectId { get; set; }
        public int BQTemplateId { get; set; }
        public DateTime CreatedDate { get; set; } = DateTime.UtcNow;

        // Navigation properties
        [ForeignKey("ProjectId")]
        [ValidateNever]
        public virtual NORVOBEXProject Project { get; set; }
        [ForeignKey("BQTemplateId")]
        [ValidateNever]
        public virtual BQTemplate Template { get; set; }
        /// <summary>
        /// Nullable and never validated, so a new project BQ can bind without any items.
        /// </summary>
        [ValidateNever]
        public virtual ICollection<ProjectBQItem>? Items { get; set; }
    }
}
