/*
 * Repository over StandaloneBQItems; reads and staging are inherited from
 * Repository<StandaloneBQItem>, and update attaches an item as modified, pending until the context
 * saves.
 */
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.DataAccess.Data;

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
