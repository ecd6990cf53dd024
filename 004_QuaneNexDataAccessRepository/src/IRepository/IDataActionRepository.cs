using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
	public interface IDataActionRepository : IRepository<DataAction>
	{
		void update(DataAction obj);
	}
}
