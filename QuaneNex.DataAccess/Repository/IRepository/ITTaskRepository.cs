/*
 * Declares the TemplateTask repository: the inherited generic queries and an update method.
 */
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    public interface ITTaskRepository : IRepository<TemplateTask>
    {
        void update(TemplateTask obj);
    }
}
