using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
	public interface IMaterialRepository : IRepository<Material>
	{
		void update(Material obj);
	}
}
