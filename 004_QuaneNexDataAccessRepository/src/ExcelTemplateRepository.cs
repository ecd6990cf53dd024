using QuaneNex.DataAccess.Data;
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository
{
    public class ExcelTemplateRepository : Repository<ExcelTemplate>, IExcelTemplateRepository
    {
        private ApplicationDbContext _db;

        public ExcelTemplateRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }

        public void update(ExcelTemplate obj)
        {
            _db.ExcelTemplates.Update(obj);
        }
    }
}
