/*
 * Repository for TemplateFormula entities, extending Repository<TemplateFormula> for reads and
 * staging; update flags a formula as modified for the next save.
 */
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.DataAccess.Data;

namespace QuaneNex.DataAccess.Repository
{
    public class TemplateFormulaRepository : Repository<TemplateFormula>, ITemplateFormulaRepository
    {
        private ApplicationDbContext _db;
        public TemplateFormulaRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }
        public void update(TemplateFormula obj)
        {
            _db.TemplateFormulas.Update(obj);
        }
    }
}
