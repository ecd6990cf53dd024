/*
 * Declares the NORVOBEXProject repository; unlike most here, its method is spelled Update.
 */
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    public interface IProjectRepository : IRepository<NORVOBEXProject>
    {
        void Update(NORVOBEXProject obj);
    }
}
