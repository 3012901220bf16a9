// Stand-in for SQLiteNetExtensions (not served by NuGet): marks the column holding the parent's primary key.
// Derived from sqlite-net's IndexedAttribute, so the column is indexed.
using System;
using SQLite;

namespace SQLiteNetExtensions.Attributes
{
    public class ForeignKeyAttribute : IndexedAttribute
    {
        public ForeignKeyAttribute(Type foreignType)
        {
            ForeignType = foreignType;
        }

        public Type ForeignType { get; }
    }
}
