/*
 * Tests TemplateService's validation and saving of Excel templates, and
 * ConstructionSheetReportService's report output, using workbooks built in memory with
 * OfficeOpenXml. Workbook makes by default a file the validator accepts, and each parameter breaks
 * one rule at a time. Report tests add TransactionSchedule rows to a subtask from
 * TestDatabase.AddSubtask and read the produced workbook back cell by cell.
 */
using OfficeOpenXml;
using QuaneNex.DataAccess.Repository;
using QuaneNex.Models;

namespace QuaneNex.Tests;

public class ServiceTests(TestDatabase database) : IClassFixture<TestDatabase>
{
    /// <summary>
    /// The default sheet name and A1 title are the values the validator requires; A2 holds the
    /// version that SaveTemplate stores.
    /// </summary>
    static byte[] Workbook(string sheet = "Template", string title = "NORVOBEX Excel Input Template")
    {
        using var package = new ExcelPackage();
        var ws = package.Workbook.Worksheets.Add(sheet);
        ws.Cells["A1"].Value = title;
        ws.Cells["A2"].Value = "v2.1";
        return package.GetAsByteArray();
    }

    [Fact]
    public async Task TemplateServiceValidatesAndSavesTemplate()
    {
        var unitOfWork = new UnitOfWork(database.NewContext());
        var service = new TemplateService(unitOfWork);
        var bytes = Workbook();

        // A valid file returns true with an empty message, not null.
        Assert.Equal((true, string.Empty), await service.ValidateTemplate(TestDatabase.File(bytes)));
        var saved = await service.SaveTemplate(TestDatabase.File(bytes), "admin-1");

        var read = new UnitOfWork(database.NewContext()).ExcelTemplate.Get(t => t.Id == saved.Id);
        // Version comes from A2, the name from A1 and the uploader from the argument.
        Assert.Equal(("v2.1", "admin-1", "NORVOBEX Excel Input Template"), (read.Version, read.UploadedBy, read.Name));
        Assert.Equal(bytes, read.FileContent);
    }

    [Fact]
    public async Task TemplateServiceRefusesEachBrokenRule()
    {
        var service = new TemplateService(new UnitOfWork(database.NewContext()));
        Assert.Equal("No file uploaded", (await service.ValidateTemplate(null!)).ErrorMessage);
        // A zero-length file gets the same message as a missing one.
        Assert.Equal("No file uploaded", (await service.ValidateTemplate(TestDatabase.File([]))).ErrorMessage);
        // The content is a valid workbook, so only the .xls name can cause this refusal.
        Assert.Equal("Only Excel (.xlsx) files are accepted", (await service.ValidateTemplate(TestDatabase.File(Workbook(), "template.xls"))).ErrorMessage);
        // 5 × 1024 × 1024 + 1 = 5,242,881 bytes of zeros; this is not a workbook, so getting the
        // size message shows size is checked before the file is parsed.
        Assert.Equal("File size should not exceed 5 MB", (await service.ValidateTemplate(TestDatabase.File(new byte[5 * 1024 * 1024 + 1]))).ErrorMessage);
        Assert.Equal("Worksheet must be named 'Template'", (await service.ValidateTemplate(TestDatabase.File(Workbook(sheet: "Sheet1")))).ErrorMessage);
        Assert.Equal("Cell A1 must contain 'NORVOBEX Excel Input Template'", (await service.ValidateTemplate(TestDatabase.File(Workbook(title: "Other")))).ErrorMessage);
        // Three bytes that are not a workbook fail parsing, and the parser's message is appended
        // after the prefix.
        var (isValid, message) = await service.ValidateTemplate(TestDatabase.File([1, 2, 3]));
        Assert.False(isValid);
        Assert.StartsWith("Invalid Excel file: ", message);
    }

    [Fact]
    public void ReportListsTheSubtasksLiveRecords()
    {
        using var db = database.NewContext();
        var subtask = TestDatabase.AddSubtask(new UnitOfWork(db));
        db.TransactionSchedules.AddRange(
            new TransactionSchedule { SubtaskId = subtask.SubtaskId, PropertyName = "Qty", OldValue = "12.5", NewValue = "10", ChangedBy = "site", ChangedDate = new DateTime(2026, 3, 4, 5, 6, 7, DateTimeKind.Utc) },
            new TransactionSchedule { SubtaskId = subtask.SubtaskId, PropertyName = "Removed", IsDeleted = true });
        db.SaveChanges();

        // A new context makes the report read the rows just saved, not the tracked copies.
        var bytes = new ConstructionSheetReportService(database.NewContext()).GenerateExcelReport(subtask.SubtaskId);

        using var package = new ExcelPackage(new MemoryStream(bytes));
        var ws = package.Workbook.Worksheets["Construction Sheet"];
        // The title joins the floor and action names AddSubtask creates.
        Assert.Equal("Construction Sheet: Level 1 - Data Input", ws.Cells[1, 1].Text);
        Assert.Equal("ChangeAmount", ws.Cells[3, 5].Text);
        // ChangeAmount is new minus old: 10 − 12.5 = −2.5. The UTC time is printed as yyyy-MM-dd
        // HH:mm:ss.
        Assert.Equal(("Qty", "12.5", "10", -2.5, "site", "2026-03-04 05:06:07"),
            (ws.Cells[4, 2].Text, ws.Cells[4, 3].Text, ws.Cells[4, 4].Text, Convert.ToDouble(ws.Cells[4, 5].Value), ws.Cells[4, 6].Text, ws.Cells[4, 7].Text));
        // Row 5 is empty because the only other record is marked deleted.
        Assert.Equal("", ws.Cells[5, 2].Text);
    }

    [Fact]
    public void ReportThrowsForMissingSubtaskOrNoRecords()
    {
        using var db = database.NewContext();
        var subtask = TestDatabase.AddSubtask(new UnitOfWork(db));
        var service = new ConstructionSheetReportService(db);
        // Assert.Throws needs the exact type, so both failures are thrown as plain Exception and
        // told apart by message.
        Assert.Equal("Subtask not found", Assert.Throws<Exception>(() => service.GenerateExcelReport(-1)).Message);
        // The subtask exists but has no change records, which gives the second message.
        Assert.Equal("No change records found for this subtask", Assert.Throws<Exception>(() => service.GenerateExcelReport(subtask.SubtaskId)).Message);
    }
}
