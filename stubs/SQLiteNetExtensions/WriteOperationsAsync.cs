// Stand-in for SQLiteNetExtensionsAsync (not served by NuGet): the async writes and deletes, run on the async
// connection's underlying connection under its lock.
using System;
using System.Collections;
using System.Threading.Tasks;
using SQLite;
using Writes = SQLiteNetExtensions.Extensions.WriteOperations;

namespace SQLiteNetExtensionsAsync.Extensions
{
    /// <summary>
    /// Runs each synchronous write or delete through Locked, on a pool thread and under the
    /// connection's lock; unlike the library's versions, these take no cancellation token.
    /// </summary>
    public static class WriteOperations
    {
        public static Task InsertOrReplaceWithChildrenAsync(this SQLiteAsyncConnection connection, object element, bool recursive = false)
        {
            return Locked(connection, locked => Writes.InsertOrReplaceWithChildren(locked, element, recursive));
        }

        public static Task DeleteAsync(this SQLiteAsyncConnection connection, object element, bool recursive)
        {
            return Locked(connection, locked => Writes.Delete(locked, element, recursive));
        }

        public static Task DeleteAllAsync(this SQLiteAsyncConnection connection, IEnumerable objects, bool recursive = false)
        {
            return Locked(connection, locked => Writes.DeleteAll(locked, objects, recursive));
        }

        private static Task Locked(SQLiteAsyncConnection connection, Action<SQLiteConnection> write)
        {
            return Task.Run(() =>
            {
                var locked = connection.GetConnection();
                using (locked.Lock())
                    write(locked);
            });
        }
    }
}
