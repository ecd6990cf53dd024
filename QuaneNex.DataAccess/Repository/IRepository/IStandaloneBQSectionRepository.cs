/*
 * Declares the StandaloneBQSection repository: the inherited generic queries and an update method.
 */
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    public interface IStandaloneBQSectionRepository : IRepository<StandaloneBQSection>
    {
        void update(StandaloneBQSection section);
    }
}
