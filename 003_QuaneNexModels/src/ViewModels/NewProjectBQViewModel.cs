/*
 * Pairs an ActionTask with an optional visibility flag, a BQ task name and a numeric value.
 */
namespace QuaneNex.Models.ViewModels
{
    public class NewProjectBQViewModel
    {
        public ActionTask Task { get; set; }
        public bool? Visible { get; set; }
        public string? BQTaskName { get; set; }
        public double BQTaskValue { get; set; }

    }
}
