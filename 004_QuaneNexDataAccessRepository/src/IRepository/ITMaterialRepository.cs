using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
	public interface ITMaterialRepository : IRepository<TemplateMaterial>
	{
		void update(TemplateMaterial obj);
	}
}
