using QuaneNex.DataAccess.Data;
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;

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
