/*
 * Repository for DataMaterial rows: Repository<DataMaterial> provides the queries, adds and
 * removals, and update marks a row modified until SaveChanges commits it.
 */
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.DataAccess.Data;

namespace QuaneNex.DataAccess.Repository
{
    public class DataMaterialRepository : Repository<DataMaterial>, IDataMaterialRepository
    {
        private ApplicationDbContext _db;
        public DataMaterialRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }
        public void update(DataMaterial obj)
        {
            _db.DataMaterials.Update(obj);
        }
    }
}
