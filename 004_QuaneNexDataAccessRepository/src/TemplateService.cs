using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using Microsoft.AspNetCore.Http;
using Syncfusion.XlsIO;
using System;
using System.Linq;
using System.IO;
using System.Threading.Tasks;

namespace QuaneNex.DataAccess.Repository
{
    public class TemplateService : ITemplateService
    {
        private readonly IUnitOfWork _unitOfWork;

        public TemplateService(IUnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        public async Task<(bool isValid, string message)> ValidateTemplate(IFormFile file)
        {
            if (file == null || file.Length == 0)
                return (false, "No file uploaded");

            if (!file.ContentType.Contains("spreadsheet"))
                return (false, "File must be an Excel spreadsheet");

            using var stream = new MemoryStream();
            await file.CopyToAsync(stream);
            stream.Position = 0;

            using (ExcelEngine excelEngine = new ExcelEngine())
            {
                IApplication application = excelEngine.Excel;
                
                try
                {
                    IWorkbook workbook = application.Workbooks.Open(stream);
                    IWorksheet worksheet = workbook.Worksheets[0];

                    // Check if template fits on one A4 page
                    IRange usedRange = worksheet.UsedRange;
                    int firstColumn = usedRange.Column;
                    int lastColumn = usedRange.End.Column;
                    int firstRow = usedRange.Row;
                    int lastRow = usedRange.End.Row;

                    // Verify content fits within A4 dimensions
                    if (lastColumn > 9)  // Beyond column I
                        return (false, "Template should not exceed column I");

                    if (firstColumn != 1)  // Starting column not A
                        return (false, "Template should start from column A");

                    // Verify page setup
                    if (worksheet.PageSetup.PaperSize != ExcelPaperSize.PaperA4)
                        return (false, "Template must be set up for A4 paper size");

                    // Count used rows to ensure reasonable page count
                    int rowCount = lastRow - firstRow + 1;
                    if (rowCount > 250)  // A4 can only fit so many rows
                        return (false, "Template content must fit on one A4 page");

                    return (true, "Template is valid");
                }
                catch (Exception ex)
                {
                    return (false, "Invalid template format: " + ex.Message);
                }
            }
        }

        public async Task<ExcelTemplate> SaveTemplate(IFormFile file, string userId)
        {
            using var ms = new MemoryStream();
            await file.CopyToAsync(ms);

            // Delete existing templates first
            var existingTemplates = _unitOfWork.ExcelTemplate.GetAll();
            foreach(var existingTemplate in existingTemplates)
            {
                _unitOfWork.ExcelTemplate.Remove(existingTemplate);
            }
            _unitOfWork.save();

            var template = new ExcelTemplate
            {
                Name = file.FileName,
                FileContent = ms.ToArray(),
                UploadedDate = DateTime.UtcNow,
                UploadedBy = userId
            };

            _unitOfWork.ExcelTemplate.Add(template);
            _unitOfWork.save();

            return template;
        }

    }
}
