/*
 * Models a standalone bill of quantities as a tree: a template owns ordered sections, each section
 * owns ordered items, and a template also owns the outputs generated from it for a project.
 * Children reach their parent through an integer key column paired with a navigation property.
 * Parents expose collections that start empty, so children can be added without a null check.
 * Items hold a formula expression and an optional rate. Outputs store the generated result as one
 * string with an optional total. The DTOs describe a floor, action, task and property hierarchy
 * that FormulaBuilderViewModel carries, and the view models bundle entities with counts for
 * display.
 */
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaneNex.Models
{
    public class StandaloneBQTemplate
    {
        [Key]
        public int StandaloneBQTemplateId { get; set; }

        [Required]
        [Display(Name = "Template Name")]
        [StringLength(100)]
        public string TemplateName { get; set; } = string.Empty;

        [Display(Name = "Description")]
        [StringLength(500)]
        public string? TemplateDescription { get; set; }

        [Display(Name = "Created Date")]
        public DateTime CreatedDate { get; set; }

        [Display(Name = "Created By")]
        [StringLength(100)]
        public string? CreatedBy { get; set; }

        /// <summary>
        /// New templates start active unless set otherwise.
        /// </summary>
        [Display(Name = "Active")]
        public bool IsTemplateActive { get; set; } = true;

        // Navigation properties
        public virtual ICollection<StandaloneBQSection> StandaloneBQSections { get; set; } = new List<StandaloneBQSection>();
        public virtual ICollection<StandaloneBQOutput> StandaloneBQOutputs { get; set; } = new List<StandaloneBQOutput>();
    }

    public class StandaloneBQSection
    {
        [Key]
        public int StandaloneBQSectionId { get; set; }

        /// <summary>
        /// The ForeignKey name must match the StandaloneBQTemplate navigation property below, so
        /// renaming either side means renaming the other.
        /// </summary>
        [Required]
        [ForeignKey("StandaloneBQTemplate")]
        public int StandaloneBQTemplateId { get; set; }

        [Required]
        [Display(Name = "Section Title")]
        [StringLength(200)]
        public string SectionTitle { get; set; } = string.Empty;

        [Display(Name = "Section Notes")]
        [StringLength(1000)]
        public string? SectionNotes { get; set; }

        /// <summary>
        /// Position of the section within its template; no uniqueness is declared, so two sections
        /// may share a value.
        /// </summary>
        [Display(Name = "Order")]
        public int SectionOrder { get; set; }

        // Navigation properties
        public virtual StandaloneBQTemplate StandaloneBQTemplate { get; set; } = null!;
        public virtual ICollection<StandaloneBQItem> StandaloneBQItems { get; set; } = new List<StandaloneBQItem>();
    }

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
        public string BQItemTitle { get; set; } = string.Empty;

        [Display(Name = "Item Description")]
        [StringLength(1000)]
        public string? BQItemNotes { get; set; }

        /// <summary>
        /// Free-form expression of up to 2000 characters; the help text in FormulaBuilderViewModel
        /// shows variables combined with arithmetic.
        /// </summary>
        [Display(Name = "Formula Expression")]
        [StringLength(2000)]
        public string? BQFormulaExpression { get; set; }

        [Display(Name = "Unit of Measure")]
        [StringLength(20)]
        public string? BQUnitMeasure { get; set; }

        /// <summary>
        /// Mapped as decimal(18,2), so only two decimal places are kept; null means no rate is set.
        /// </summary>
        [Display(Name = "Rate")]
        [Column(TypeName = "decimal(18,2)")]
        public decimal? BQItemRate { get; set; }

        [Display(Name = "Order")]
        public int ItemOrder { get; set; }

        // Navigation properties
        public virtual StandaloneBQSection StandaloneBQSection { get; set; } = null!;
    }

    public class StandaloneBQOutput
    {
        [Key]
        public int StandaloneBQOutputId { get; set; }

        /// <summary>
        /// The ForeignKey names the NORVOBEXProject navigation property, which links this output to
        /// its project.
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
        public string BQGenerationName { get; set; } = string.Empty;

        [Display(Name = "Generated Date")]
        public DateTime GeneratedDate { get; set; }

        [Display(Name = "Generated By")]
        [StringLength(100)]
        public string? GeneratedBy { get; set; }

        /// <summary>
        /// Holds the whole generated result as one string; unlike the other text fields, it
        /// declares no length limit.
        /// </summary>
        [Display(Name = "BQ Output Data")]
        public string? BQOutputData { get; set; }

        [Display(Name = "Total Amount")]
        [Column(TypeName = "decimal(18,2)")]
        public decimal? TotalAmount { get; set; }

        /// <summary>
        /// Free text of up to 50 characters; no set of allowed values is enforced here.
        /// </summary>
        [Display(Name = "Status")]
        [StringLength(50)]
        public string? Status { get; set; }

        // Navigation properties
        public virtual NORVOBEXProject NORVOBEXProject { get; set; } = null!;
        public virtual StandaloneBQTemplate StandaloneBQTemplate { get; set; } = null!;
    }

    // DTOs for Template Structure
    public class TemplateStructureDto
    {
        /// <summary>
        /// Top of the hierarchy: a floor holds actions, an action holds tasks, and a task holds
        /// properties.
        /// </summary>
        public int FloorId { get; set; }
        public string FloorName { get; set; } = string.Empty;
        public List<TemplateActionDto> Actions { get; set; } = new();
    }

    public class TemplateActionDto
    {
        public int ActionId { get; set; }
        public string ActionName { get; set; } = string.Empty;
        public List<TemplateTaskDto> Tasks { get; set; } = new();
    }

    public class TemplateTaskDto
    {
        public int TaskId { get; set; }
        public string TaskName { get; set; } = string.Empty;
        public List<TemplatePropertyDto> Properties { get; set; } = new();
    }

    public class TemplatePropertyDto
    {
        public int PropertyId { get; set; }
        public string PropertyName { get; set; } = string.Empty;
    }

    public class BQTemplateOverviewViewModel
    {
        public StandaloneBQTemplate Template { get; set; } = null!;
        public List<BQSectionOverview> Sections { get; set; } = new();
        /// <summary>
        /// Settable on its own, separate from each section's ItemCount, so whoever fills the model
        /// must keep the two consistent.
        /// </summary>
        public int TotalItems { get; set; }
        public DateTime LastModified { get; set; }
    }

    public class BQSectionOverview
    {
        public StandaloneBQSection Section { get; set; } = null!;
        public int ItemCount { get; set; }
        public List<StandaloneBQItem> Items { get; set; } = new();
    }

    public class FormulaBuilderViewModel
    {
        /// <summary>
        /// Nullable, unlike Section and Template, which are declared non-null with null! and must
        /// be assigned before use.
        /// </summary>
        public StandaloneBQItem? BQItem { get; set; }
        public StandaloneBQSection Section { get; set; } = null!;
        public StandaloneBQTemplate Template { get; set; } = null!;
        public List<TemplateStructureDto> TemplateStructure { get; set; } = new();
        /// <summary>
        /// Default guidance text; the variable names in it are examples and are not checked by this
        /// model.
        /// </summary>
        public string FormulaSyntaxHelp { get; set; } = "Use mathematical expressions with variables like: floor_task_count * 2 + site_area";
    }
}
