using QuaneNex.DataAccess.Data;
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;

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
