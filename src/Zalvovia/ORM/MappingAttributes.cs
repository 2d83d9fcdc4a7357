using System;

namespace Zalvovia.ORM
{
    /// <summary>
    /// Maps a class to its table and key column; a subclass inherits its base class's table.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class TableAttribute : Attribute
    {
        public string Table { get; private set; }
        public string KeyColumn { get; private set; }

        public TableAttribute(string table, string keyColumn)
        {
            Table = table;
            KeyColumn = keyColumn;
        }
    }

    /// <summary>
    /// Fills the property with the rows whose OtherColumn equals this item's ThisColumn value,
    /// with ExtraFilter appended to the WHERE clause as written.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class LinkAttribute : Attribute
    {
        public string ThisColumn { get; private set; }
        public string OtherColumn { get; private set; }
        public string ExtraFilter { get; private set; }

        public LinkAttribute(string thisColumn, string otherColumn) : this(thisColumn, otherColumn, "")
        {
        }

        public LinkAttribute(string thisColumn, string otherColumn, string extraFilter)
        {
            ThisColumn = thisColumn;
            OtherColumn = otherColumn;
            ExtraFilter = extraFilter;
        }
    }

    /// <summary>
    /// The database owns the value, so Update never writes it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class IdentityAttribute : Attribute
    {
        public bool IsIdentity { get; private set; }

        public IdentityAttribute(bool isIdentity)
        {
            IsIdentity = isIdentity;
        }
    }

    /// <summary>
    /// A plain property with no column behind it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class NormalPropertyAttribute : Attribute
    {
    }
}
