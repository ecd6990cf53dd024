using Microsoft.EntityFrameworkCore;
using QuaneNex.DataAccess.Data;
using QuaneNex.Models;
using Syncfusion.XlsIO;

namespace QuaneNex.Services
{
    public interface IConstructionSheetReportService
    {
        byte[] GenerateExcelReport(int subtaskId);
    }
}
