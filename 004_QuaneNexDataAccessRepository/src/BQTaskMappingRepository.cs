using QuaneNex.DataAccess.Data;
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository
{
    public class BQTaskMappingRepository : Repository<BQTaskMapping>, IBQTaskMappingRepository
    {
        private ApplicationDbContext _db;

        public BQTaskMappingRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }

        public void update(BQTaskMapping obj)
        {
            _db.BQTaskMappings.Update(obj);
        }
    }
}
