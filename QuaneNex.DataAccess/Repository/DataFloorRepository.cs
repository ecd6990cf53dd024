/*
 * Repository for DataFloor entities with the generic lookups and staging; update marks a DataFloor
 * modified, written when the context saves.
 */
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.DataAccess.Data;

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
