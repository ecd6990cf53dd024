/*
 * Supplies a BQ item's id, its candidate tasks, its existing property mappings and the formula,
 * optionally with its original form.
 */
namespace QuaneNex.Models.ViewModels
{
    public class PropertyMappingViewModel
    {
        public int BQItemId { get; set; }
        public List<ActionTask> AvailableTasks { get; set; } = new();
        public List<BQPropertyMapping> ExistingMappings { get; set; } = new();
        public string Formula { get; set; }
        public string? OriginalFormula { get; set; } // Original formula with human-readable references
    }
}
