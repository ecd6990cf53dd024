using QuaneNex.DataAccess.Data;
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;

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
