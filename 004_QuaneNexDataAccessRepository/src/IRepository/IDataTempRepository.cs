using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
	public interface IDataTempRepository : IRepository<DataTemp>
	{
		void update(DataTemp obj);
	}
}
