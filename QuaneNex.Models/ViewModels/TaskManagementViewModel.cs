/*
 * Bundles the data a task management page works with: the tasks shown, a subtask being created,
 * the project id, and a nested material consumption form. Each item in that form pairs a
 * material's planned quantity with its current actual quantity and a newly entered one.
 */
using System.Collections.Generic;

namespace QuaneNex.Models.ViewModels
{
    public class TaskManagementViewModel
    {
        public List<ActionTask> Tasks { get; set; }

        public Subtask NewSubtask { get; set; }

        public int ProjectId { get; set; }

        public MaterialConsumptionViewModel MaterialConsumption { get; set; }
    }

    public class MaterialConsumptionViewModel
    {
        public int ProjectId { get; set; }
        public int? SelectedTaskId { get; set; }
        public int? SelectedSubtaskId { get; set; }
        public List<MaterialConsumptionItem> Materials { get; set; } = new List<MaterialConsumptionItem>();
    }

    public class MaterialConsumptionItem
    {
        public int MaterialId { get; set; }
        public string MaterialName { get; set; }
        public double PlannedQty { get; set; }
        public double? CurrentActualQty { get; set; }
        /// <summary>
        /// Nullable, so a material left blank on the form can be told apart from one entered as
        /// zero.
        /// </summary>
        public double? NewActualQty { get; set; }
        public string Unit { get; set; }
        public double? UnitCost { get; set; }
        public bool IsLinkedToSubtask { get; set; }
    }
}
