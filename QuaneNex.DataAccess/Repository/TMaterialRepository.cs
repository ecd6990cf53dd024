/*
 * Repository for TemplateMaterial entities; the generic base supplies queries and staging, and
 * update marks a material modified pending the next save.
 */
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.DataAccess.Data;

namespace QuaneNex.DataAccess.Repository
{
    public class TMaterialRepository : Repository<TemplateMaterial>, ITMaterialRepository
    {
        private ApplicationDbContext _db;
        public TMaterialRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }
        public void update(TemplateMaterial obj)
        {
            _db.TemplateMaterials.Update(obj);
        }
    }
}
