/*
 * Two validation attributes check an uploaded IFormFile during model validation: one against a
 * size limit in bytes, one against a list of allowed extensions. A value that is null or not a
 * file passes both.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Http;

public partial class MaxFileSizeAttribute : ValidationAttribute
{
    protected override ValidationResult? IsValid(
        object? value, ValidationContext validationContext)
    {
        if (value is not IFormFile file)
        {
            return ValidationResult.Success;
        }

        // Length is in bytes; the message divides the same limit by 1048576, so a limit of 5242880
        // reads as 5 MB.
        if (file.Length > _maxFileSize)
        {
            return new ValidationResult(GetErrorMessage());
        }

        return ValidationResult.Success;
    }

    public string GetErrorMessage() =>
        $"The file size should not exceed {_maxFileSize / (1024 * 1024)} MB.";
}

public partial class AllowedExtensionsAttribute : ValidationAttribute
{
    protected override ValidationResult? IsValid(
        object? value, ValidationContext validationContext)
    {
        var file = value as IFormFile;
        var extension = Path.GetExtension(file?.FileName);
        
        if (file != null)
        {
            // The extension keeps its leading dot and is lower-cased before lookup, so "Plan.PDF"
            // is checked as ".pdf"; a file name with no extension gives an empty string.
            if (!_extensions.Contains(extension.ToLower()))
            {
                return new ValidationResult(GetErrorMessage());
            }
        }

        return ValidationResult.Success;
    }

    public string GetErrorMessage()
    {
        return $"Only {_extensions.TakeLast(2).ToArray()[0]} and {_extensions.TakeLast(2).ToArray()[1]} files are allowed.";
    }
}
