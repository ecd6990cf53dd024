using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    public interface IBQTaskMappingRepository : IRepository<BQTaskMapping>
    {
        void update(BQTaskMapping obj);
    }
}
