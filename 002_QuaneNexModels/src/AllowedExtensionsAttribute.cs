/*
 * Two validation attributes: one rejects an int value above 3,145,728, and the other rejects a
 * value whose string form is not among the allowed extensions.
 */
using System.Linq;
using System.ComponentModel.DataAnnotations;

public class MaxFileSizeAttribute : ValidationAttribute
{

    protected override ValidationResult? IsValid(
    object value, ValidationContext validationContext)
    {
        // The value is cast to int, so the attribute suits only an int property; 3 * 1024 * 1024
        // is 3,145,728, and null always passes.
        if (value != null && (int)value > 3 * 1024 * 1024)
        {
            return new ValidationResult(GetErrorMessage());
        }

        return ValidationResult.Success;
    }
    public string GetErrorMessage() =>
    $"Maximum allowed 0";
}
public partial class AllowedExtensionsAttribute : ValidationAttribute
{
    protected override ValidationResult? IsValid(
    object value, ValidationContext validationContext)
    {
        if (value != null && !ReturnExtension().Any(e => e == value.ToString()))
        {
            return new ValidationResult(GetErrorMessage());
        }

        return ValidationResult.Success;
    }
    public string GetErrorMessage() =>
        $"Extension is not allowed";
}
