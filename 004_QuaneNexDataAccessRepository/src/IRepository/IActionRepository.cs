using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
	public interface IActionRepository : IRepository<FloorAction> 
	{
		void update(FloorAction obj);
	}
}
