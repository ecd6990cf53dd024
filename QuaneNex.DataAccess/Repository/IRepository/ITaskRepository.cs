/*
 * Declares the ActionTask repository that IUnitOfWork exposes as Task, plus update.
 */
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository {
    public interface ITaskRepository : IRepository<ActionTask> {
        void update(ActionTask obj);
    }
}
