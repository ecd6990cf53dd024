/*
 * Collects a project's floors, actions, tasks and materials for a material list, along with
 * category groupings, per-material summary rows and totals. The counts and cost totals are plain
 * values filled in by the caller; only the two variance members are computed from them.
 * MaterialWithTask_Action_Floor pairs a Material with the names and ids of its task, action and
 * floor.
 */
namespace QuaneNex.Models.ViewModels
{
    public class MaterialListtViewModel
    {
        public NORVOBEXProject Project { get; set; } = null!;
        public List<Floor> Floors { get; set; } = new();
        public List<FloorAction> Actions { get; set; } = new();
        public List<ActionTask> Tasks { get; set; } = new();
        public List<Material> Materials { get; set; } = new();

        // Grouped materials
        public Dictionary<string, List<Material>> MaterialsByCategory { get; set; } = new();

        // Summary statistics
        public List<MaterialSummaryItem> MaterialSummary { get; set; } = new();
        public int TotalMaterialTypes { get; set; }
        public int TotalMaterialItems { get; set; }
        public double TotalPlannedCost { get; set; }
        public double TotalActualCost { get; set; }
        public int TasksWithMaterials { get; set; }
        public int TasksWithoutMaterials { get; set; }
        /// <summary>
        /// A positive result means actual cost is above planned cost.
        /// </summary>
        public double CostVariance => TotalActualCost - TotalPlannedCost;
        /// <summary>
        /// Planned 1,000 and actual 1,150 give 15. A planned total of zero or less returns 0
        /// instead of dividing.
        /// </summary>
        public double CostVariancePercentage => TotalPlannedCost > 0 ? (CostVariance / TotalPlannedCost) * 100 : 0;
    }

    /// <summary>
    /// Its variance fields are stored values and are not computed from the quantities or costs
    /// beside them.
    /// </summary>
    public class MaterialSummaryItem
    {
        public string MaterialName { get; set; } = null!;
        public string? Unit { get; set; }
        public double TotalPlannedQuantity { get; set; }
        public double TotalActualQuantity { get; set; }
        public double AverageRate { get; set; }
        public double TotalPlannedCost { get; set; }
        public double TotalActualCost { get; set; }
        public double Variance { get; set; }
        public double VariancePercentage { get; set; }
        public double CostVariance { get; set; }
        public int UsageCount { get; set; }
        public List<string> Locations { get; set; } = new();
        public string? Category { get; set; }
    }
}
