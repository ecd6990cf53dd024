/*
 * Carries the results and inputs of BQ generation. BQGenerationResult is one flat output row, and
 * its ItemType and SortOrder let section, task and item rows share one list. The Template DTOs
 * nest floors, actions, tasks and properties by id and name, and each list starts empty so it can
 * be filled without null checks.
 */
namespace QuaneNex.Models
{
    /// <summary>
    /// Result of BQ generation for a specific property within a task
    /// </summary>
    public class BQGenerationResult
    {
        public string ItemType { get; set; } = ""; // "Section", "Task", "Variety", "Item"
        public string TaskName { get; set; } = ""; // Task name (e.g., "Helper", "RockBeamInstall")
        public string PropertyName { get; set; } = ""; // Property name (e.g., "RockBeam.1", "N/A" for tasks without properties)
        public string UnitType { get; set; } = ""; // Unit type (e.g., "Cum", "MT", "m", "Units") - from property's DataProperty name
        public double? PropertyValue { get; set; } // Measured value (null for tasks without properties)
        public decimal Rate { get; set; } // BQ rate
        /// <summary>
        /// With a PropertyValue of 12.5 and a Rate of 40, the balance is 500. PropertyValue is a
        /// double and Rate a decimal, so the product needs a conversion, and a null PropertyValue
        /// leaves no value to multiply.
        /// </summary>
        public decimal Balance { get; set; } // Total cost (PropertyValue * Rate)
        public string SectionName { get; set; } = ""; // Section grouping or custom title
        public int SortOrder { get; set; } // For ordering items within sections
    }

    /// <summary>
    /// Simplified DTO representing the template structure: Floors -> DataActions -> DataTasks -> DataProperties
    /// </summary>
    public class TemplateStructureDto
    {
        public int FloorId { get; set; }
        public string FloorName { get; set; } = "";
        public List<TemplateActionDto> Actions { get; set; } = new List<TemplateActionDto>();
    }

    public class TemplateActionDto
    {
        public int ActionId { get; set; }
        public string ActionName { get; set; } = "";
        public List<TemplateTaskDto> Tasks { get; set; } = new List<TemplateTaskDto>();
    }

    public class TemplateTaskDto
    {
        public int TaskId { get; set; } // DataTaskId
        public string TaskName { get; set; } = ""; // DataTask.Name
        public List<TemplatePropertyDto> Properties { get; set; } = new List<TemplatePropertyDto>();
    }

    public class TemplatePropertyDto
    {
        public int PropertyId { get; set; } // DataPropertyId
        public string PropertyName { get; set; } = ""; // DataProperty.Name
    }
}
