using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
	public interface ITemplateFormulaRepository: IRepository<TemplateFormula>
	{
		void update(TemplateFormula obj);
	}
}
