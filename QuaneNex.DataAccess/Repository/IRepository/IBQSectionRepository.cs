/*
 * Declares the BQSection repository: the inherited generic queries and an update method.
 */
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    public interface IBQSectionRepository : IRepository<BQSection>
    {
        void update(BQSection obj);
    }
}
