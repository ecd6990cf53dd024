/*
 * Declares the TemplateMaterial repository: the inherited generic queries and an update method.
 */
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    public interface ITMaterialRepository : IRepository<TemplateMaterial>
    {
        void update(TemplateMaterial obj);
    }
}
