using QuaneNex.DataAccess.Data;
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository
{
    public class BQItemRepository : Repository<BQItem>, IBQItemRepository
    {
        private ApplicationDbContext _db;

        public BQItemRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }

        public void update(BQItem obj)
        {
            _db.BQItems.Update(obj);
        }
    }
}
