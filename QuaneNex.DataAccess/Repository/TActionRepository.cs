/*
 * Data access for TemplateAction entities; inherited methods cover lookups, adds and removals, and
 * update flags an action as modified for the next save.
 */
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.DataAccess.Data;

namespace QuaneNex.DataAccess.Repository
{
    public class TActionRepository : Repository<TemplateAction>, ITActionRepository
    {
        private ApplicationDbContext _db;
        public TActionRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }
        public void update(TemplateAction obj)
        {
            _db.TemplateActions.Update(obj);
        }
    }
}
