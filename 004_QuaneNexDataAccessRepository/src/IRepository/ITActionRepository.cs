using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
	public interface ITActionRepository : IRepository<TemplateAction>
	{
		void update(TemplateAction obj);
	}
}
