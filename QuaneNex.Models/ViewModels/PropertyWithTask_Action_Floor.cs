/*
 * Flattens a property together with its task's id, name, optional reference id, start date and
 * duration, and the ids and names of its action and floor.
 */
using System;

namespace QuaneNex.Models.ViewModels
{
    public class PropertyWithTask_Action_Floor
    {
        public Property property { get; set; }
        public string TaskName { get; set; }
        public int TaskId { get; set; }
        public string? Reference_Id { get; set; }
        /// <summary>
        /// Null means there is no start date, and a null Duration means there is no length.
        /// </summary>
        public DateOnly? SDate { get; set; }
        public int? Duration { get; set; }
        public string ActionName { get; set; }
        public int ActionId { get; set; }
        public string FloorName { get; set; }
        public int FloorId { get; set; }
    }
}
