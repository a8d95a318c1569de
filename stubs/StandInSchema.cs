// Stand-in helper: builds the schema descriptions of the stand-in modules' tables.
using Welririx.Core.Data;

namespace Welririx.Core
{
    internal static class StandInSchema
    {
        /// <summary>A table with a null record and the given columns.</summary>
        internal static SchemaTable Table(string name, string commonId, params SchemaColumn[] columns)
        {
            SchemaTable table = new SchemaTable { Name = name, CommonID = commonId, HasNullRec = true, Moniker = commonId };
            foreach (SchemaColumn column in columns)
            {
                column.ParentObject = table;
                table.Columns.Add(column.Name, column);
            }
            return table;
        }

        /// <summary>An integer key whose values come from the ZEQ_ table of the same name.</summary>
        internal static SchemaColumn Key(string table, string name, string commonId) =>
            new SchemaColumn { Name = name, CommonID = commonId, DataType = "I", Key = "PRIMARY", RefTable = "ZEQ_" + table };

        internal static SchemaColumn Column(string name, string commonId, string dataType) =>
            new SchemaColumn { Name = name, CommonID = commonId, DataType = dataType };

        internal static SchemaColumn ForeignKey(string name, string commonId, string fKeyAsCommonID, string fKeyColName) =>
            new SchemaColumn { Name = name, CommonID = commonId, DataType = "I", FKey = fKeyAsCommonID, FKeyAsCommonID = fKeyAsCommonID, FKeyColName = fKeyColName };
    }
}
