/*
 * Generic EF Core repository that every entity repository here extends: it wraps the DbSet for T
 * from the injected context and offers filtered and unfiltered reads, each sync or async, plus
 * staging of adds and removals. Each read builds a query, applies an optional comma-separated list
 * of navigation paths to eager-load, and runs it at once, so callers get materialised results
 * rather than composable queries. Add and Remove only change tracking state; rows are written when
 * the context's SaveChanges runs, as UnitOfWork.save does.
 */
using QuaneNex.DataAccess.Repository.IRepository;
using Microsoft.EntityFrameworkCore;
using QuaneNex.Models;
using QuaneNex.DataAccess.Data;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace QuaneNex.DataAccess.Repository
{
    public class Repository<T> : IRepository<T> where T : class
    {
        private readonly ApplicationDbContext _db;
        /// <summary>
        /// Set once from the context and internal, so code in this assembly can use it directly;
        /// every query and change in this class goes through it.
        /// </summary>
        internal DbSet<T> dbSet;
        public Repository(ApplicationDbContext db)
        {
            _db = db;

            this.dbSet = _db.Set<T>();
        }
        public void Add(T entity)
        {
            dbSet.Add(entity);
        }

        /// <summary>
        /// Returns the first match of filter, or null when nothing matches. includeProperties is
        /// split on commas with empty entries dropped but not trimmed, so "A,,B" includes two paths
        /// while "A, B" passes " B" with its leading space. Dotted paths such as "A.B" load nested
        /// navigations.
        /// </summary>
        public T Get(Expression<Func<T, bool>> filter, string? includeProperties = null)
        {
            IQueryable<T> query = dbSet;
            query = query.Where(filter);
            if (!string.IsNullOrEmpty(includeProperties))
            {
                foreach (var includeProp in includeProperties
                    .Split(new char[] { ',' },
                    StringSplitOptions.RemoveEmptyEntries))
                {
                    query = query.Include(includeProp);
                }
            }
            return query.FirstOrDefault();
        }

        /// <summary>
        /// Same query as Get, awaited, so the first matching entity or null comes back without
        /// blocking the thread.
        /// </summary>
        public async Task<T?> GetAsync(Expression<Func<T, bool>> filter, string? includeProperties = null)
        {
            IQueryable<T> query = dbSet;
            query = query.Where(filter);
            if (!string.IsNullOrEmpty(includeProperties))
            {
                foreach (var includeProp in includeProperties
                    .Split(new char[] { ',' },
                    StringSplitOptions.RemoveEmptyEntries))
                {
                    query = query.Include(includeProp);
                }
            }
            return await query.FirstOrDefaultAsync();
        }

        /// <summary>
        /// Unlike LINQ's Where, this runs the query at once with ToList, so any further filtering
        /// by the caller happens in memory on the returned list.
        /// </summary>
        public IEnumerable<T> Where(Expression<Func<T, bool>> filter, string? includeProperties = null)
        {
            IQueryable<T> query = dbSet;
            query = query.Where(filter);
            if (!string.IsNullOrEmpty(includeProperties))
            {
                foreach (var includeProp in includeProperties
                    .Split(new char[] { ',' },
                    StringSplitOptions.RemoveEmptyEntries))
                {
                    query = query.Include(includeProp);
                }
            }
            return query.ToList();
        }

        public async Task<IEnumerable<T>> WhereAsync(Expression<Func<T, bool>> filter, string? includeProperties = null)
        {
            IQueryable<T> query = dbSet;
            query = query.Where(filter);
            if (!string.IsNullOrEmpty(includeProperties))
            {
                foreach (var includeProp in includeProperties
                    .Split(new char[] { ',' },
                    StringSplitOptions.RemoveEmptyEntries))
                {
                    query = query.Include(includeProp);
                }
            }
            return await query.ToListAsync();
        }

        /// <summary>
        /// Loads the whole table for T, plus any listed navigations, into memory.
        /// </summary>
        public IEnumerable<T> GetAll(string? includeProperties = null)
        {
            IQueryable<T> query = dbSet;
            if (!string.IsNullOrEmpty(includeProperties))
            {
                foreach (var includeProp in includeProperties
                    .Split(new char[] { ',' },
                    StringSplitOptions.RemoveEmptyEntries))
                {
                    query = query.Include(includeProp);
                }
            }
            return query.ToList();
        }

        public async Task<IEnumerable<T>> GetAllAsync(string? includeProperties = null)
        {
            IQueryable<T> query = dbSet;
            if (!string.IsNullOrEmpty(includeProperties))
            {
                foreach (var includeProp in includeProperties
                    .Split(new char[] { ',' },
                    StringSplitOptions.RemoveEmptyEntries))
                {
                    query = query.Include(includeProp);
                }
            }
            return await query.ToListAsync();
        }

        /// <summary>
        /// Marks the entity Deleted; the row is removed on the next SaveChanges.
        /// </summary>
        public void Remove(T entity)
        {
            dbSet.Remove(entity);
        }
        //this function would remove multiries records
        public void RemoveRange(IEnumerable<T> entities)
        {
            dbSet.RemoveRange(entities);
        }
    }
}
