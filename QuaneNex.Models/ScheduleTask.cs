/*
 * Entity for one schedule entry, linking a task, an action, a floor and a NORVOBEX project through
 * plain integer ids with no navigation properties. The database generates STaskId. Start and end
 * are optional date-times, and the remaining nullable fields hold details, flags, a completion
 * figure and a colour string.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace QuaneNex.Models
{
    public class ScheduleTask
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int STaskId { get; set; }
        public string Name { get; set; }
        public int TaskId { get; set; }
        public int ActionId { get; set; }
        public int FloorId { get; set; }
        public int NORVOBEXProjectId { get; set; }
        [Display(Name = "Start Date Time")]
        public DateTime? SDate { get; set; }
        [Display(Name = "End Date Time")]
        public DateTime? EDate { get; set; }
        public string? Details { get; set; }
        public bool? IsAllDay { get; set; }
        public bool? IsReadonly { get; set; }
        public bool? IsEndDate { get; set; }
        public double? Completion { get; set; }
        public string? BColor { get; set; }
    }
}
