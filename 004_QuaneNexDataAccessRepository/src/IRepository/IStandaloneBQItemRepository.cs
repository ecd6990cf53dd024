using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    /// <summary>
    /// Repository interface for StandaloneBQItem entity
    /// </summary>
    public interface IStandaloneBQItemRepository : IRepository<StandaloneBQItem>
    {
        void update(StandaloneBQItem item);
    }
}
