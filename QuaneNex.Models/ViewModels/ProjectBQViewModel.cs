/*
 * Bundles a project BQ with its project, template, items and a total; nothing here derives the
 * total from the items.
 */
using System.Collections.Generic;

namespace QuaneNex.Models.ViewModels
{
    public class ProjectBQViewModel
    {
        public ProjectBQ ProjectBQ { get; set; }
        public NORVOBEXProject Project { get; set; }
        public BQTemplate Template { get; set; }
        public List<ProjectBQItem> Items { get; set; }
        /// <summary>
        /// This is decimal, while the budget summary totals are double, so moving values between
        /// them needs an explicit conversion.
        /// </summary>
        public decimal TotalAmount { get; set; }
    }
}
