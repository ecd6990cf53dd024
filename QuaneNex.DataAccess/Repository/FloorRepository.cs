/*
 * Repository for Floor entities; the reminder job queries floors through its inherited Where, and
 * update marks a floor as modified for the next save.
 */
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.DataAccess.Data;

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
