/*
 * Declares the TemplateFormula repository: the inherited generic queries and an update method.
 */
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository {
    public interface ITemplateFormulaRepository : IRepository<TemplateFormula> {
        void update(TemplateFormula obj);
    }
}
