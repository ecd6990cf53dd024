/*
 * Pairs a task with a nullable visibility flag and a BQ task name and numeric value.
 */
using System.ComponentModel.DataAnnotations;

namespace QuaneNex.Models.ViewModels
{
    public class NewProjectBQViewModel
    {
        public ActionTask Task { get; set; }
        /// <summary>
        /// Null leaves visibility unset, which differs from false.
        /// </summary>
        public bool? Visible { get; set; }
        public string BQTaskName { get; set; }
        public double BQTaskValue { get; set; }
    }
}
