namespace QuaneNex.Models.ViewModels
{
    public class GenerateBQViewModel
    {
        public NORVOBEXProject Project { get; set; }
        public StandaloneBQTemplate Template { get; set; }
        public string UnitSystem { get; set; } // "metric" or "imperial"
        public int ProjectId { get; set; }
        public int TemplateId { get; set; }
    }


}
