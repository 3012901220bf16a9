// Stand-in for SQLiteNetExtensions (not served by NuGet): writes objects with their [OneToMany] children over
// sqlite-net. Each child gets the parent's key and back-reference; children no longer in a list are deleted;
// recursive deletes remove the children first.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace SQLiteNetExtensions.Extensions
{
    public static class WriteOperations
    {
        public static void InsertOrReplaceWithChildren(this SQLiteConnection connection, object element, bool recursive = false)
        {
            connection.RunInTransaction(() => Write(connection, element, recursive));
        }

        public static void Delete(this SQLiteConnection connection, object element, bool recursive)
        {
            connection.RunInTransaction(() => DeleteTree(connection, element, recursive));
        }

        public static void DeleteAll(this SQLiteConnection connection, IEnumerable objects, bool recursive = false)
        {
            connection.RunInTransaction(() =>
            {
                foreach (var element in objects.Cast<object>().ToList())
                    DeleteTree(connection, element, recursive);
            });
        }

        private static void Write(SQLiteConnection connection, object element, bool recursive)
        {
            connection.InsertOrReplace(element);

            var mapping = connection.GetMapping(element.GetType());
            var primaryKey = mapping.PK.GetValue(element);
            foreach (var relationship in Relationship.Of(element.GetType()))
            {
                var children = ((IEnumerable)relationship.Children.GetValue(element))?.Cast<object>().ToList() ?? new List<object>();
                var childMapping = connection.GetMapping(relationship.ChildType);
                var kept = new HashSet<object>(children.Select(c => childMapping.PK.GetValue(c)));
                // A child row no longer in the list is deleted here, along with its own children;
                // SQLiteNetExtensions instead sets that row's foreign key to null and keeps the
                // row.
                foreach (var stale in ReadOperations.ChildRows(connection, relationship, primaryKey))
                {
                    if (!kept.Contains(childMapping.PK.GetValue(stale)))
                        DeleteTree(connection, stale, true);
                }

                foreach (var child in children)
                {
                    relationship.ForeignKey.SetValue(child, primaryKey);
                    relationship.Inverse?.SetValue(child, element);
                    if (recursive && relationship.Cascade.HasFlag(CascadeOperation.CascadeInsert))
                        Write(connection, child, true);
                    else
                        connection.Update(child);
                }
            }
        }

        private static void DeleteTree(SQLiteConnection connection, object element, bool recursive)
        {
            if (recursive)
            {
                var primaryKey = connection.GetMapping(element.GetType()).PK.GetValue(element);
                foreach (var relationship in Relationship.Of(element.GetType()))
                {
                    if (!relationship.Cascade.HasFlag(CascadeOperation.CascadeDelete))
                        continue;
                    foreach (var child in ReadOperations.ChildRows(connection, relationship, primaryKey))
                        DeleteTree(connection, child, true);
                }
            }
            connection.Delete(element);
        }
    }
}
