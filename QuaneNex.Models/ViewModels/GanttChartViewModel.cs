/*
 * View models for a project Gantt chart, holding the project's date range and a flat task list.
 * The task hierarchy is carried by ParentId, IsParent and Level rather than nested lists. Duration
 * and Progress are stored values, not derived from the dates.
 */
namespace QuaneNex.Models.ViewModels
{
    public class GanttChartViewModel
    {
        public NORVOBEXProject Project { get; set; }
        public List<GanttTaskViewModel> GanttTasks { get; set; }
        public DateTime ProjectStartDate { get; set; }
        public DateTime ProjectEndDate { get; set; }
    }

    public class GanttTaskViewModel
    {
        public int TaskId { get; set; }
        public string TaskName { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int Duration { get; set; } // in days
        public double Progress { get; set; } // 0-100%
        public int? ParentId { get; set; }
        public bool IsParent { get; set; }
        public int Level { get; set; } // hierarchy level
        public string Notes { get; set; }
    }
}
