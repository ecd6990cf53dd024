/*
 * Declares the ScheduleTask repository that IUnitOfWork exposes as ScheduleTask, plus update.
 */
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    public interface ISTaskRepository : IRepository<ScheduleTask>
    {
        void update(ScheduleTask obj);
    }
    
}
