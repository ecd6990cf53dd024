/*
 * Repository over BQTaskVariants, using the generic base for reads, adds and removals; update
 * marks a variant as modified for the next save.
 */
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.DataAccess.Data;

namespace QuaneNex.DataAccess.Repository
{
    public class BQTaskVariantRepository : Repository<BQTaskVariant>, IBQTaskVariantRepository
    {
        private ApplicationDbContext _db;
        public BQTaskVariantRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }
        public void update(BQTaskVariant obj)
        {
            _db.BQTaskVariants.Update(obj);
        }
    }
}
