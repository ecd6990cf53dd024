namespace QuaneNex.Models;

/// <summary>
/// Represents a BQ variant of a data-task, with its own task name, property id and rate.
/// </summary>
public class BQTaskVariant
{
    /// <summary>
    /// Gets or sets the unique identifier for the variant.
    /// </summary>
    public int BQTaskVariantId { get; set; }

    /// <summary>
    /// Gets or sets the identifier of the data-task this variant belongs to.
    /// </summary>
    public int DataTaskId { get; set; }

    /// <summary>Gets or sets the BQ task name of this variant.</summary>
    public string? BQTaskName { get; set; }

    /// <summary>Gets or sets the BQ property id of this variant.</summary>
    public string? BQPropertyId { get; set; }

    /// <summary>Gets or sets the BQ rate of this variant.</summary>
    public double? BQRate { get; set; }

    /// <summary>
    /// Gets or sets the data-task this variant belongs to.
    /// </summary>
    public DataTask DataTask { get; set; }
}
