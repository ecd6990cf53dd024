/*
 * Declares the BQTaskVariant repository: the inherited generic queries and an update method.
 */
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    public interface IBQTaskVariantRepository : IRepository<BQTaskVariant>
    {
        void update(BQTaskVariant obj);
    }
}
