/*
 * Repository for Constants entities, extending Repository<Constants> for reads, adds and removals;
 * update marks a record modified, and the change is written on save.
 */
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.DataAccess.Data;

namespace QuaneNex.DataAccess.Repository
{
    public class ConstantsRepository : Repository<Constants>, IConstantsRepository
    {
        private ApplicationDbContext _db;
        public ConstantsRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }
        public void update(Constants obj)
        {
            _db.Constants.Update(obj);
        }
    }
}
