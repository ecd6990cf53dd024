/*
 * Declares the ProjectBQItem repository: the inherited generic queries and an update method.
 */
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    public interface IProjectBQItemRepository : IRepository<ProjectBQItem>
    {
        void update(ProjectBQItem obj);
    }
}
