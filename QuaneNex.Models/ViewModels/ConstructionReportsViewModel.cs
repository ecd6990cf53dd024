/*
 * View models for a project's construction reports. Each report wraps one Subtask with the names
 * and ids of its task, action and floor, plus a duration, an attachment flag and material figures.
 * The page model holds the reports, a date-keyed grouping of them and summary counts, all set by
 * the caller.
 */
using System;

using System.Collections.Generic;

using System.ComponentModel.DataAnnotations;
namespace QuaneNex.Models.ViewModels
{
    public class ConstructionReportsViewModel
    {
        public NORVOBEXProject Project { get; set; }
        public List<ConstructionReportViewModel> Reports { get; set; }
        public Dictionary<DateTime, List<ConstructionReportViewModel>> GroupedReports { get; set; }
        public int TotalReports { get; set; }
        public int ReportsThisWeek { get; set; }
        public int ReportsThisMonth { get; set; }
        public double TotalWorkingHours { get; set; }
    }

    public class ConstructionReportViewModel
    {
        public Subtask Subtask { get; set; }
        public string TaskName { get; set; }
        public string ActionName { get; set; }
        public string FloorName { get; set; }
        public int TaskId { get; set; }
        public int ActionId { get; set; }
        public int FloorId { get; set; }
        public double Duration { get; set; } // in hours
        public bool HasAttachment { get; set; }
        public List<Material> MaterialsUsed { get; set; }
        /// <summary>
        /// These are plain settable copies, unlike Subtask's computed members of the same names.
        /// </summary>
        public int MaterialCount { get; set; }
        public double TotalMaterialCost { get; set; }
        public NORVOBEXProject Project { get; set; }
    }
}
