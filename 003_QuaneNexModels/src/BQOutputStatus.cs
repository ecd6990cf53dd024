/*
 * Lists the states a bill-of-quantities output can be in, from draft to archived.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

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
