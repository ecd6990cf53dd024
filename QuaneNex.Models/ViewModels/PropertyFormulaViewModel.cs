/*
 * Carries one property's id, optional name, value and alias together with the id and name of its
 * task.
 */
namespace QuaneNex.Models.ViewModels
{
    public class PropertyFormulaViewModel
    {
        public int PropertyId { get; set; }
        public string? Name { get; set; }
        /// <summary>
        /// Nullable, so a missing value can be told apart from zero.
        /// </summary>
        public double? Value { get; set; }
        public int TaskId { get; set; }
        public string? TaskName { get; set; }
        public string? PropertyAlias { get; set; }
    }
}
