/*
 * Declares the DataAction repository: the inherited generic queries and one update method.
 */
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    public interface IDataActionRepository : IRepository<DataAction>
    {
        void update(DataAction obj);
    }
}
