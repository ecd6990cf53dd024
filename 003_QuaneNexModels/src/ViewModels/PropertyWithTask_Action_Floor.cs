/*
 * Pairs a Property with its task's name, id, reference, optional start date and duration, and with
 * the names and ids of its action and floor.
 */
namespace QuaneNex.Models.ViewModels
{
    public class PropertyWithTask_Action_Floor
    {
        public Property property { get; set; }
        public string?TaskName { get; set; }
        public int TaskId { get; set; }
        public string?Reference_Id { get; set; }
        public DateOnly? SDate { get; set; }
        public int? Duration { get; set; }
        public string? ActionName { get; set; }
        public int ActionId { get; set; }
        public string?FloorName { get; set; }
        public int FloorId { get; set; }
    }
}
