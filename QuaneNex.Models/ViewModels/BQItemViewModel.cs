/*
 * Form models for editing a BQ item. Only Item and QuantityFormula bind from a post; the BindNever
 * lists stay null unless the server sets them.
 */
using Microsoft.AspNetCore.Mvc.ModelBinding;

namespace QuaneNex.Models.ViewModels
{
    public class BQItemViewModel
    {
        public BQItem Item { get; set; }

        [BindNever]
        public List<ActionTask> AvailableTasks { get; set; }

        [BindNever]
        public List<BQTaskMapping> TaskMappings { get; set; }

        public string QuantityFormula { get; set; }
    }


    /// <summary>
    /// Pairs a task with a reference id and its current value.
    /// </summary>
    public class TaskFormulaInfo
    {
        public int TaskId { get; set; }
        public string TaskName { get; set; }
        public string ReferenceId { get; set; }
        public double? CurrentValue { get; set; }
    }
}
