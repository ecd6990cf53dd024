using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Options;
using QuaneNex.DataAccess.Data;
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.Models.ViewModels;

namespace QuaneNex.DataAccess.Repository
{
    public class TPropertyRepository : Repository<TemplateProperty>, ITPropertyRepository
    {
        private ApplicationDbContext _db;

        public TPropertyRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }

        
        public void update(TemplateProperty obj)
        {
            _db.TemplateProperties.Update(obj);
        }
    }
}
