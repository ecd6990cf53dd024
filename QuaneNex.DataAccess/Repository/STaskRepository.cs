/*
 * Repository for ScheduleTask entities, using the context's ScheduleTask set; update marks a task
 * modified, pending until the next save.
 */
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.DataAccess.Data;

namespace QuaneNex.DataAccess.Repository
{
    public class STaskRepository : Repository<ScheduleTask>, ISTaskRepository
    {
        private ApplicationDbContext _db;
        public STaskRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }
        public void update(ScheduleTask obj)
        {
            _db.ScheduleTasks.Update(obj);
        }
    }
}
