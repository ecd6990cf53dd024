/*
 * Repository for StandaloneBQTemplate entities, inheriting the generic reads, adds and removals;
 * update marks the given template as modified, and nothing reaches the database until the context
 * saves.
 */
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.DataAccess.Data;

namespace QuaneNex.DataAccess.Repository
{
    public class StandaloneBQTemplateRepository : Repository<StandaloneBQTemplate>, IStandaloneBQTemplateRepository
    {
        private ApplicationDbContext _db;
        public StandaloneBQTemplateRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }
        public void update(StandaloneBQTemplate template)
        {
            _db.StandaloneBQTemplates.Update(template);
        }
    }
}
