using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Options;
using QuaneNex.DataAccess.Data;
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.Models.ViewModels;

namespace QuaneNex.DataAccess.Repository
{
    public class SubtaskRepository : Repository<Subtask>, ISubtaskRepository
    {
        private ApplicationDbContext _db;

        public SubtaskRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }

        
        public void update(Subtask obj)
        {
            _db.Subtasks.Update(obj);
        }
    }
}
