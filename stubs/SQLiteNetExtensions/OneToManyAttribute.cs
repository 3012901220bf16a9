// Stand-in for SQLiteNetExtensions (not served by NuGet): marks a List<T> of children. Derived from sqlite-net's
// IgnoreAttribute, so that sqlite-net stores no column for it.
using SQLite;

namespace SQLiteNetExtensions.Attributes
{
    public class OneToManyAttribute : IgnoreAttribute
    {
        public CascadeOperation CascadeOperations { get; set; }
    }
}
