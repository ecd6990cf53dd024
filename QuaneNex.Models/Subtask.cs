/*
 * Entity for a dated work report under an ActionTask in a project, holding a description, start
 * and end times, comments, an optional proof file and the materials used. The uploaded IFormFile
 * is checked for size and extension but is not mapped to the database. Its bytes, content type and
 * name are kept in three separate columns. Read-only members summarise MaterialsUsed and are not
 * stored.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace QuaneNex.Models
{
    public class Subtask
    {
        [Key]
        public int SubtaskId { get; set; }

        [Required]
        public int TaskId { get; set; }

        [ForeignKey("TaskId")]
        [ValidateNever]
        public ActionTask ActionTask { get; set; }

        [Required]
        public int ProjectId { get; set; }

        [Required(ErrorMessage = "Subtask description is required")]
        [DataType(DataType.MultilineText)]
        [Display(Name = "Description")]
        public string SubTaskD { get; set; }

        [Required(ErrorMessage = "Start time is required")]
        [Display(Name = "Start Time")]
        public DateTime StartTimeStamp { get; set; }

        [Required(ErrorMessage = "End time is required")]
        [Display(Name = "End Time")]
        public DateTime EndTimeStamp { get; set; }

        [DataType(DataType.MultilineText)]
        public string? Comments { get; set; }

        // File upload properties
        [NotMapped]
        [MaxFileSize(2097152)] // 2MB max size
        [AllowedExtensions(new string[] { ".pdf", ".jpg", ".jpeg", ".png", ".mp4" })]
        [Display(Name = "Upload Proof")]
        public IFormFile? FileUpload { get; set; }

        // These store the actual file data in the database
        public byte[]? FileData { get; set; }
        public string? FileContentType { get; set; }
        public string? FileName { get; set; }

        [ValidateNever]
        public virtual ICollection<Material>? MaterialsUsed { get; set; } = new List<Material>();

        /// <summary>
        /// Only materials with both Actual_Qty and Unit_Cost set are counted: 3 at 10 plus one with
        /// no cost gives 30. The result is null if the collection is null and 0 if no material
        /// qualifies.
        /// </summary>
        [NotMapped]
        public double? TotalMaterialCost => MaterialsUsed?.Where(m => m.Actual_Qty.HasValue && m.Unit_Cost.HasValue)
                                                      .Sum(m => m.Actual_Qty.Value * m.Unit_Cost.Value);

        [NotMapped]
        public int MaterialCount => MaterialsUsed?.Count() ?? 0;

        /// <summary>
        /// This is true as soon as any material has an actual quantity, even one with no cost, so
        /// it can be true while TotalMaterialCost is 0.
        /// </summary>
        [NotMapped]
        public bool HasMaterialsRecorded => MaterialsUsed?.Any(m => m.Actual_Qty.HasValue) ?? false;
    }
}
