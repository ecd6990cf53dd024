using System.Collections.Generic;

namespace QuaneNex.Models.ViewModels
{
    public class TaskManagementViewModel
    {
        public int ProjectId { get; set; }
        public List<ActionTask> Tasks { get; set; } = new List<ActionTask>();
        public Subtask NewSubtask { get; set; } = new Subtask();

        // Material consumption data
        public MaterialConsumptionViewModel MaterialConsumption { get; set; } = new MaterialConsumptionViewModel();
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
        public double? NewActualQty { get; set; }
        public string Unit { get; set; }
        public double? UnitCost { get; set; }
        public bool IsLinkedToSubtask { get; set; }
    }
}
