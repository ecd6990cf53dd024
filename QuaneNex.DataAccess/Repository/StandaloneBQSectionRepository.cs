/*
 * Data access for StandaloneBQSection entities: the generic base supplies lookups, adds and
 * removals, while update flags a section as modified for the next SaveChanges.
 */
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.DataAccess.Data;

namespace QuaneNex.DataAccess.Repository
{
    public class StandaloneBQSectionRepository : Repository<StandaloneBQSection>, IStandaloneBQSectionRepository
    {
        private ApplicationDbContext _db;
        public StandaloneBQSectionRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }
        public void update(StandaloneBQSection section)
        {
            _db.StandaloneBQSections.Update(section);
        }
    }
}
