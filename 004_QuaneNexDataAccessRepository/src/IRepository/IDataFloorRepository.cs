using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
	public interface IDataFloorRepository : IRepository<DataFloor>
	{
		void update(DataFloor obj);
	}
}
