/*
 * Declares the StandaloneBQItem repository: the inherited generic queries and an update method.
 */
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    public interface IStandaloneBQItemRepository : IRepository<StandaloneBQItem>
    {
        void update(StandaloneBQItem item);
    }
}
