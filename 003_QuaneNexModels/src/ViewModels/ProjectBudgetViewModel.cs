/*
 * Shapes a project budget page: the project, an optional cost summary, and tasks grouped under
 * their floor actions. ProjectSummaryViewModel holds calculated, projected and actual labor and
 * material totals, budget left and profit or loss. Every one of these is assigned by the caller;
 * none is derived here.
 */
namespace QuaneNex.Models.ViewModels
{
    public class ProjectBudgetViewModel
    {
        public NORVOBEXProject Project { get; set; } = null!;
        public ProjectSummaryViewModel? ProjectSummary { get; set; }
        public List<ActionTaskGroupViewModel> ActionGroups { get; set; } = new();
    }


    public class ActionTaskGroupViewModel
    {
        public FloorAction Action { get; set; } = null!;
        public List<ActionTask> Tasks { get; set; } = new();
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
