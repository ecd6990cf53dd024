/*
 * Declares the Property repository; unlike most here, its method is spelled Update.
 */
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    public interface IPropertyRepository : IRepository<Property>
    {
        void Update(Property obj);
    }
}
