/*
 * Declares the Material repository: the inherited generic queries and an update method.
 */
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    public interface IMaterialRepository : IRepository<Material>
    {
        void update(Material obj);
    }
}
