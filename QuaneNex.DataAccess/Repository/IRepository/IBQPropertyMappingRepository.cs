/*
 * Declares the BQPropertyMapping repository: the inherited generic queries and an update method.
 */
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    public interface IBQPropertyMappingRepository : IRepository<BQPropertyMapping>
    {
        void update(BQPropertyMapping obj);
    }
}
