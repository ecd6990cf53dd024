using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    public interface ISTaskRepository : IRepository<ScheduleTask>
    {
        void update(ScheduleTask obj);
    }
}
