/*
 * Repository for FloorAction rows: queries and staging come from Repository<FloorAction>, and
 * update marks a whole FloorAction as modified so the next save writes it.
 */
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.DataAccess.Data;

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
