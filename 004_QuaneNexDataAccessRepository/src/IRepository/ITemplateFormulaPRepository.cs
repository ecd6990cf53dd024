using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
	public interface ITemplateFormulaPRepository : IRepository<TemplateFormulaP>
	{
		void update(TemplateFormulaP obj);
	}
}
