/*
 * Holds a BQ template with its sections. TotalItems is set by the caller and is not counted here.
 */
namespace QuaneNex.Models.ViewModels
{
    public class BQTemplateViewModel
    {
        public BQTemplate Template { get; set; }
        public List<BQSection> Sections { get; set; }
        public int TotalItems { get; set; }
    }
}
