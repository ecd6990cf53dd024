/*
 * Data access for MappingBQProperty entities: the generic base supplies lookups, adds and
 * removals, and update flags a mapping modified so that SaveChanges writes it.
 */
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.DataAccess.Data;

namespace QuaneNex.DataAccess.Repository
{
    public class MappingBQPropertyRepository : Repository<MappingBQProperty>, IMappingBQPropertyRepository
    {
        private ApplicationDbContext _db;
        public MappingBQPropertyRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }
        public void update(MappingBQProperty obj)
        {
            _db.MappingBQProperties.Update(obj);
        }
    }
}
