using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository {
    /// <summary>
    /// Declares the Floor repository: the inherited generic queries and a lower-case update method.
    /// </summary>
    public interface IFloorRepository : IRepository<Floor>
    {
        void update(Floor obj);
    }
}
