/*
 * Declares the BQTemplate repository: the inherited generic queries and an update method.
 */
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    public interface IBQTemplateRepository : IRepository<BQTemplate>
    {
        void update(BQTemplate obj);
    }
}
