using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Options;
using QuaneNex.DataAccess.Data;
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.Models.ViewModels;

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
