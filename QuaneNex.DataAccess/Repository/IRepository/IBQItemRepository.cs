/*
 * Declares the BQItem repository: the inherited generic queries and an update method.
 */
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    public interface IBQItemRepository : IRepository<BQItem>
    {
        void update(BQItem obj);
    }
}
