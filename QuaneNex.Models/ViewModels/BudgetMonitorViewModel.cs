/*
 * View models for a project budget monitor, made of a summary and per-action groups. The caller
 * fills the summary totals. OverallBudgetPerformance is budget left as a percentage of projected
 * budget: 250 of 1000 gives 25, and it is 0 when projected is not positive. Group totals are
 * recomputed from Tasks on every read, and null task figures count as zero.
 */
namespace QuaneNex.Models.ViewModels
{
    public class BudgetMonitorViewModel
    {
        public NORVOBEXProject Project { get; set; }
        public BudgetSummaryViewModel ProjectSummary { get; set; }
        public List<BudgetActionGroupViewModel> ActionGroups { get; set; }
    }

    public class BudgetSummaryViewModel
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
        public double CalculatedVsProjected { get; set; }
        public double ProjectedVsActual { get; set; }

        // Budget Monitor specific properties
        public int TotalTasks { get; set; }
        public int CompletedTasks { get; set; }
        public int InProgressTasks { get; set; }
        public int NotStartedTasks { get; set; }
        public double AverageCompletion { get; set; }

        // Calculated properties
        public double OverallBudgetPerformance => TotalProjectedBudget > 0 ? (TotalBudgetLeft / TotalProjectedBudget) * 100 : 0;
        /// <summary>
        /// The checks run in order and the first match wins, so any positive profit gives
        /// Profitable and exactly zero gives On Budget. Negative profit with a projected budget of
        /// 1000 gives Under Budget with 150 left, At Risk with 50 left, and Over Budget at 0 or
        /// below.
        /// </summary>
        public string BudgetHealthStatus
        {
            get
            {
                if (TotalProfitLoss > 0) return "Profitable";
                if (TotalProfitLoss == 0) return "On Budget";
                if (TotalBudgetLeft > TotalProjectedBudget * 0.1) return "Under Budget";
                if (TotalBudgetLeft > 0) return "At Risk";
                return "Over Budget";
            }
        }
    }

    public class BudgetActionGroupViewModel
    {
        /// <summary>
        /// Tasks must not be null, because every total below enumerates it on each access.
        /// </summary>
        public FloorAction Action { get; set; }
        public Floor Floor { get; set; }
        public List<ActionTask> Tasks { get; set; }

        // Calculated properties for the action group
        public double TotalLaborCost => Tasks.Sum(t => t.Labor_Cost ?? 0);
        public double TotalMaterialCost => Tasks.Sum(t => t.Material_Cost ?? 0);
        public double TotalCalculatedBudget => Tasks.Sum(t => t.Mat_Lab ?? 0);
        public double TotalProjectedBudget => Tasks.Sum(t => t.M_Budget ?? 0);
        public double TotalActualCost => Tasks.Sum(t => (t.A_Labor_Cost ?? 0) + (t.A_Mat_Cost ?? 0));
        public double TotalBudgetLeft => Tasks.Sum(t => t.A_Budget_Left ?? 0);
        public double TotalProfitLoss => Tasks.Sum(t => t.T_Profit_Loss ?? 0);
        /// <summary>
        /// A null Completion counts as 0, so tasks at 100, 50 and null average 50. An empty list
        /// gives 0 instead of throwing.
        /// </summary>
        public double AverageCompletion => Tasks.Any() ? Tasks.Average(t => t.Completion ?? 0) : 0;
    }
}
