/*
 * Builds a one-sheet Excel workbook, returned as bytes, that lists every non-deleted transaction
 * schedule record of a subtask. The subtask is loaded with its action task and floor action so
 * that row 1 can show the floor and action names. Row 3 holds bold, centred headers, and each
 * record fills one row from row 4 down. A missing subtask, or a subtask with no records, throws
 * instead of producing a workbook.
 */
using System;
using QuaneNex.Models;
using QuaneNex.DataAccess.Data;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using Microsoft.EntityFrameworkCore;
using System.Linq;
using QuaneNex.Services;

public class ConstructionSheetReportService : IConstructionSheetReportService
{
    private readonly ApplicationDbContext _db;

    public ConstructionSheetReportService(ApplicationDbContext db)
    {
        _db = db;
    }

    public byte[] GenerateExcelReport(int subtaskId)
    {
        var subtask = _db.Subtasks
            .Include(s => s.ActionTask)
            .ThenInclude(a => a.FloorAction)
            .ThenInclude(f => f.Floor)
            .FirstOrDefault(s => s.SubtaskId == subtaskId);
        if (subtask == null) throw new Exception("Subtask not found");

        var changes = _db.TransactionSchedules
            .Where(c => c.SubtaskId == subtaskId && !c.IsDeleted)
            .ToList();

        if (changes.Count == 0)
            throw new Exception("No change records found for this subtask");

        using (var package = new ExcelPackage())
        {
            var ws = package.Workbook.Worksheets.Add("Construction Sheet");

            var floorName = subtask.ActionTask.FloorAction.Floor.Name;
            var actionName = subtask.ActionTask.FloorAction.Name;

            ws.Cells[1, 1].Value = $"Construction Sheet: {floorName} - {actionName}";
            ws.Cells[1, 1].Style.Font.Bold = true;
            ws.Cells[1, 1].Style.Font.Size = 14;

            var headers = new[] { "TransactionId", "PropertyName", "OldValue", "NewValue", "ChangeAmount", "ChangedBy", "ChangedDate" };
            for (int i = 0; i < headers.Length; i++)
            {
                var cell = ws.Cells[3, i + 1];
                cell.Value = headers[i];
                cell.Style.Font.Bold = true;
                cell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            }

            int row = 4;
            foreach (var c in changes)
            {
                // Null or non-numeric values count as 0, using current-culture parsing. Old "12.5"
                // and new "10" give -2.5 in red, old "n/a" and new "4" give 4 in green, and equal
                // values stay uncoloured. Columns 3 and 4 still show the original text.
                double oldVal = double.TryParse(c.OldValue, out var ov) ? ov : 0;
                double newVal = double.TryParse(c.NewValue, out var nv) ? nv : 0;
                double changeVal = newVal - oldVal;

                ws.Cells[row, 1].Value = c.TransactionId;
                ws.Cells[row, 2].Value = c.PropertyName;
                ws.Cells[row, 3].Value = c.OldValue;
                ws.Cells[row, 4].Value = c.NewValue;
                ws.Cells[row, 5].Value = changeVal;
                ws.Cells[row, 6].Value = c.ChangedBy;
                ws.Cells[row, 7].Value = c.ChangedDate?.ToString("yyyy-MM-dd HH:mm:ss");

                if (changeVal > 0)
                    ws.Cells[row, 5].Style.Font.Color.SetColor(System.Drawing.Color.Green);
                else if (changeVal < 0)
                    ws.Cells[row, 5].Style.Font.Color.SetColor(System.Drawing.Color.Red);

                row++;
            }

            // Dimension spans from A1 to the last filled cell, so every written column is sized to
            // its widest text.
            ws.Cells[ws.Dimension.Address].AutoFitColumns();

            return package.GetAsByteArray();
        }
    }
}
