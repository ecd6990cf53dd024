/*
 * Flattens a material with its task's id, name and optional reference id, plus the ids and names
 * of its action and floor.
 */
namespace QuaneNex.Models.ViewModels
{
    public class MaterialWithTask_Action_Floor
    {

        public Material material { get; set; }
        
        public string TaskName { get; set; }
        /// <summary>
        /// The ids are plain ints, so they read 0 until set.
        /// </summary>
        public int TaskId { get; set; } 
        public string ActionName { get; set; }
        public string? Reference_Id { get; set; }
        public int ActionId { get; set; } 
        public string FloorName { get; set; }
        public int FloorId { get; set; } 
    }
}
