/*
 * Empty property-only marker attribute flagging the primary-key column.
 */
using System;

namespace SQLite
{
    [AttributeUsage(AttributeTargets.Property)]
    public class PrimaryKeyAttribute : Attribute
    {
    }
}
