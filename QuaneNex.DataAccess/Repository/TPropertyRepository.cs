/*
 * Repository for TemplateProperty entities with inherited lookups, adds and removals; update marks
 * a property modified until the context saves.
 */
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.DataAccess.Data;

namespace QuaneNex.DataAccess.Repository
{
    public class TPropertyRepository : Repository<TemplateProperty>, ITPropertyRepository
    {
        private ApplicationDbContext _db;
        public TPropertyRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }
        public void update(TemplateProperty obj)
        {
            _db.TemplateProperties.Update(obj);
        }
    }
}
