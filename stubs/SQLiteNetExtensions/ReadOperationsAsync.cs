// Stand-in for SQLiteNetExtensionsAsync (not served by NuGet): the async reads, run on the async connection's
// underlying connection under its lock.
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using SQLite;
using Reads = SQLiteNetExtensions.Extensions.ReadOperations;

namespace SQLiteNetExtensionsAsync.Extensions
{
    /// <summary>
    /// Runs each synchronous read on a pool thread and holds the connection's lock for the whole
    /// read; unlike the library's versions, these take no cancellation token.
    /// </summary>
    public static class ReadOperations
    {
        public static Task<T> GetWithChildrenAsync<T>(this SQLiteAsyncConnection connection, object primaryKey, bool recursive = false) where T : new()
        {
            return Task.Run(() =>
            {
                var locked = connection.GetConnection();
                using (locked.Lock())
                    return Reads.GetWithChildren<T>(locked, primaryKey, recursive);
            });
        }

        public static Task<List<T>> GetAllWithChildrenAsync<T>(this SQLiteAsyncConnection connection, Expression<Func<T, bool>> filter = null, bool recursive = false) where T : new()
        {
            return Task.Run(() =>
            {
                var locked = connection.GetConnection();
                using (locked.Lock())
                    return Reads.GetAllWithChildren(locked, filter, recursive);
            });
        }
    }
}
