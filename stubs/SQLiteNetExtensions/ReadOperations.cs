// Stand-in for SQLiteNetExtensions (not served by NuGet): reads objects with their [OneToMany] children over
// sqlite-net, setting each child's [ManyToOne] reference to the parent; recursive reads go down the tree.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace SQLiteNetExtensions.Extensions
{
    public static class ReadOperations
    {
        public static T GetWithChildren<T>(this SQLiteConnection connection, object primaryKey, bool recursive = false) where T : new()
        {
            var element = connection.Get<T>(primaryKey);
            connection.GetChildren(element, recursive);
            return element;
        }

        public static List<T> GetAllWithChildren<T>(this SQLiteConnection connection, Expression<Func<T, bool>> filter = null, bool recursive = false) where T : new()
        {
            var table = connection.Table<T>();
            var elements = (filter == null ? table : table.Where(filter)).ToList();
            foreach (var element in elements)
                connection.GetChildren(element, recursive);
            return elements;
        }

        public static void GetChildren(this SQLiteConnection connection, object element, bool recursive = false)
        {
            var primaryKey = connection.GetMapping(element.GetType()).PK.GetValue(element);
            // Only [OneToMany] properties are read here; SQLiteNetExtensions also loads
            // [ManyToOne], [OneToOne] and [ManyToMany] relationships, which this stub leaves
            // untouched.
            foreach (var relationship in Relationship.Of(element.GetType()))
            {
                var children = (IList)Activator.CreateInstance(relationship.Children.PropertyType);
                foreach (var child in ChildRows(connection, relationship, primaryKey))
                {
                    relationship.Inverse?.SetValue(child, element);
                    if (recursive && relationship.Cascade.HasFlag(CascadeOperation.CascadeRead))
                        connection.GetChildren(child, true);
                    children.Add(child);
                }
                relationship.Children.SetValue(element, children);
            }
        }

        internal static List<object> ChildRows(SQLiteConnection connection, Relationship relationship, object primaryKey)
        {
            var mapping = connection.GetMapping(relationship.ChildType);
            var column = mapping.FindColumnWithPropertyName(relationship.ForeignKey.Name).Name;
            return connection.Query(mapping, $"select * from \"{mapping.TableName}\" where \"{column}\" = ?", primaryKey);
        }
    }
}
