// Stand-in for SQLiteNetExtensions (not served by NuGet): one [OneToMany] property of a parent type, with the
// child's [ForeignKey] column that points at that parent and the child's [ManyToOne] back-reference.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using SQLiteNetExtensions.Attributes;

namespace SQLiteNetExtensions.Extensions
{
    internal class Relationship
    {
        public PropertyInfo Children { get; private set; }
        public Type ChildType { get; private set; }
        public PropertyInfo ForeignKey { get; private set; }
        public PropertyInfo Inverse { get; private set; }
        public CascadeOperation Cascade { get; private set; }

        public static IEnumerable<Relationship> Of(Type parentType)
        {
            foreach (var property in parentType.GetProperties())
            {
                var oneToMany = property.GetCustomAttribute<OneToManyAttribute>();
                if (oneToMany == null)
                    continue;
                var childType = property.PropertyType.GetGenericArguments()[0];
                var childProperties = childType.GetProperties();
                // The child's key and back-reference are found only by attribute and type; the
                // library's [OneToMany] can also name them, an option this stub's attribute lacks.
                yield return new Relationship
                {
                    Children = property,
                    ChildType = childType,
                    Cascade = oneToMany.CascadeOperations,
                    ForeignKey = childProperties.First(p =>
                        p.GetCustomAttribute<ForeignKeyAttribute>()?.ForeignType.IsAssignableFrom(parentType) == true),
                    Inverse = childProperties.FirstOrDefault(p =>
                        p.GetCustomAttribute<ManyToOneAttribute>() != null && p.PropertyType.IsAssignableFrom(parentType)),
                };
            }
        }
    }
}
