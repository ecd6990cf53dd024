/*
 * Declares the StandaloneBQOutput repository: the inherited generic queries and an update method.
 */
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    public interface IStandaloneBQOutputRepository : IRepository<StandaloneBQOutput>
    {
        void update(StandaloneBQOutput output);
    }
}
