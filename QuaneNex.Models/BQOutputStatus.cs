/*
 * Lists BQ output states; Draft is zero, so an unset value reads as Draft.
 */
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
