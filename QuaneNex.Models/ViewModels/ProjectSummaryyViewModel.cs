/*
 * Holds project-wide counts, cost totals for projected, modified and actual budgets, task
 * completion counts and a date range. Derived members compute duration, completion percentage,
 * status and variances only from these stored values, so they are correct only once the caller has
 * filled them in.
 */
using QuaneNex.Models;

namespace QuaneNex.Models.ViewModels
{
    public class ProjectSummaryyViewModel
    {
        public NORVOBEXProject Project { get; set; }
        public List<Floor> Floors { get; set; } = new();
        public List<FloorAction> Actions { get; set; } = new();
        public List<ActionTask> Tasks { get; set; } = new();

        // Summary statistics
        public int TotalFloors { get; set; }
        public int TotalActions { get; set; }
        public int TotalTasks { get; set; }
        public double TotalMaterialCost { get; set; }
        public double TotalLaborCost { get; set; }

        public double TotalProjectedBudget { get; set; }

        public double TotalModifiedLaborCost { get; set; }
        public double TotalModifiedMaterialCost { get; set; }
        public double TotalModifiedBudget { get; set; }

        public double TotalActualLaborCost { get; set; }
        public double TotalActualMaterialCost { get; set; }

        public double TotalBudgetLeft { get; set; }
        public double TotalProfitLoss { get; set; }

        public double AverageCompletion { get; set; }
        public int CompletedTasks { get; set; }
        public int InProgressTasks { get; set; }
        public int NotStartedTasks { get; set; }

        // Timeline info
        public DateOnly? EarliestStartDate { get; set; }
        public DateOnly? LatestEndDate { get; set; }
        /// <summary>
        /// The +1 counts both end dates, so a start and end on the same day give 1, and the 1st to
        /// the 8th gives 8. If either date is missing, the result is 0.
        /// </summary>
        public int TotalProjectDuration => (LatestEndDate.HasValue && EarliestStartDate.HasValue)
            ? (int)(LatestEndDate.Value.ToDateTime(TimeOnly.MinValue) - EarliestStartDate.Value.ToDateTime(TimeOnly.MinValue)).TotalDays + 1
            : 0;

        // Derived metrics
        public double CompletionPercentage => TotalTasks > 0 ? (double)CompletedTasks / TotalTasks * 100 : 0;
        /// <summary>
        /// Completion is checked first. With zero tasks, CompletionPercentage is 0 and
        /// NotStartedTasks 0 equals TotalTasks 0, so the status reads "Not Started".
        /// </summary>
        public string ProjectStatus => CompletionPercentage >= 100 ? "Completed" :
                                     NotStartedTasks == TotalTasks ? "Not Started" : "In Progress";

        public double BudgetVariance => TotalModifiedBudget - TotalProjectedBudget;
        /// <summary>
        /// Actual labor of 600 plus material of 500 against a modified budget of 1,000 gives 100; a
        /// positive value means actual cost is above the modified budget.
        /// </summary>
        public double ActualVariance => (TotalActualLaborCost + TotalActualMaterialCost) - TotalModifiedBudget;
    }
}
