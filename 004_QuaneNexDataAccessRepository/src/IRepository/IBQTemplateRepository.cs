using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    /// <summary>
    /// Repository interface for BQTemplate entity
    /// </summary>
    public interface IBQTemplateRepository : IRepository<BQTemplate>
    {
        void update(BQTemplate obj);
    }
}
