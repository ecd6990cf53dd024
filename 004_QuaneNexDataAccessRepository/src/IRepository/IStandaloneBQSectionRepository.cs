using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    /// <summary>
    /// Repository interface for StandaloneBQSection entity
    /// </summary>
    public interface IStandaloneBQSectionRepository : IRepository<StandaloneBQSection>
    {
        void update(StandaloneBQSection section);
    }
}
