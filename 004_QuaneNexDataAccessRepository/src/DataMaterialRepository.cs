using QuaneNex.DataAccess.Data;
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;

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
