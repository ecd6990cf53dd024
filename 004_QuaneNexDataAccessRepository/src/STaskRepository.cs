using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Options;
using QuaneNex.DataAccess.Data;
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.Models.ViewModels;

namespace QuaneNex.DataAccess.Repository
{
    public class STaskRepository : Repository<ScheduleTask>, ISTaskRepository
    {
        private ApplicationDbContext _db;

        public STaskRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }

        
        public void update(ScheduleTask obj)
        {
            _db.ScheduleTasks.Update(obj);
        }
    }
}
