namespace QuaneNex.Models.ViewModels
{
    public class MaterialWithTask_Action_Floor
    {
        public Material material { get; set; }
        public string TaskName { get; set; }
        public int TaskId { get; set; }
        public string ActionName { get; set; }
        public string Reference_Id { get; set; }
        public int ActionId { get; set; }
        public string FloorName { get; set; }
        public int FloorId { get; set; }

    }
}
