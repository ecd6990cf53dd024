/*
 * Holds a project's floors, actions, tasks and materials, along with one TaskMaterialDetail per
 * task and project-wide counts and cost totals. The caller fills in all of these values; nothing
 * is computed here. Each detail works out its quantity variance from its own planned and actual
 * totals.
 */
using System.Collections.Generic;

namespace QuaneNex.Models.ViewModels
{
    public class TaskVsMaterialViewModel
    {
        public NORVOBEXProject Project { get; set; }
        public List<Floor> Floors { get; set; } = new List<Floor>();
        public List<FloorAction> Actions { get; set; } = new List<FloorAction>();
        public List<ActionTask> Tasks { get; set; } = new List<ActionTask>();
        public List<Material> Materials { get; set; } = new List<Material>();
        
        // Task-Material associations
        public List<TaskMaterialDetail> TaskDetails { get; set; } = new List<TaskMaterialDetail>();
        
        // Summary statistics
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
        public List<Material> Materials { get; set; } = new List<Material>();
        public int MaterialCount { get; set; }
        public double TotalMaterialCost { get; set; }
        public double TotalPlannedQuantity { get; set; }
        public double TotalActualQuantity { get; set; }
        public bool HasMaterials { get; set; }
        
        /// <summary>
        /// Positive when more was used than planned, negative when less.
        /// </summary>
        public double QuantityVariance => TotalActualQuantity - TotalPlannedQuantity;
        /// <summary>
        /// Returns 0 instead of dividing by zero when nothing is planned. For example, planned 200
        /// and actual 230 give a variance of 30, which is 15 percent.
        /// </summary>
        public double VariancePercentage => TotalPlannedQuantity > 0 ? (QuantityVariance / TotalPlannedQuantity) * 100 : 0;
    }
}
