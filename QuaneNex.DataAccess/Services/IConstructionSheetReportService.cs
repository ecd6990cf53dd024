/*
 * Declares a report contract that turns one subtask into spreadsheet file bytes.
 */
namespace QuaneNex.Services
{
    public interface IConstructionSheetReportService
    {
        byte[] GenerateExcelReport(int subtaskId);
    }
}
