using QuaneNex.DataAccess.Data;
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;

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
