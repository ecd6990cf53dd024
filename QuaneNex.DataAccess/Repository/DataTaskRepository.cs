/*
 * Repository for DataTask entities over the generic repository; update marks a DataTask as
 * modified, and nothing is written before the next save.
 */
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.DataAccess.Data;

namespace QuaneNex.DataAccess.Repository
{
    public class DataTaskRepository : Repository<DataTask>, IDataTaskRepository
    {
        private ApplicationDbContext _db;
        public DataTaskRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }
        public void update(DataTask obj)
        {
            _db.DataTasks.Update(obj);
        }
    }
}
