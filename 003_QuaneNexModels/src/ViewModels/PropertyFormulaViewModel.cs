/*
 * Carries one property's id, name, optional value and alias together with its task's id and name.
 */
namespace QuaneNex.Models.ViewModels
{
    public class PropertyFormulaViewModel
    {
        public int PropertyId { get; set; }
        public string Name { get; set; }
        public double? Value { get; set; }
        public int TaskId { get; set; }
        public string TaskName { get; set; }
        public string PropertyAlias { get; set; }
    }
}
