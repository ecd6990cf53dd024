using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Options;
using QuaneNex.DataAccess.Data;
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.Models.ViewModels;

namespace QuaneNex.DataAccess.Repository
{
    public class TMaterialRepository : Repository<TemplateMaterial>, ITMaterialRepository
    {
        private ApplicationDbContext _db;

        public TMaterialRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }

        
        public void update(TemplateMaterial obj)
        {
            _db.TemplateMaterials.Update(obj);
        }
    }
}
