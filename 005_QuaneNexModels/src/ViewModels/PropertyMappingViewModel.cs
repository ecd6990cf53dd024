using System;
using System.Collections.Generic;

namespace QuaneNex.Models.ViewModels
{
    public class PropertyMappingViewModel
    {
        public int BQItemId { get; set; }
        public List<ActionTask> AvailableTasks { get; set; }
        public List<BQPropertyMapping> ExistingMappings { get; set; }
        public string Formula { get; set; }
        public string OriginalFormula { get; set; }
    }
    public class PropertyWithTask_Action_Floor
    {
        public Property property { get; set; }
        public string TaskName { get; set; }
        public int TaskId { get; set; }
        public string Reference_Id { get; set; }
        public DateOnly? SDate { get; set; }
        public int? Duration { get; set; }
        public string ActionName { get; set; }
        public int ActionId { get; set; }
        public string FloorName { get; set; }
        public int FloorId { get; set; }
    }
}
