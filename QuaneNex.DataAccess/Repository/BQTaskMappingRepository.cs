/*
 * Repository for BQTaskMapping entities: inherited methods cover lookups and staging, and update
 * marks a mapping modified; nothing is written before SaveChanges runs.
 */
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.DataAccess.Data;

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
