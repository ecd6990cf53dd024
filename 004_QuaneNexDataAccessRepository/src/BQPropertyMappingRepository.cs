using QuaneNex.DataAccess.Data;
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository
{
    public class BQPropertyMappingRepository : Repository<BQPropertyMapping>, IBQPropertyMappingRepository
    {
        private ApplicationDbContext _db;

        public BQPropertyMappingRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }

        public void update(BQPropertyMapping obj)
        {
            _db.BQPropertyMappings.Update(obj);
        }
    }
}
