using QuaneNex.DataAccess.Data;
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository
{
    public class ActionRepository : Repository<FloorAction>, IActionRepository
    {
        private ApplicationDbContext _db;

        public ActionRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }

        public void update(FloorAction obj)
        {
            _db.Actions.Update(obj);
        }
    }
}
