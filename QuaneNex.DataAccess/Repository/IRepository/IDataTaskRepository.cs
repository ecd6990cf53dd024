/*
 * Declares the DataTask repository: the inherited generic queries and one update method.
 */
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    public interface IDataTaskRepository : IRepository<DataTask>
    {
        void update(DataTask obj);
    }
}
