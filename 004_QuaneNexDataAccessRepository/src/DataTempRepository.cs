using QuaneNex.DataAccess.Data;
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository
{
    public class DataTempRepository : Repository<DataTemp>, IDataTempRepository
    {
        private ApplicationDbContext _db;

        public DataTempRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }

        public void update(DataTemp obj)
        {
            _db.DataTemps.Update(obj);
        }
    }
}
