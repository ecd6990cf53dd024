using QuaneNex.DataAccess.Data;
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository
{
    public class StandaloneBQTemplateRepository : Repository<StandaloneBQTemplate>, IStandaloneBQTemplateRepository
    {
        private ApplicationDbContext _db;

        public StandaloneBQTemplateRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }

        public void update(StandaloneBQTemplate template)
        {
            _db.StandaloneBQTemplates.Update(template);
        }
    }
}
