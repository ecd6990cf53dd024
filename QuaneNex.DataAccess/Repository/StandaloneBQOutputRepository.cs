/*
 * Repository for StandaloneBQOutput entities, extending the generic repository; update marks an
 * output modified in the shared context, and the change is written on the next save.
 */
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.DataAccess.Data;

namespace QuaneNex.DataAccess.Repository
{
    public class StandaloneBQOutputRepository : Repository<StandaloneBQOutput>, IStandaloneBQOutputRepository
    {
        private ApplicationDbContext _db;
        public StandaloneBQOutputRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }
        public void update(StandaloneBQOutput output)
        {
            _db.StandaloneBQOutputs.Update(output);
        }
    }
}
