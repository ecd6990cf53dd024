/*
 * Declares the TemplateFormulaP repository: the inherited generic queries and an update method.
 */
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository {
    public interface ITemplateFormulaPRepository : IRepository<TemplateFormulaP> {
        void update(TemplateFormulaP obj);
    }
}
