/*
 * Declares the DataProperty repository: the inherited generic queries and one update method.
 */
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    public interface IDataPropertyRepository : IRepository<DataProperty>
    {
        void update(DataProperty obj);
    }
}
