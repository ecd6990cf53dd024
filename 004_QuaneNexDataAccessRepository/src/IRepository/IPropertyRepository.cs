using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
	public interface IPropertyRepository : IRepository<Property>
	{
		void Update(Property obj);
	}
}
