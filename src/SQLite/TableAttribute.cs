/*
 * Class-only attribute giving an entity type an explicit table name.
 */
using System;

namespace SQLite
{
    [AttributeUsage (AttributeTargets.Class)]
    public class TableAttribute : Attribute
    {
        public string Name { get; set; }

        public TableAttribute (string name)
        {
            Name = name;
        }
    }
}
