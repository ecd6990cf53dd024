/*
 * Holds one generated bill-of-quantities line for display and export: section and item ordering,
 * quantity, rate and amount, plus project, floor and original-title context. Progress is a
 * fraction where 1.0 means done. It drives the computed completed and balance amounts, the status
 * text and the badge class. Amount is assigned by the caller and is never computed here from
 * Quantity and Rate. Imperial values are stored apart from the metric ones, with no conversion
 * between them.
 */
using System.ComponentModel.DataAnnotations;

namespace QuaneNex.Models.ViewModels
{
    public class GeneratedBQItemViewModel
    {
        [Display(Name = "Item Letter")]
        public string? ItemLetter { get; set; }

        [Display(Name = "Section Title")]
        public string? SectionTitle { get; set; }
        [Display(Name = "Section Order")]
        public int SectionOrder { get; set; }

        [Display(Name = "Item Title")]
        public string? ItemTitle { get; set; }
        [Display(Name = "Item Order")]
        public int ItemOrder { get; set; }  

        [Display(Name = "Unit of Measure")]
        public string? Unit { get; set; }

        /// <summary>
        /// With this format, 1234.5 displays as "1,234.50"; the same format applies in edit mode.
        /// </summary>
        [Display(Name = "Quantity")]
        [DisplayFormat(DataFormatString = "{0:#,##0.00}", ApplyFormatInEditMode = true)]
        public double Quantity { get; set; }

        [Display(Name = "Rate")]
        [DisplayFormat(DataFormatString = "{0:C}", ApplyFormatInEditMode = true)]
        public double Rate { get; set; }

        [Display(Name = "Amount")]
        [DisplayFormat(DataFormatString = "{0:C}", ApplyFormatInEditMode = true)]
        public double Amount { get; set; }

        [Display(Name = "Notes")]
        public string? Notes { get; set; }


        [Display(Name = "Formula Expression")]
        public string? FormulaExpression { get; set; } // Store the original or a simplified version of the formula

        // Project-specific information for export
        [Display(Name = "Project Name")]
        public string? ProjectName { get; set; }

        [Display(Name = "Project Location")]
        public string? ProjectLocation { get; set; }

        [Display(Name = "Floor Name")]
        public string? FloorName { get; set; }

        [Display(Name = "Minor Section")]
        public string? MinorSection { get; set; }

        [Display(Name = "Original Section Title")]
        public string? OriginalSectionTitle { get; set; }

        [Display(Name = "Original Item Title")]
        public string? OriginalItemTitle { get; set; }

        // Progress and tracking fields
        [Display(Name = "Progress")]
        [DisplayFormat(DataFormatString = "{0:P2}", ApplyFormatInEditMode = true)]
        public double Progress { get; set; } = 0.0;

        /// <summary>
        /// With Amount 2,000 and Progress 0.25, this gives 500 completed and 1,500 balance.
        /// Progress is not clamped, so a value above 1.0 makes the balance negative.
        /// </summary>
        [Display(Name = "Completed Amount")]
        [DisplayFormat(DataFormatString = "{0:C}", ApplyFormatInEditMode = true)]
        public double CompletedAmount => Amount * Progress;

        [Display(Name = "Balance Amount")]
        [DisplayFormat(DataFormatString = "{0:C}", ApplyFormatInEditMode = true)]
        public double BalanceAmount => Amount - CompletedAmount;

        [Display(Name = "Is Completed")]
        public bool IsCompleted => Progress >= 1.0;

        /// <summary>
        /// The P2 format multiplies by 100, so 0.256 shows as 25.60 with a percent sign placed by
        /// the current culture.
        /// </summary>
        [Display(Name = "Completion Percentage")]
        public string CompletionPercentage => $"{Progress:P2}";

        /// <summary>
        /// Arms are tried in order and the first match wins. So 1.0 or more reads "Completed", 0.8
        /// "Near Complete", 0.5 "In Progress" and 0.3 "Started"; zero or any negative value falls
        /// to "Not Started".
        /// </summary>
        [Display(Name = "Status")]
        public string Status => Progress switch
        {
            >= 1.0 => "Completed",
            >= 0.8 => "Near Complete",
            >= 0.5 => "In Progress",
            > 0.0 => "Started", 
            _ => "Not Started"
        };

        /// <summary>
        /// These Bootstrap background classes use the same thresholds as Status, arm for arm, so a
        /// change to one switch needs the same change in the other.
        /// </summary>
        [Display(Name = "Status Badge Class")]
        public string StatusBadgeClass => Progress switch
        {
            >= 1.0 => "bg-success",     
            >= 0.8 => "bg-info",        
            >= 0.5 => "bg-warning",      
            > 0.0 => "bg-primary",     
            _ => "bg-secondary"        
        };

        /// <summary>
        /// Null or empty parts are skipped, so a ProjectName of "Tower" and an OriginalItemTitle of
        /// "Walls" give "Tower &gt; Walls". The path uses the original titles, not SectionTitle or
        /// ItemTitle.
        /// </summary>
        [Display(Name = "Full Hierarchy Path")]
        public string FullHierarchyPath
        {
            get
            {
                var parts = new List<string>();
                if (!string.IsNullOrEmpty(ProjectName)) parts.Add(ProjectName);
                if (!string.IsNullOrEmpty(FloorName)) parts.Add(FloorName);
                if (!string.IsNullOrEmpty(OriginalSectionTitle)) parts.Add(OriginalSectionTitle);
                if (!string.IsNullOrEmpty(OriginalItemTitle)) parts.Add(OriginalItemTitle);
                return string.Join(" > ", parts);
            }
        }

        [Display(Name = "Display Title")]
        public string DisplayTitle
        {
            get
            {
                // A null or empty title yields an empty string rather than null.
                if (string.IsNullOrEmpty(ItemTitle))
                    return "";

                // Split by line breaks
                var lines = ItemTitle.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);

                // Return first line + count of additional lines if exists
                if (lines.Length > 1)
                    return $"{lines[0]} (+{lines.Length - 1} more)";

                // Splitting on both '\n' and '\r' with empty entries removed treats "\r\n" as one
                // break. So "Wall\r\nPlaster\r\nPaint" returns "Wall (+2 more)", and a title with
                // one non-empty line is returned unchanged.
                return ItemTitle;
            }
        }

        [Display(Name = "Has Minor Section")]
        public bool HasMinorSection => !string.IsNullOrEmpty(MinorSection);

        /// <summary>
        /// These are plain settable values that no member here derives or checks. ImperialUnit is
        /// non-nullable but has no default.
        /// </summary>
        public double ImperialQuantity { get; set; }      // Imperial quantity
        public string ImperialUnit { get; set; }          // Imperial unit
        public double ImperialRate { get; set; }          // Imperial rate
        public double ImperialAmount { get; set; }
    }
}
