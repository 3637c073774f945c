/*
 * Property-only attribute holding a column name, set in the constructor and writable later.
 */
using System;

namespace SQLite
{
    [AttributeUsage (AttributeTargets.Property)]
    public class ColumnAttribute : Attribute
    {
        public string Name { get; set; }

        public ColumnAttribute (string name)
        {
            Name = name;
        }
    }
}
