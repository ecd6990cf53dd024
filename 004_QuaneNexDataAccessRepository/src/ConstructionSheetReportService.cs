using QuaneNex.DataAccess.Data;
using QuaneNex.DataAccess.Repository;
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.Services;
using Syncfusion.XlsIO;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

public class ConstructionSheetReportService : IConstructionSheetReportService
{
    private readonly IUnitOfWork _unitOfWork;

    public ConstructionSheetReportService(IUnitOfWork unitOfWork)
    {
        _unitOfWork = unitOfWork;
    }

    public byte[] GenerateExcelReport(int subtaskId)
    {
        var subtask = _unitOfWork.Subtask.Get(u => u.SubtaskId == subtaskId);
        if (subtask == null) return null;

        using var excelEngine = new ExcelEngine();
        var application = excelEngine.Excel;
        application.DefaultVersion = ExcelVersion.Excel2016;

        var workbook = application.Workbooks.Create(1);
        var worksheet = workbook.Worksheets[0];

        // Format worksheet
        worksheet.Range["A:B"].ColumnWidth = 30;
        worksheet.Range["A1:B1"].Merge();
        worksheet.Range["A1"].Text = "Construction Sheet Report";
        worksheet.Range["A1"].CellStyle.Font.Bold = true;
        worksheet.Range["A1"].CellStyle.Font.Size = 14;
        worksheet.Range["A1"].HorizontalAlignment = ExcelHAlign.HAlignCenter;

        // Add task details
        var task = _unitOfWork.Task.Get(u => u.TaskId == subtask.TaskId);
        int row = 3;

        AddDetailRow(worksheet, row++, "Task", task.Name);
        AddDetailRow(worksheet, row++, "Description", subtask.SubTaskD);
        AddDetailRow(worksheet, row++, "Start Time", subtask.StartTimeStamp.ToString("g"));
        AddDetailRow(worksheet, row++, "End Time", subtask.EndTimeStamp.ToString("g"));
        if (!string.IsNullOrEmpty(subtask.Comments))
        {
            AddDetailRow(worksheet, row++, "Comments", subtask.Comments);
        }

        // Add file details and image if available
        if (subtask.FileData != null)
        {
            AddDetailRow(worksheet, row++, "File Name", subtask.FileName ?? "N/A");

            if (subtask.FileContentType?.StartsWith("image/") == true)
            {
                worksheet.Range[$"A{row}:B{row}"].Merge();
                worksheet.Range[$"A{row}"].Text = "Attached Image:";
                worksheet.Range[$"A{row}"].CellStyle.Font.Bold = true;
                row++;

                try
                {
                    worksheet.SetRowHeight(row, 150); // Adjust height for image
                    var image = worksheet.Pictures.AddPicture(row, 1, new MemoryStream(subtask.FileData));
                    image.Width = 300;
                    image.Height = 200;
                    row += 4; // Advance row count for image + padding
                }
                catch (Exception ex)
                {
                    worksheet.Range[$"A{row}"].Text = $"Error displaying image: {ex.Message}";
                    row++;
                }
            }
        }

        // Border and align all contents
        var usedRange = worksheet.UsedRange;
        usedRange.BorderAround();
        usedRange.BorderInside();
        usedRange.CellStyle.VerticalAlignment = ExcelVAlign.VAlignCenter;

        using var stream = new MemoryStream();
        workbook.SaveAs(stream);
        return stream.ToArray();
    }

    private void AddDetailRow(IWorksheet worksheet, int row, string label, string value)
    {
        worksheet.Range[$"A{row}"].Text = label;
        worksheet.Range[$"A{row}"].CellStyle.Font.Bold = true;
        worksheet.Range[$"B{row}"].Text = value;
    }
}
