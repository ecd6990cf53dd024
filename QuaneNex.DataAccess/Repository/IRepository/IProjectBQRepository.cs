/*
 * Declares the ProjectBQ repository: the inherited generic queries and an update method.
 */
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    public interface IProjectBQRepository : IRepository<ProjectBQ>
    {
        void update(ProjectBQ obj);
    }
}
