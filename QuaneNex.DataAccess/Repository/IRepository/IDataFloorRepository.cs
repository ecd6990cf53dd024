/*
 * Declares the DataFloor repository: the inherited generic queries and one update method.
 */
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    public interface IDataFloorRepository : IRepository<DataFloor>
    {
        void update(DataFloor obj);
    }
}
