/*
 * Repository for ExcelTemplate rows, through which TemplateService adds uploads; update marks a
 * template modified, written when the context next saves.
 */
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.DataAccess.Data;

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
