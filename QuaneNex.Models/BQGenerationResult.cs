/*
 * Flat record for one generated bill-of-quantities line: task, property value, rate, balance, unit
 * and section, with SortOrder giving its position in the output.
 */
namespace QuaneNex.Models
{
    public class BQGenerationResult
    {
        public string ItemType { get; set; } = string.Empty;
        public string TaskName { get; set; } = string.Empty;
        public string PropertyName { get; set; } = string.Empty;
        public double? PropertyValue { get; set; }
        public decimal Rate { get; set; }
        public decimal Balance { get; set; }
        public string UnitType { get; set; } = string.Empty;
        public string SectionName { get; set; } = string.Empty;
        public int SortOrder { get; set; }
    }
}
