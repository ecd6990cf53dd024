namespace QuaneNex.Models
{
    public enum BQOutputStatus
    {
        Draft,
        InReview,
        Final,
        Approved,
        Rejected,
        Archived
    }
}
