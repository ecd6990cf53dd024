using QuaneNex.DataAccess.Data;
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository
{
    public class FloorRepository : Repository<Floor>, IFloorRepository
    {
        private ApplicationDbContext _db;

        public FloorRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }

        public void update(Floor obj)
        {
            _db.Floors.Update(obj);
        }
    }
}
