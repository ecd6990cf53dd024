/*
 * Generic contract that every entity repository here extends. It offers synchronous and async
 * reads, with optional related data named in includeProperties, plus add and remove. It declares
 * no update or save: each derived interface adds its own update, and save sits on IUnitOfWork.
 */
using System.Linq.Expressions;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    public interface IRepository<T> where T : class
    {
        IEnumerable<T> GetAll(string? includeProperties = null);
        Task<IEnumerable<T>> GetAllAsync(string? includeProperties = null);
        T Get(Expression<Func<T, bool>> filter, string? includeProperties = null);
        Task<T?> GetAsync(Expression<Func<T, bool>> filter, string? includeProperties = null);
        IEnumerable<T> Where(Expression<Func<T, bool>> filter, string? includeProperties = null);
        Task<IEnumerable<T>> WhereAsync(Expression<Func<T, bool>> filter, string? includeProperties = null);
        void Add(T entity);
        void Remove(T entity);
        void RemoveRange(IEnumerable<T> entities);
    }
}
