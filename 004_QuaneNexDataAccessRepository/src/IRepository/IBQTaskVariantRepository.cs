using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    /// <summary>
    /// Repository interface for BQTaskVariant entity
    /// </summary>
    public interface IBQTaskVariantRepository : IRepository<BQTaskVariant>
    {
        void update(BQTaskVariant obj);
    }
}
