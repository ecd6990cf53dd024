/*
 * Data access for DataProperty entities; reads and staging come from the generic base, and update
 * stages a property as modified for the next save.
 */
using QuaneNex.DataAccess.Repository.IRepository;
using QuaneNex.Models;
using QuaneNex.DataAccess.Data;

namespace QuaneNex.DataAccess.Repository
{
    public class DataPropertyRepository : Repository<DataProperty>, IDataPropertyRepository
    {
        private ApplicationDbContext _db;
        public DataPropertyRepository(ApplicationDbContext db) : base(db)
        {
            _db = db;
        }
        public void update(DataProperty obj)
        {
            _db.DataProperties.Update(obj);
        }
    }
}
