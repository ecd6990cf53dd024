/*
 * Declares the DataTemp repository: the inherited generic queries and one update method.
 */
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    public interface IDataTempRepository : IRepository<DataTemp>
    {
        void update(DataTemp obj);
    }
}
