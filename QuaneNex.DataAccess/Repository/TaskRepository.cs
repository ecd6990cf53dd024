/*
 * Repository for ActionTask entities, exposed as Task on the unit of work; update marks a task
 * modified until the context saves.
 */
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.DataAccess.Data;

namespace QuaneNex.DataAccess.Repository
{
    public class TaskRepository : Repository<ActionTask>, ITaskRepository
    {
        private ApplicationDbContext _db;
        public TaskRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }
        public void update(ActionTask obj)
        {
            _db.Tasks.Update(obj);
        }
    }
}
