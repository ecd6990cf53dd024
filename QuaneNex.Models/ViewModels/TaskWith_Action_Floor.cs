/*
 * Pairs one task with the names and ids of an action and a floor, so a list can show where each
 * task sits.
 */
using System.ComponentModel.DataAnnotations.Schema;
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
