/*
 * Shapes a project budget view from the project, one summary of cost totals, and a list of groups
 * that each pair a floor action with its tasks. The summary holds only numbers, and callers set
 * each total.
 */
using System.Collections.Generic;

namespace QuaneNex.Models.ViewModels
{
    public class ProjectBudgetViewModel
    {
        public NORVOBEXProject Project { get; set; }
        public ProjectSummaryViewModel ProjectSummary { get; set; }
        public List<ActionTaskGroupViewModel> ActionGroups { get; set; }
    }

    /// <summary>
    /// Groups tasks under one action; Tasks has no initializer, so it stays null until assigned.
    /// </summary>
    public class ActionTaskGroupViewModel
    {
        public FloorAction Action { get; set; }
        public List<ActionTask> Tasks { get; set; }
    }

    public class ProjectSummaryViewModel
    {
        /// <summary>
        /// Every total here is a double, so summed money amounts can carry binary rounding error.
        /// </summary>
        public double TotalLaborCost { get; set; }
        public double TotalMaterialCost { get; set; }
        public double TotalCalculatedBudget { get; set; }
        public double TotalProjectedLaborCost { get; set; }
        public double TotalProjectedMaterialCost { get; set; }
        public double TotalProjectedBudget { get; set; }
        public double TotalActualLaborCost { get; set; }
        public double TotalActualMaterialCost { get; set; }
        /// <summary>
        /// These two are stored rather than computed from the other totals, so whoever sets them
        /// must keep them consistent.
        /// </summary>
        public double TotalBudgetLeft { get; set; }
        public double TotalProfitLoss { get; set; }
    }
}
