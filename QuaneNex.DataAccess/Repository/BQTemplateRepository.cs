/*
 * Repository for BQTemplate entities; the base class supplies queries and staging, and update
 * marks a template modified pending the next SaveChanges.
 */
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.DataAccess.Data;

namespace QuaneNex.DataAccess.Repository
{
    public class BQTemplateRepository : Repository<BQTemplate>, IBQTemplateRepository
    {
        private ApplicationDbContext _db;
        public BQTemplateRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }
        public void update(BQTemplate obj)
        {
            _db.BQTemplates.Update(obj);
        }
    }
}
