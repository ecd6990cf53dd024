using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    /// <summary>
    /// Repository interface for BQSection entity
    /// </summary>
    public interface IBQSectionRepository : IRepository<BQSection>
    {
        void update(BQSection obj);
    }
}
