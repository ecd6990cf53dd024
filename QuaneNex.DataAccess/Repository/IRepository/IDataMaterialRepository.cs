/*
 * Declares the DataMaterial repository: the inherited generic queries and one update method.
 */
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    public interface IDataMaterialRepository : IRepository<DataMaterial>
    {
        void update(DataMaterial obj);
    }
}
