/*
 * Gathers the tasks to choose from, the current property mappings and the formula text for one BQ
 * item.
 */
using System.Collections.Generic;

namespace QuaneNex.Models.ViewModels
{
    public class PropertyMappingViewModel
    {
        public int BQItemId { get; set; }
        public List<ActionTask> AvailableTasks { get; set; }
        public List<BQPropertyMapping> ExistingMappings { get; set; }
        public string Formula { get; set; }
        /// <summary>
        /// Held separately from Formula, and nothing here keeps the two in step.
        /// </summary>
        public string OriginalFormula { get; set; }
    }
}
