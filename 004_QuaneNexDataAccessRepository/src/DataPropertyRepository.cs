using QuaneNex.DataAccess.Data;
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository
{
    public class DataPropertyRepository : Repository<DataProperty>, IDataPropertyRepository
    {
        private ApplicationDbContext _db;

        public DataPropertyRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }

        public void update(DataProperty obj)
        {
            _db.DataProperties.Update(obj);
        }
    }
}
