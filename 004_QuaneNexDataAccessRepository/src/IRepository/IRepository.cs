using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace QuaneNex.DataAccess.Repository.IRepository
{
	public interface IRepository<T> where T: class
	{
		IEnumerable<T> GetAll(string? includeProperties = null);
		Task<IEnumerable<T>> GetAllAsync(string? includeProperties = null);
		T Get(Expression<Func<T, bool>> filter, string? includeProperties = null);
		Task<T> GetAsync(Expression<Func<T, bool>> filter, string? includeProperties = null);
        IEnumerable<T> Where(Expression<Func<T, bool>> filter, string? includeProperties = null);
		Task<IEnumerable<T>> WhereAsync(Expression<Func<T, bool>> filter, string? includeProperties = null);
		void Add(T entity);
		void Remove(T entity);
        void RemoveRange(IEnumerable<T> entities);
	}
}
