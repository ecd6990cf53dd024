using QuaneNex.DataAccess.Data;
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository
{
    public class MaterialRepository : Repository<Material>, IMaterialRepository
    {
        private ApplicationDbContext _db;

        public MaterialRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }

        public void update(Material obj)
        {
            _db.Materials.Update(obj);
        }
    }
}
