using QuaneNex.DataAccess.Data;
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository
{
    public class DataActionRepository : Repository<DataAction>, IDataActionRepository
    {
        private ApplicationDbContext _db;

        public DataActionRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }

        public void update(DataAction obj)
        {
            _db.DataActions.Update(obj);
        }
    }
}
