using System.Collections.Generic;

namespace QuaneNex.Models.ViewModels
{
    public class TaskVsMaterialViewModel
    {
        // Core Data
        public NORVOBEXProject Project { get; set; }
        public List<Floor> Floors { get; set; }
        public List<FloorAction> Actions { get; set; }
        public List<ActionTask> Tasks { get; set; }
        public List<Material> Materials { get; set; }
        public List<TaskMaterialDetail> TaskDetails { get; set; }

        // Calculated Properties
        public int TotalTasks { get; set; }
        public int TasksWithMaterials { get; set; }
        public int TasksWithoutMaterials { get; set; }
        public int TotalMaterials { get; set; }
        public double TotalMaterialCost { get; set; }
        public double TotalActualMaterialCost { get; set; }
    }

    public class TaskMaterialDetail
    {
        public ActionTask Task { get; set; }
        public string FloorName { get; set; }
        public string ActionName { get; set; }
        public List<Material> Materials { get; set; }
        public int MaterialCount { get; set; }
        public double TotalMaterialCost { get; set; }
        public double TotalPlannedQuantity { get; set; }
        public double TotalActualQuantity { get; set; }
        public bool HasMaterials { get; set; }

        // Calculated Properties
        public double QuantityVariance => TotalActualQuantity - TotalPlannedQuantity;
        public double VariancePercentage => TotalPlannedQuantity > 0 ?
            (QuantityVariance / TotalPlannedQuantity) * 100 : 0;
    }
    public class TaskWith_Action_Floor
    {
        public ActionTask task { get; set; }
        public string ActionName { get; set; }
        public int ActionId { get; set; }
        public string FloorName { get; set; }
        public int FloorId { get; set; }
    }
}
