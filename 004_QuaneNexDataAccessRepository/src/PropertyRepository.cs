using QuaneNex.DataAccess.Data;
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
namespace QuaneNex.DataAccess.Repository
{
    public class PropertyRepository : Repository<Property>, IPropertyRepository
    {
        private ApplicationDbContext _db;

        public PropertyRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }

        public void Update(Property obj)
        {
            _db.Properties.Update(obj);
        }
    }
}
