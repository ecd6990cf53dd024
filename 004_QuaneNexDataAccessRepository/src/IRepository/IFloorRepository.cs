using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
	public interface IFloorRepository : IRepository<Floor>
	{
		void update(Floor obj);
	}
}
