/*
 * Repository for NORVOBEXProject entities; unlike most repositories here its method is spelled
 * Update, and it marks a project modified until the context saves.
 */
using QuaneNex.DataAccess.Repository.IRepository;
using Microsoft.EntityFrameworkCore;
using QuaneNex.Models;
using QuaneNex.DataAccess.Data;

namespace QuaneNex.DataAccess.Repository
{
    public class ProjectRepository : Repository<NORVOBEXProject>, IProjectRepository
    {
        private ApplicationDbContext _db;
        public ProjectRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }

        public void Update(NORVOBEXProject obj)
        {
            _db.Projects.Update(obj);

        }
    }
}
