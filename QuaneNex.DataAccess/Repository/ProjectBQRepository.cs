/*
 * Repository for ProjectBQ entities over the generic repository; update stages a ProjectBQ as
 * modified, written on the next save.
 */
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.DataAccess.Data;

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
