namespace QuaneNex.Models.ViewModels
{
    public class NewProjectBQViewModel
    {
        public ActionTask Task { get; set; }
        public bool? Visible { get; set; }
        public string BQTaskName { get; set; }
        public double BQTaskValue { get; set; }

    }
}
