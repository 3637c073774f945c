/*
 * Declares property-only attributes for indexes, uniqueness, ignoring, maximum length and
 * collation. IndexedAttribute holds an optional index name, an order and a virtual Unique flag.
 * UniqueAttribute derives from it, so checks for IndexedAttribute also match unique ones.
 * MaxLength and Collation keep a value fixed at construction.
 */
using System;

namespace SQLite
{
    [AttributeUsage (AttributeTargets.Property)]
    public class IndexedAttribute : Attribute
    {
        public string Name { get; set; }
        public int Order { get; set; }
        public virtual bool Unique { get; set; }

        public IndexedAttribute ()
        {
        }

        public IndexedAttribute (string name, int order)
        {
            Name = name;
            Order = order;
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class IgnoreAttribute : Attribute
    {
    }

    [AttributeUsage (AttributeTargets.Property)]
    public class UniqueAttribute : IndexedAttribute
    {
        public override bool Unique {
            get { return true; }
            // Assignments are discarded, so Unique stays true on this attribute.
            set { }
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class MaxLengthAttribute : Attribute
    {
        public int Value { get; private set; }

        public MaxLengthAttribute (int length)
        {
            Value = length;
        }
    }
    
    [AttributeUsage(AttributeTargets.Property)]
    public class CollationAttribute: Attribute
    {
        public string Value { get; private set; }

        public CollationAttribute (string collation)
        {
            Value = collation;
        }
    }
}
