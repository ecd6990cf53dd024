using QuaneNex.DataAccess.Data;
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;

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
