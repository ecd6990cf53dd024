/*
 * Declares the TemplateProperty repository: the inherited generic queries and an update method.
 */
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    public interface ITPropertyRepository : IRepository<TemplateProperty>
    {
        void update(TemplateProperty obj);
    }
}
