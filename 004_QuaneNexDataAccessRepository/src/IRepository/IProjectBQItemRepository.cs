using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    /// <summary>
    /// Repository interface for ProjectBQItem entity
    /// </summary>
    public interface IProjectBQItemRepository : IRepository<ProjectBQItem>
    {
        void update(ProjectBQItem obj);
    }
}
