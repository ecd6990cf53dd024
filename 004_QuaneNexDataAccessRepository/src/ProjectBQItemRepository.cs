using QuaneNex.DataAccess.Data;
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository
{
    public class ProjectBQItemRepository : Repository<ProjectBQItem>, IProjectBQItemRepository
    {
        private ApplicationDbContext _db;

        public ProjectBQItemRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }

        public void update(ProjectBQItem obj)
        {
            _db.ProjectBQItems.Update(obj);
        }
    }
}
