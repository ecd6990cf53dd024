/*
 * Repository for BQSection entities built on the generic repository; update stages a section as
 * modified, written when the context next saves.
 */
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.DataAccess.Data;

namespace QuaneNex.DataAccess.Repository
{
    public class BQSectionRepository : Repository<BQSection>, IBQSectionRepository
    {
        private ApplicationDbContext _db;
        public BQSectionRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }
        public void update(BQSection obj)
        {
            _db.BQSections.Update(obj);
        }
    }
}
