using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Options;
using QuaneNex.DataAccess.Data;
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.Models.ViewModels;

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
