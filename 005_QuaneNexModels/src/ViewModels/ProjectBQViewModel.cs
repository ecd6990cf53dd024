namespace QuaneNex.Models.ViewModels
{
    public class ProjectBQViewModel
    {
        public ProjectBQ ProjectBQ { get; set; }
        public NORVOBEXProject Project { get; set; }
        public BQTemplate Template { get; set; }
        public List<ProjectBQItem> Items { get; set; }
        public decimal TotalAmount { get; set; }
    }
}
