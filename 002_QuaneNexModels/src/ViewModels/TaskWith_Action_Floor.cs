/*
 * Wraps a task with the id and name of its action and floor in one flat row.
 */
namespace QuaneNex.Models.ViewModels
{
    public class TaskWith_Action_Floor
    {
        public ActionTask task { get; set; }
        public string ActionName { get; set; }
        public int ActionId { get; set; }
        public string FloorName { get; set; }
        public int FloorId { get; set; }
    }
}
