using QuaneNex.DataAccess.Data;
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;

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
