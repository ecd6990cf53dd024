using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
	public interface IDataMaterialRepository : IRepository<DataMaterial>
	{
		void update(DataMaterial obj);
	}
}
