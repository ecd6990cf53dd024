using System;
using System.ComponentModel.DataAnnotations;

namespace QuaneNex.Models;

/// <summary>
/// Represents a temporary data record containing a name, value, and date information.
/// </summary>
/// <remarks>Use this class to store temporary data that includes an associated date.</remarks>
public class DataTemp
{
    /// <summary>
    /// Gets or sets the unique identifier for the temporary data record.
    /// </summary>
    [Key]
    public int DataTempId { get; set; }

    /// <summary>
    /// Gets or sets the name associated with this instance.
    /// </summary>
    public string? Name { get; set; }

    /// <summary>
    /// Gets or sets the integer value associated with this instance.
    /// </summary>
    public int Value { get; set; }

    /// <summary>
    /// Gets or sets the date associated with the temporary data record.
    /// </summary>
    public DateOnly date_temp { get; set; }
}
