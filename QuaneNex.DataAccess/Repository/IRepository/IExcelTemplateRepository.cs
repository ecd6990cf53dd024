/*
 * Declares the ExcelTemplate repository: the inherited generic queries and an update method.
 */
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    public interface IExcelTemplateRepository : IRepository<ExcelTemplate>
    {
        void update(ExcelTemplate obj);
    }
}
