using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Options;
using QuaneNex.DataAccess.Data;
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.Models.ViewModels;

namespace QuaneNex.DataAccess.Repository
{
    public class TActionRepository : Repository<TemplateAction>, ITActionRepository
    {
        private ApplicationDbContext _db;

        public TActionRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }

        
        public void update(TemplateAction obj)
        {
            _db.TemplateActions.Update(obj);
        }
    }
}
