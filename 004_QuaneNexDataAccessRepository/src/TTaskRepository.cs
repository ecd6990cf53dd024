using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Options;
using QuaneNex.DataAccess.Data;
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.Models.ViewModels;

namespace QuaneNex.DataAccess.Repository
{
    public class TTaskRepository : Repository<TemplateTask>, ITTaskRepository
    {
        private ApplicationDbContext _db;

        public TTaskRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }

        
        public void update(TemplateTask obj)
        {
            _db.TemplateTasks.Update(obj);
        }
    }
}
