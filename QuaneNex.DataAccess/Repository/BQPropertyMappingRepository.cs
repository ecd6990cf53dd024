/*
 * Data access for BQPropertyMapping rows; the base repository provides reads, adds and removals,
 * and update flags a mapping as modified so SaveChanges writes it.
 */
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.DataAccess.Data;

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
