using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
	public interface ITTaskRepository : IRepository<TemplateTask>
	{
		void update(TemplateTask obj);
	}
}
