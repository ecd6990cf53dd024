using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
	public interface IProjectRepository : IRepository<NORVOBEXProject>
	{
		void Update(NORVOBEXProject obj);
	}
}
