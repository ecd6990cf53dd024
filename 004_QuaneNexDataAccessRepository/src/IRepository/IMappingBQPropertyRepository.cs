using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    /// <summary>
    /// Repository interface for MappingBQProperty entity
    /// </summary>
    public interface IMappingBQPropertyRepository : IRepository<MappingBQProperty>
    {
        void update(MappingBQProperty obj);
    }
}
