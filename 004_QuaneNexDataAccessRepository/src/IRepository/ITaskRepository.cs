using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
	public interface ITaskRepository :IRepository<ActionTask>
	{
		void update(ActionTask obj);
	}
}
