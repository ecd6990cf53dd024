/*
 * Carries a project, a standalone BQ template, their ids and a unit system string into BQ
 * generation; each object and id is set on its own.
 */
using System.ComponentModel.DataAnnotations;

namespace QuaneNex.Models.ViewModels
{
    public class GenerateBQViewModel
    {
        public NORVOBEXProject Project { get; set; }
        public StandaloneBQTemplate Template { get; set; }
        public string UnitSystem { get; set; }
        public int ProjectId { get; set; }
        public int TemplateId { get; set; }
    }
}
