using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
	public interface IDataPropertyRepository : IRepository<DataProperty>
	{
		void update(DataProperty obj);
	}
}
