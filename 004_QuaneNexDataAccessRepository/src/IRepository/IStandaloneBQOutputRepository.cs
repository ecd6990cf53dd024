using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    /// <summary>
    /// Repository interface for StandaloneBQOutput entity
    /// </summary>
    public interface IStandaloneBQOutputRepository : IRepository<StandaloneBQOutput>
    {
        void update(StandaloneBQOutput output);
    }
}
