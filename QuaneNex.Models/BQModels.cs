/*
 * Describes a bill-of-quantities template as a tree: a template owns ordered sections, and a
 * section owns ordered items. Each item links to construction tasks through task mappings and to
 * task properties through property mappings. An item's QuantityFormula is kept as text, and the
 * PropertyAlias of its property mappings gives names such a formula can use. Every navigation
 * property is marked ValidateNever, so model validation checks only each type's own fields, and a
 * posted form needs only the key ids, not the loaded related objects.
 */
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaneNex.Models
{
    /// <summary>
    /// Represents a Bill of Quantities template that defines the structure and expected calculations for quantity inputs
    /// </summary>
    public class BQTemplate
    {
        [Key]
        public int BQTemplateId { get; set; }
        
        [Required]
        public string Name { get; set; }
        
        public string? Description { get; set; }
        
        public bool IsActive { get; set; }
        
        public DateTime CreatedDate { get; set; }
        
        public string? CreatedBy { get; set; }
        
        // Navigation properties
        [ValidateNever]
        public virtual ICollection<BQSection> Sections { get; set; }
    }

    /// <summary>
    /// Represents a section within a BQ template that groups related items
    /// </summary>
    public class BQSection
    {
        [Key]
        public int BQSectionId { get; set; }
        
        public int BQTemplateId { get; set; }
        
        [Required]
        public string Name { get; set; }
        
        /// <summary>
        /// Orders sections within one template; nothing here makes the values unique or contiguous.
        /// </summary>
        public int OrderIndex { get; set; }
        
        // Navigation properties
        [ForeignKey("BQTemplateId")]
        [ValidateNever]
        public virtual BQTemplate Template { get; set; }
        
        [ValidateNever]
        public virtual ICollection<BQItem> Items { get; set; }
    }

    /// <summary>
    /// Represents an individual BQ item with a formula that combines multiple property values
    /// </summary>
    public class BQItem
    {
        [Key]
        public int BQItemId { get; set; }
        
        public int BQSectionId { get; set; }
        
        [Required]
        public string Description { get; set; }
        
        public string? Unit { get; set; }
        
        public string? ReferenceCode { get; set; }
        
        /// <summary>
        /// Orders items within one section, in the same way OrderIndex orders sections within a
        /// template.
        /// </summary>
        public int OrderIndex { get; set; }
        
        /// <summary>
        /// Free text that nothing in this type parses or checks, so an invalid formula is stored
        /// without error.
        /// </summary>
        public string? QuantityFormula { get; set; }
        
        // Navigation properties
        [ForeignKey("BQSectionId")]
        [ValidateNever]
        public virtual BQSection Section { get; set; }
        
        [ValidateNever]
        public virtual ICollection<BQTaskMapping> TaskMappings { get; set; }
        
        [ValidateNever]
        public virtual ICollection<BQPropertyMapping> PropertyMappings { get; set; }
    }

    /// <summary>
    /// Maps BQ items to specific tasks in the construction process
    /// </summary>
    public class BQTaskMapping
    {
        [Key]
        public int BQTaskMappingId { get; set; }
        
        public int BQItemId { get; set; }
        
        /// <summary>
        /// Refers to ActionTask.TaskId; one item can map to many tasks through several rows that
        /// share a BQItemId.
        /// </summary>
        public int TaskId { get; set; }
        
        // Navigation properties
        [ForeignKey("BQItemId")]
        [ValidateNever]
        public virtual BQItem BQItem { get; set; }
        
        [ForeignKey("TaskId")]
        [ValidateNever]
        public virtual ActionTask Task { get; set; }
    }

    /// <summary>
    /// Maps BQ item components to specific properties within tasks
    /// </summary>
    public class BQPropertyMapping
    {
        [Key]
        public int BQPropertyMappingId { get; set; }
        
        public int BQItemId { get; set; }
        
        /// <summary>
        /// Together with PropertyId, this picks one property on one task, so an item that combines
        /// three task properties needs three rows with the same BQItemId.
        /// </summary>
        public int TaskId { get; set; }
        
        public int PropertyId { get; set; }
        
        public string? PropertyAlias { get; set; } // Alias to use in BQ formula
        
        // Navigation properties
        [ForeignKey("BQItemId")]
        [ValidateNever]
        public virtual BQItem BQItem { get; set; }
        
        [ForeignKey("TaskId")]
        [ValidateNever]
        public virtual ActionTask Task { get; set; }
        
        [ForeignKey("PropertyId")]
        [ValidateNever]
        public virtual Property Property { get; set; }
    }
}
