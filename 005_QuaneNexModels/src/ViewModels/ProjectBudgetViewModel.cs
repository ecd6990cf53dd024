namespace QuaneNex.Models.ViewModels
{
    public class ProjectBudgetViewModel
    {
        public NORVOBEXProject Project { get; set; }
        public ProjectSummaryViewModel ProjectSummary { get; set; }
        public List<ActionTaskGroupViewModel> ActionGroups { get; set; }
    }

    // Grouping class for Action -> Tasks structure
    public class ActionTaskGroupViewModel
    {
        public FloorAction Action { get; set; }
        public List<ActionTask> Tasks { get; set; }
    }

    public class ProjectSummaryViewModel
    {
        public double TotalLaborCost { get; set; }
        public double TotalMaterialCost { get; set; }
        public double TotalCalculatedBudget { get; set; }
        public double TotalProjectedLaborCost { get; set; }
        public double TotalProjectedMaterialCost { get; set; }
        public double TotalProjectedBudget { get; set; }
        public double TotalActualLaborCost { get; set; }
        public double TotalActualMaterialCost { get; set; }
        public double TotalBudgetLeft { get; set; }
        public double TotalProfitLoss { get; set; }
    }
}
