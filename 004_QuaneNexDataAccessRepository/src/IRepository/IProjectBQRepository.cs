using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    /// <summary>
    /// Repository interface for ProjectBQ entity
    /// </summary>
    public interface IProjectBQRepository : IRepository<ProjectBQ>
    {
        void update(ProjectBQ obj);
    }
}
