/*
 * Repository for Material entities built on Repository<Material>; update marks a material as
 * modified, pending until the shared context saves.
 */
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.DataAccess.Data;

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
