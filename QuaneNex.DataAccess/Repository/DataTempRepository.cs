/*
 * Repository for DataTemp entities, inheriting generic reads and staging; update flags a DataTemp
 * as modified in the context until it saves.
 */
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.DataAccess.Data;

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
