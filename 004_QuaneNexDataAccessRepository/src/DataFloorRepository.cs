using QuaneNex.DataAccess.Data;
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository
{
    public class DataFloorRepository : Repository<DataFloor>, IDataFloorRepository
    {
        private ApplicationDbContext _db;

        public DataFloorRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }

        public void update(DataFloor obj)
        {
            _db.DataFloors.Update(obj);
        }
    }
}
