/*
 * Declares the StandaloneBQTemplate repository: the inherited generic queries plus one update
 * method.
 */
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    public interface IStandaloneBQTemplateRepository : IRepository<StandaloneBQTemplate>
    {
        void update(StandaloneBQTemplate template);
    }
}
