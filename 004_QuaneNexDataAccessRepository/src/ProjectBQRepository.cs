using QuaneNex.DataAccess.Data;
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository
{
    public class ProjectBQRepository : Repository<ProjectBQ>, IProjectBQRepository
    {
        private ApplicationDbContext _db;

        public ProjectBQRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }

        public void update(ProjectBQ obj)
        {
            _db.ProjectBQs.Update(obj);
        }
    }
}
