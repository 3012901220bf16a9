// Stand-in for SQLiteNetExtensions (not served by NuGet): marks the reference from a child to its parent, set when
// the parent's children are read or written. Derived from sqlite-net's IgnoreAttribute (no column).
using SQLite;

namespace SQLiteNetExtensions.Attributes
{
    public class ManyToOneAttribute : IgnoreAttribute
    {
    }
}
