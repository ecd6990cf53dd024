/*
 * Flat read model with no key or annotations. It joins one task with a property and its value, the
 * action and floor it belongs to, rate, completion, balance, progress, and the project's name and
 * location. It suits query projections and views better than a table.
 */
using System.ComponentModel.DataAnnotations;

using System.ComponentModel.DataAnnotations.Schema;

namespace QuaneNex.Models
{
     
    public class TaskWithArea
    {
       
        public int ActionId { get; set; }
        public int TaskId { get; set; }
        public string TaskName { get; set; }

        public string TaskLetter { get; set; }
        public int PropertyId { get; set; }
        public string PropertyName { get; set; }
        public double? PropertyValue { get; set; }
        public string ActionName { get; set; }
        public int FloorId { get; set; }
        public string FloorName { get; set; }
        public double? Rate { get; set; }
        public double Completion { get; set; }
        public double? Balance { get; set; }
        public double Progress { get; set; }
        public string ProjectName { get; set; }
        public string ProjectLocation { get; set; }



    }


}
