/*
 * Bundles a project BQ with its project, template, items and a decimal total; the total is
 * assigned, not summed from Items.
 */
namespace QuaneNex.Models.ViewModels
{
    public class ProjectBQViewModel
    {
        public ProjectBQ ProjectBQ { get; set; }
        public NORVOBEXProject Project { get; set; }
        public BQTemplate Template { get; set; }
        public List<ProjectBQItem> Items { get; set; } = new List<ProjectBQItem>();
        public decimal TotalAmount { get; set; }
    }
}
