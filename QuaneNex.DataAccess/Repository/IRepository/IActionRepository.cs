/*
 * Declares the FloorAction repository that IUnitOfWork exposes as Action, plus update.
 */
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    public interface IActionRepository : IRepository<FloorAction>
    {
        void update(FloorAction obj);
    }
}
