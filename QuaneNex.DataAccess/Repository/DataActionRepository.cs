/*
 * Data access for DataAction entities through the generic repository; update flags a DataAction as
 * modified so the next save writes it.
 */
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.DataAccess.Data;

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
