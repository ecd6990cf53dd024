/*
 * Maps bill-of-quantities items to the BQItems table, each belonging to a section by BQSectionId
 * and linked to tasks and to task properties through mapping rows.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;

namespace QuaneNex.Models;

[Table("BQItems")]
public class BQItem
{
    [Key]
    public int BQItemId { get; set; }
    public int BQSectionId { get; set; }
    
    [Required]
    public string Description { get; set; }
    public string Unit { get; set; }
    public string ReferenceCode { get; set; }
    public int OrderIndex { get; set; }
    public string QuantityFormula { get; set; }

    /// <summary>
    /// ValidateNever stops MVC model validation from descending into navigation properties, so a
    /// posted item can pass validation with only its id fields set.
    /// </summary>
    [ForeignKey("BQSectionId")]
    [ValidateNever]
    public virtual BQSection Section { get; set; }
    [ValidateNever]
    public virtual ICollection<BQTaskMapping> TaskMappings { get; set; }
    [ValidateNever]
    public virtual ICollection<BQPropertyMapping> PropertyMappings { get; set; }
}

[Table("BQPropertyMappings")]
public class BQPropertyMapping
{
    /// <summary>
    /// Each row links one BQ item to a task and to a property by their integer ids, with a string
    /// alias stored alongside.
    /// </summary>
    [Key]
    public int BQPropertyMappingId { get; set; }
    public int BQItemId { get; set; }
    public int TaskId { get; set; }
    public int PropertyId { get; set; }
    public string PropertyAlias { get; set; }

    [ForeignKey("BQItemId")]
    [ValidateNever]
    public virtual BQItem BQItem { get; set; }
    [ForeignKey("DataTaskId")]
    [ValidateNever]
    public virtual ActionTask Task { get; set; }
    [ForeignKey("PropertyId")]
    [ValidateNever]
    public virtual Property Property { get; set; }
}
