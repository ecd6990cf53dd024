/*
 * Declares the MappingBQProperty repository: the inherited generic queries and an update method.
 */
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    public interface IMappingBQPropertyRepository : IRepository<MappingBQProperty>
    {
        void update(MappingBQProperty obj);
    }
}
