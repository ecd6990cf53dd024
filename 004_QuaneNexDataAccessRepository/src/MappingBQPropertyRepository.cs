using QuaneNex.DataAccess.Data;
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;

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
