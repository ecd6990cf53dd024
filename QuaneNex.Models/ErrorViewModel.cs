namespace QuaneNex.Models;

/// <summary>
/// Represents the data to be displayed on an error view, including request identification for diagnostic purposes.
/// </summary>
/// <remarks>Use this class to pass error information to views that display error details, such as when
/// handling exceptions or HTTP errors. The RequestId property can help correlate user-reported issues with server logs.
/// ShowRequestId is a read-only property that determines whether the request identifier should be displayed in the
/// error view.</remarks>
public class ErrorViewModel
{
    /// <summary>
    /// Gets or sets the unique identifier for the current request.
    /// </summary>
    public string? RequestId { get; set; }

    /// <summary>
    /// Gets a value indicating whether the request ID should be shown.
    /// </summary>
    public bool ShowRequestId => !string.IsNullOrEmpty(RequestId);
}
