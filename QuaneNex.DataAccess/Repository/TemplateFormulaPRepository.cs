/*
 * Repository for TemplateFormulaP entities over the generic base; update marks one as modified,
 * and nothing is written until SaveChanges runs.
 */
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.DataAccess.Data;

namespace QuaneNex.DataAccess.Repository
{
    public class TemplateFormulaPRepository : Repository<TemplateFormulaP>, ITemplateFormulaPRepository
    {
        private ApplicationDbContext _db;
        public TemplateFormulaPRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }
        public void update(TemplateFormulaP obj)
        {
            _db.TemplateFormulasP.Update(obj);
        }
    }
}
