using QuaneNex.DataAccess.Data;
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository
{
    public class BQTemplateRepository : Repository<BQTemplate>, IBQTemplateRepository
    {
        private ApplicationDbContext _db;

        public BQTemplateRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }

        public void update(BQTemplate obj)
        {
            _db.BQTemplates.Update(obj);
        }
    }
}
