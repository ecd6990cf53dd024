/*
 * Checks and stores uploaded Excel input templates through the unit of work. ValidateTemplate
 * returns a flag and message for the first rule that fails: missing or empty file, wrong
 * extension, too large, then unreadable or lacking the expected sheet name and A1 title.
 * SaveTemplate does no checks of its own, so a file must pass ValidateTemplate before reaching it.
 */
using System;
using System.Threading.Tasks;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using Microsoft.AspNetCore.Http;
using System.IO;
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository
{
    public class TemplateService : ITemplateService
    {
        private readonly IUnitOfWork _unitOfWork;

        public TemplateService(IUnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        public async Task<(bool IsValid, string ErrorMessage)> ValidateTemplate(IFormFile file)
        {
            if (file == null || file.Length == 0)
                return (false, "No file uploaded");
            if (!Path.GetExtension(file.FileName).Equals(".xlsx", StringComparison.OrdinalIgnoreCase))
                return (false, "Only Excel (.xlsx) files are accepted");
            // The limit is 5,242,880 bytes; a file of exactly that size passes.
            if (file.Length > 5 * 1024 * 1024) // 5 MB
                return (false, "File size should not exceed 5 MB");

            try
            {
                using var stream = new MemoryStream();
                await file.CopyToAsync(stream);
                using var package = new ExcelPackage(stream);
                var ws = package.Workbook.Worksheets[0];
                if (ws.Name != "Template")
                    return (false, "Worksheet must be named 'Template'");
                var title = ws.Cells["A1"].Text;
                // Text is the cell's displayed text, compared exactly and case-sensitively.
                if (title != "NORVOBEX Excel Input Template")
                    return (false, "Cell A1 must contain 'NORVOBEX Excel Input Template'");
            }
            catch (Exception ex)
            {
                // Any read failure, such as bytes that are not a valid workbook, is reported with
                // the exception's message.
                return (false, $"Invalid Excel file: {ex.Message}");
            }
            return (true, string.Empty);
        }

        public async Task<ExcelTemplate> SaveTemplate(IFormFile file, string userId)
        {
            using var stream = new MemoryStream();
            await file.CopyToAsync(stream);
            using var package = new ExcelPackage(stream);
            var version = package.Workbook.Worksheets[0].Cells["A2"].Text;
            // ToArray copies the whole stream regardless of its position, so the stored bytes are
            // the upload as received.
            var byteData = stream.ToArray();
            var template = new ExcelTemplate
            {
                Name = "NORVOBEX Excel Input Template",
                Version = version,
                UploadedBy = userId,
                UploadedDate = DateTime.UtcNow,
                FileContent = byteData
            };
            _unitOfWork.ExcelTemplate.Add(template);
            // Commits at once, together with anything else already pending on the same context.
            _unitOfWork.save();
            return template;
        }
    }
}
