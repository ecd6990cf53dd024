/*
 * Repository for TemplateTask entities over Repository<TemplateTask>; update stages a template
 * task as modified, written by the next SaveChanges.
 */
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.DataAccess.Data;

namespace QuaneNex.DataAccess.Repository
{
    public class TTaskRepository : Repository<TemplateTask>, ITTaskRepository
    {
        private ApplicationDbContext _db;
        public TTaskRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }
        public void update(TemplateTask obj)
        {
            _db.TemplateTasks.Update(obj);
        }
    }
}
