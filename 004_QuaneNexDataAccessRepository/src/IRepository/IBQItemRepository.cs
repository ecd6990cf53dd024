using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    /// <summary>
    /// Repository interface for BQItem entity
    /// </summary>
    public interface IBQItemRepository : IRepository<BQItem>
    {
        void update(BQItem obj);
    }
}
