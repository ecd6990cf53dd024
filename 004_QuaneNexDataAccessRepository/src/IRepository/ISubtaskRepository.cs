using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    public interface ISubtaskRepository : IRepository<Subtask>
    {
        void update(Subtask obj);
    }
}
