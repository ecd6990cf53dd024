using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    /// <summary>
    /// Repository interface for Subtask entity operations
    /// </summary>
    public interface ISubtaskRepository : IRepository<Subtask>
    {
        /// <summary>
        /// Update a subtask entity
        /// </summary>
        /// <param name="obj">Subtask to update</param>
        void update(Subtask obj);
    }
}
