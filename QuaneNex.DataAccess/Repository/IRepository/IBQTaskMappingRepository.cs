/*
 * Declares the BQTaskMapping repository: the inherited generic queries and an update method.
 */
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    public interface IBQTaskMappingRepository : IRepository<BQTaskMapping>
    {
        void update(BQTaskMapping obj);
    }
}
