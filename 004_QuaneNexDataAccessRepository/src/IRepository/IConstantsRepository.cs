using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
	public interface IConstantsRepository : IRepository<Constants>
	{
		void update(Constants obj);
	}
}
