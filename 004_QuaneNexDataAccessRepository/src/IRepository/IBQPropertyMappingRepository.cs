using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    /// <summary>
    /// Repository interface for BQPropertyMapping entity
    /// </summary>
    public interface IBQPropertyMappingRepository : IRepository<BQPropertyMapping>
    {
        void update(BQPropertyMapping obj);
    }
}
