using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    /// <summary>
    /// Repository interface for ExcelTemplate entity.
    /// </summary>
    public interface IExcelTemplateRepository : IRepository<ExcelTemplate>
    {
        void update(ExcelTemplate obj);
    }
}
