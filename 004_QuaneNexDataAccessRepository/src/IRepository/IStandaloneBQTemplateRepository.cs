using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    /// <summary>
    /// Repository interface for StandaloneBQTemplate entity
    /// </summary>
    public interface IStandaloneBQTemplateRepository : IRepository<StandaloneBQTemplate>
    {
        void update(StandaloneBQTemplate template);
    }
}
