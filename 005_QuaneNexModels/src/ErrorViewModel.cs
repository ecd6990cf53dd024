/*
 * Carries a request id to the error view; ShowRequestId is false when the id is null or empty.
 */
namespace QuaneNex.Models
{
    public class ErrorViewModel
    {
        public string? RequestId { get; set; }

        public bool ShowRequestId => !string.IsNullOrEmpty(RequestId);
    }
}
