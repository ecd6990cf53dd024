using System.ComponentModel.DataAnnotations;
namespace QuaneNex.Models
{
    public class TransactionSchedule
    {
        [Key]
        public int TransactionId { get; set; }

        public int SubtaskId { get; set; }
        public bool IsDeleted { get; set; }
        public string? PropertyName { get; set; }
        public string? OldValue { get; set; }
        public string? NewValue { get; set; }
        public string? ChangedBy { get; set; }
        public DateTime? ChangedDate { get; set; }
    }
}
