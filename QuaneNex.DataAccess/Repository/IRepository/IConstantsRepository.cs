/*
 * Declares the Constants repository: the generic queries plus a lower-case update method.
 */
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    public interface IConstantsRepository : IRepository<Constants>
    {
        void update(Constants obj);
    }
}
