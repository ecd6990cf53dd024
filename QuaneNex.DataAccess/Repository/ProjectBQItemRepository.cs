/*
 * Repository for ProjectBQItem entities with the inherited queries and staging; update marks an
 * item modified so the next SaveChanges writes it.
 */
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.DataAccess.Data;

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
