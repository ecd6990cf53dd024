/*
 * Repository for Property entities; its Update, capitalised, marks a property as modified, and the
 * change is written when SaveChanges runs.
 */
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.DataAccess.Data;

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
