using QuaneNex.DataAccess.Data;
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository
{
    public class StandaloneBQItemRepository : Repository<StandaloneBQItem>, IStandaloneBQItemRepository
    {
        private ApplicationDbContext _db;

        public StandaloneBQItemRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }

        public void update(StandaloneBQItem item)
        {
            _db.StandaloneBQItems.Update(item);
        }
    }
}
