/*
 * Repository for BQItem entities: generic queries and staging come from the base, and update marks
 * an item modified until the next save.
 */
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.DataAccess.Data;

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
