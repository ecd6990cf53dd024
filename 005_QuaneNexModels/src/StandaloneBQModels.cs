/*
 * Models a self-contained BQ scheme: a template owns ordered sections, and each section owns
 * ordered items with a formula, unit and rate. Each generation run for a project is saved as an
 * output row linked to both the project and the template. StringLength limits are checked during
 * model validation, while navigation properties are skipped. The last three classes are view
 * models that wrap the entities for display; their counts and dates are set by whoever fills them
 * rather than computed from the lists.
 */
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaneNex.Models
{
    /// <summary>
    /// Represents a standalone Bill of Quantities template with multiple sections and items
    /// </summary>
    public class StandaloneBQTemplate
    {
        [Key]
        public int StandaloneBQTemplateId { get; set; }
        
        /// <summary>
        /// Inputs longer than 100 characters fail validation, and Required also rejects an empty
        /// string by default.
        /// </summary>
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
        public string? CreatedBy { get; set; }
        
        [Display(Name = "Active")]
        public bool IsTemplateActive { get; set; }
        
        // Navigation properties
        [ValidateNever]
        public virtual ICollection<StandaloneBQSection> StandaloneBQSections { get; set; }
        
        [ValidateNever]
        public virtual ICollection<StandaloneBQOutput> StandaloneBQOutputs { get; set; }
    }

    /// <summary>
    /// Represents a section within a standalone BQ template that groups related items
    /// </summary>
    public class StandaloneBQSection
    {
        [Key]
        public int StandaloneBQSectionId { get; set; }
        
        /// <summary>
        /// ForeignKey on the id names the StandaloneBQTemplate navigation below, pairing the two.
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
        /// Orders sections inside one template; nothing here enforces unique values.
        /// </summary>
        [Display(Name = "Order")]
        public int SectionOrder { get; set; }
        
        // Navigation properties
        [ValidateNever]
        public virtual StandaloneBQTemplate StandaloneBQTemplate { get; set; }
        
        [ValidateNever]
        public virtual ICollection<StandaloneBQItem> StandaloneBQItems { get; set; }
    }

    /// <summary>
    /// Represents an individual BQ item with formula expression, rate, and unit of measure
    /// </summary>
    public class StandaloneBQItem
    {
        [Key]
        public int StandaloneBQItemId { get; set; }
        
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
        /// Stored as text up to 2000 characters; FormulaBuilderViewModel pairs this item with a
        /// TemplateStructure list for building the formula.
        /// </summary>
        [Display(Name = "Formula Expression")]
        [StringLength(2000)]
        public string? BQFormulaExpression { get; set; }
        
        [Display(Name = "Unit of Measure")]
        [StringLength(20)]
        public string? BQUnitMeasure { get; set; }
        
        /// <summary>
        /// Stored as decimal(18,2), so the database keeps two decimal places, and a rate of 12.345
        /// is not kept exactly.
        /// </summary>
        [Display(Name = "Rate")]
        [Column(TypeName = "decimal(18,2)")]
        public decimal? BQItemRate { get; set; }
        
        [Display(Name = "Order")]
        public int ItemOrder { get; set; }
        
        // Navigation properties
        [ValidateNever]
        public virtual StandaloneBQSection StandaloneBQSection { get; set; }
    }

    /// <summary>
    /// Represents a generated BQ output for a project
    /// </summary>
    public class StandaloneBQOutput
    {
        [Key]
        public int StandaloneBQOutputId { get; set; }
        
        /// <summary>
        /// Points at the NORVOBEXProject navigation, so ProjectId holds a NORVOBEXProject.Id.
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
        public string? GeneratedBy { get; set; }
        
        /// <summary>
        /// Generated content kept as one string, in whatever format the code that writes it uses.
        /// </summary>
        [Display(Name = "BQ Output Data")]
        public string? BQOutputData { get; set; }
        
        /// <summary>
        /// Uses the same decimal(18,2) storage as BQItemRate; nothing here sums it from the output
        /// data.
        /// </summary>
        [Display(Name = "Total Amount")]
        [Column(TypeName = "decimal(18,2)")]
        public decimal? TotalAmount { get; set; }
        
        [Display(Name = "Status")]
        [StringLength(50)]
        public string? Status { get; set; }
        
        // Navigation properties
        [ValidateNever]
        public virtual NORVOBEXProject NORVOBEXProject { get; set; }
        
        [ValidateNever]
        public virtual StandaloneBQTemplate StandaloneBQTemplate { get; set; }
    }

    /// <summary>
    /// ViewModel for BQ Template management with sections and items
    /// </summary>
    public class BQTemplateOverviewViewModel
    {
        public StandaloneBQTemplate Template { get; set; } = new();
        public List<BQSectionOverview> Sections { get; set; } = new();
        /// <summary>
        /// Set independently of Sections, so a caller that changes the lists must update this total
        /// too.
        /// </summary>
        public int TotalItems { get; set; }
        public DateTime LastModified { get; set; }
    }

    /// <summary>
    /// Section overview for BQ template management
    /// </summary>
    public class BQSectionOverview
    {
        public StandaloneBQSection Section { get; set; } = new();
        public List<StandaloneBQItem> Items { get; set; } = new();
        /// <summary>
        /// Like TotalItems, this is not derived from Items; whoever fills the model must keep it
        /// equal to Items.Count.
        /// </summary>
        public int ItemCount { get; set; }
    }

    /// <summary>
    /// ViewModel for formula building interface
    /// </summary>
    public class FormulaBuilderViewModel
    {
        public StandaloneBQItem BQItem { get; set; } = new();
        public StandaloneBQSection Section { get; set; } = new();
        public StandaloneBQTemplate Template { get; set; } = new();
        public List<TemplateStructureDto> TemplateStructure { get; set; } = new();
        /// <summary>
        /// Empty by default, so the view shows no help text unless it is filled.
        /// </summary>
        public string FormulaSyntaxHelp { get; set; } = "";
    }
}
