/*
 * Declares the TemplateAction repository: the inherited generic queries and an update method.
 */
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    public interface ITActionRepository : IRepository<TemplateAction>
    {
        void update(TemplateAction obj);
    }
}
