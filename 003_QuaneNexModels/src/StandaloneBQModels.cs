/*
 * Defines the tables for bill-of-quantities templates that stand apart from the task models, plus
 * view models built over them. A template owns ordered sections, each section owns ordered items
 * with a formula, unit and rate, and an output row records one generation of a template for a
 * project, with its output data as text and a total. The data-transfer classes describe a floor,
 * action, task and property tree for the formula builder, and the overview and builder view models
 * bundle a template with its sections and items for display.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaneNex.Models
{
    /// <summary>
    /// Represents the "StandaloneBQTemplates" table for storing Bill of Quantities templates
    /// </summary>
    [Table("StandaloneBQTemplates")]
    public class StandaloneBQTemplate
    {
        [Key]
        public int StandaloneBQTemplateId { get; set; }

        [Required]
        [Display(Name = "Template Name")]
        [StringLength(100)]
        public string TemplateName { get; set; }

        [Display(Name = "Description")]
        [StringLength(500)]
        public string? TemplateDescription { get; set; }

        [Display(Name = "Created Date")]
        public DateTime CreatedDate { get; set; }

        [Display(Name = "Created By")]
        [StringLength(100)]
        public string CreatedBy { get; set; }

        [Display(Name = "Active")]
        public bool IsTemplateActive { get; set; }

        // Navigation Property
        public virtual ICollection<StandaloneBQSection> StandaloneBQSections { get; set; }
        
        // Navigation Property for BQ Outputs
        public virtual ICollection<StandaloneBQOutput> StandaloneBQOutputs { get; set; }
    }

    /// <summary>
    /// Represents the "StandaloneBQSections" table for grouping BQ items within a template
    /// </summary>
    [Table("StandaloneBQSections")]
    public class StandaloneBQSection
    {
        [Key]
        public int StandaloneBQSectionId { get; set; }

        /// <summary>
        /// ForeignKey names the StandaloneBQTemplate navigation property, so this id is the column
        /// that joins a section to its template.
        /// </summary>
        [Required]
        [ForeignKey("StandaloneBQTemplate")]
        public int StandaloneBQTemplateId { get; set; }

        [Required]
        [Display(Name = "Section Title")]
        [StringLength(200)]
        public string SectionTitle { get; set; }

        [Display(Name = "Section Notes")]
        [StringLength(1000)]
        public string? SectionNotes { get; set; }

        /// <summary>
        /// A plain integer used to order sections within a template; nothing here enforces
        /// uniqueness, so two sections may share a value.
        /// </summary>
        [Display(Name = "Order")]
        public int SectionOrder { get; set; }

        // Navigation Properties
        public virtual StandaloneBQTemplate StandaloneBQTemplate { get; set; }
        public virtual ICollection<StandaloneBQItem> StandaloneBQItems { get; set; }
    }

    /// <summary>
    /// Represents the "StandaloneBQItems" table for storing individual BQ items with their formulas
    /// </summary>
    [Table("StandaloneBQItems")]
    public class StandaloneBQItem
    {
        [Key]
        public int StandaloneBQItemId { get; set; }

        /// <summary>
        /// Links each item to its section in the same way, through the StandaloneBQSection
        /// navigation property.
        /// </summary>
        [Required]
        [ForeignKey("StandaloneBQSection")]
        public int StandaloneBQSectionId { get; set; }

        [Required]
        [Display(Name = "Item Name")]
        [StringLength(200)]
        public string BQItemTitle { get; set; }

        [Display(Name = "Item Description")]
        [StringLength(1000)]
        public string? BQItemNotes { get; set; }

        /// <summary>
        /// The formula is stored as text of up to 2000 characters and is not parsed or evaluated by
        /// this model.
        /// </summary>
        [Display(Name = "Formula Expression")]
        [StringLength(2000)]
        public string? BQFormulaExpression { get; set; }

        [Display(Name = "Unit of Measure")]
        [StringLength(20)]
        public string? BQUnitMeasure { get; set; }

        /// <summary>
        /// The decimal(18,2) column keeps two decimal places in the database, so a rate with more
        /// fractional digits is not kept exactly after saving.
        /// </summary>
        [Display(Name = "Rate")]
        [Column(TypeName = "decimal(18,2)")]
        public decimal? BQItemRate { get; set; }

        [Display(Name = "Order")]
        public int ItemOrder { get; set; }

        // Navigation Properties
        public virtual StandaloneBQSection StandaloneBQSection { get; set; }
    }

    /// <summary>
    /// Represents the "StandaloneBQOutputs" table for storing BQ outputs related to specific NORVOBEX Projects
    /// </summary>
    [Table("StandaloneBQOutputs")]
    public class StandaloneBQOutput
    {
        [Key]
        public int StandaloneBQOutputId { get; set; }

        /// <summary>
        /// Joins the output to a NORVOBEXProject through the navigation property named in
        /// ForeignKey.
        /// </summary>
        [Required]
        [ForeignKey("NORVOBEXProject")]
        public int ProjectId { get; set; }

        [Required]
        [ForeignKey("StandaloneBQTemplate")]
        public int StandaloneBQTemplateId { get; set; }

        [Required]
        [Display(Name = "BQ Generation Name")]
        [StringLength(200)]
        public string BQGenerationName { get; set; }

        [Display(Name = "Generated Date")]
        public DateTime GeneratedDate { get; set; }

        [Display(Name = "Generated By")]
        [StringLength(100)]
        public string GeneratedBy { get; set; }

        /// <summary>
        /// No StringLength is set, so unlike the other text fields this one has no length limit
        /// from the model.
        /// </summary>
        [Display(Name = "BQ Output Data")]
        public string? BQOutputData { get; set; }

        /// <summary>
        /// Uses the same two-decimal column type as item rates.
        /// </summary>
        [Display(Name = "Total Amount")]
        [Column(TypeName = "decimal(18,2)")]
        public decimal? TotalAmount { get; set; }

        /// <summary>
        /// A free string of up to 50 characters; no set of allowed values is enforced here.
        /// </summary>
        [Display(Name = "Status")]
        [StringLength(50)]
        public string Status { get; set; }

        // Navigation Properties
        public virtual NORVOBEXProject NORVOBEXProject { get; set; }
        public virtual StandaloneBQTemplate StandaloneBQTemplate { get; set; }
    }

    /// <summary>
    /// ViewModel for BQ generation output
    /// </summary>
    public class BQGenerationResult
    {
        /// <summary>
        /// One line of generated output; Rate and Balance are decimals while PropertyValue is a
        /// nullable double, so a line can lack a property value.
        /// </summary>
        public string ItemType { get; set; }
        public string TaskName { get; set; }
        public string? PropertyName { get; set; }
        public double? PropertyValue { get; set; }
        public decimal Rate { get; set; }
        public decimal Balance { get; set; }
        public string UnitType { get; set; }
        public string SectionName { get; set; }
        public int SortOrder { get; set; }
    }

    /// <summary>
    /// ViewModel for template structure for formula builder
    /// </summary>
    public class TemplateStructureDto
    {
        /// <summary>
        /// The child lists start empty, so a new tree can be built with Add and serialized without
        /// null checks.
        /// </summary>
        public int FloorId { get; set; }
        public string FloorName { get; set; }
        public List<TemplateActionDto> Actions { get; set; } = new List<TemplateActionDto>();
    }

    public class TemplateActionDto
    {
        public int ActionId { get; set; }
        public string ActionName { get; set; }
        public List<TemplateTaskDto> Tasks { get; set; } = new List<TemplateTaskDto>();
    }

    public class TemplateTaskDto
    {
        public int TaskId { get; set; }
        public string TaskName { get; set; }
        public List<TemplatePropertyDto> Properties { get; set; } = new List<TemplatePropertyDto>();
    }

    public class TemplatePropertyDto
    {
        public int PropertyId { get; set; }
        public string PropertyName { get; set; }
    }

    /// <summary>
    /// ViewModel for comprehensive BQ Template Overview
    /// </summary>
    public class BQTemplateOverviewViewModel
    {
        /// <summary>
        /// TotalItems and LastModified are plain values that whoever builds this view model must
        /// set; nothing here derives them from Sections.
        /// </summary>
        public StandaloneBQTemplate Template { get; set; }
        public List<BQSectionOverview> Sections { get; set; } = new List<BQSectionOverview>();
        public int TotalItems { get; set; }
        public DateTime LastModified { get; set; }
    }

    public class BQSectionOverview
    {
        public StandaloneBQSection Section { get; set; }
        public int ItemCount { get; set; }
        /// <summary>
        /// ItemCount is stored separately from Items and is not kept in step with it by this class.
        /// </summary>
        public List<StandaloneBQItem> Items { get; set; } = new List<StandaloneBQItem>();
    }

    /// <summary>
    /// ViewModel for Formula Builder page
    /// </summary>
    public class FormulaBuilderViewModel
    {
        public StandaloneBQItem BQItem { get; set; }
        public StandaloneBQSection Section { get; set; }
        public StandaloneBQTemplate Template { get; set; }
        /// <summary>
        /// Starts as an empty list, with one entry per floor when filled.
        /// </summary>
        public List<TemplateStructureDto> TemplateStructure { get; set; } = new List<TemplateStructureDto>();
        public string FormulaSyntaxHelp { get; set; }
    }
}
