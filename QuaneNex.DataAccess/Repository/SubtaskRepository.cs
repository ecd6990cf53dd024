/*
 * Repository for Subtask entities with the generic reads and staging; update marks a subtask as
 * modified so the next SaveChanges writes it.
 */
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.DataAccess.Data;

namespace QuaneNex.DataAccess.Repository
{
    public class SubtaskRepository : Repository<Subtask>, ISubtaskRepository
    {
        private ApplicationDbContext _db;
        public SubtaskRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }
        public void update(Subtask obj)
        {
            _db.Subtasks.Update(obj);
        }
    }
}
