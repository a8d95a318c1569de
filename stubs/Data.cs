// Stand-in for the framework's Welririx.Core.Data (the framework assembly cannot be had):
// schema descriptions, key and parent references, and the operatives of a filtered load.
using System;
using System.Collections.Generic;

namespace Welririx.Core.Data
{
    public enum TableType { Table, Standard, EntityPrimary, Code, TableObject }

    public enum ComparisonOperator { EqualsTo }

    public class SchemaTable
    {
        public string Name;
        public string Owner;
        public string CommonID;
        public string ProductFamily;
        public bool HasNullRec;
        public string Moniker;
        public TableType TableType;
        public Dictionary<string, SchemaColumn> Columns = new Dictionary<string, SchemaColumn>();
        public List<string> UniqueConstraintColl = new List<string>();
        public List<string> PrimaryKeyColl = new List<string>();
    }

    public class SchemaColumn
    {
        public string Name;
        public string CommonID;
        public string DataType;
        public SchemaTable ParentObject;
        public int Length;
        public int UseSearchOrder;
        public int ShowSearchOrder;
        public string DefaultValue;
        public bool HasCheckConstraint;
        public string Key;
        public string RefTable;
        public string FKey;
        public string FKeyAsCommonID;
        public string FKeyColName;
    }

    public class DBRef
    {
        public DBRef(string tableName, string columnName)
        {
            TableName = tableName;
            ColumnName = columnName;
        }

        public string TableName { get; }
        public string ColumnName { get; }
    }

    public class DBParentLinkage
    {
        public DBParentLinkage(string columnName, string parentColumnName, string parentTableName)
        {
            ColumnName = columnName;
            ParentColumnName = parentColumnName;
            ParentTableName = parentTableName;
        }

        public string ColumnName { get; }
        public string ParentColumnName { get; }
        public string ParentTableName { get; }
    }

    public class CRelation
    {
        public string Name;
        public string FromProdFamAndTable;
        public string FromKey;
        public string ToProdFamAndTable;
        public string ToKey;
        public string CommonID;
    }

    public class RelationPool : Dictionary<string, CRelation>
    {
    }

    /// <summary>
    /// One condition of a filtered load: Field is CommonIDs joined by dots, table first, that
    /// follow foreign keys to the column compared with Value.
    /// </summary>
    public class IDOperativeByCommonID
    {
        public IDOperativeByCommonID(string collection, string field, ComparisonOperator comparison, object value)
        {
            Collection = collection;
            Field = field;
            Comparison = comparison;
            Value = value;
        }

        public string Collection { get; }
        public string Field { get; }
        public ComparisonOperator Comparison { get; }
        public object Value { get; }
    }

    public class DBOperativeCollection : List<IDOperativeByCommonID>
    {
    }
}
