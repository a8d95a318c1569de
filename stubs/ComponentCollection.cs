// Stand-in for the framework's component collections and code-table components (the framework
// assembly cannot be had).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Microsoft.Data.Sqlite;
using Welririx.Core.ComponentCode;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
    /// <summary>
    /// The rows of the collection's table whose columns equal each non-null field of its data
    /// store, without the null record, each a loaded component made from ChildMoniker.
    /// </summary>
    [Serializable]
    public abstract class ComponentCollection : ComponentBase, IComponentCollection
    {
        private readonly List<IComponent> _items = new List<IComponent>();

        protected ComponentCollection()
        {
        }

        protected ComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        protected abstract string ChildMoniker { get; }

        public int Count
        {
            get
            {
                if (!IsLoaded)
                    Load();
                return _items.Count;
            }
        }

        public IEnumerator GetEnumerator()
        {
            if (!IsLoaded)
                Load();
            return _items.ToList().GetEnumerator();
        }

        /// <summary>A collection does not load single fields.</summary>
        protected override bool CanAutoLoad(string column) => false;

        public override Result Load() => Load(new DBOperativeCollection());

        /// <summary>Loads with the filter fields and each operative's condition besides.</summary>
        public Result Load(DBOperativeCollection operatives)
        {
            SchemaTable schema = Schema;
            List<object> values = new List<object>();
            List<string> conditions = StoredColumns.Where(c => !IsNull(c.Name))
                .Select(c => c.Name + " = " + Parameter(values, ValueOf(c.Name))).ToList();
            conditions.AddRange(operatives.Select(o => FollowCommonIDs(schema, o.Field.Split('.'), 1, Parameter(values, o.Value))));
            if (schema.HasNullRec)
            {
                SchemaColumn key = schema.Columns[KeyColumns[0].ColumnName];
                conditions.Add(key.Name + " <> " + Parameter(values, key.DataType == "I" ? 1 : " "));
            }
            string where = conditions.Count == 0 ? "" : " WHERE " + string.Join(" AND ", conditions);
            _items.Clear();
            using (SqliteCommand command = UserInfo.Command($"SELECT * FROM {m_sTableName}{where}", values))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    ComponentBase item = (ComponentBase)ServerApplication.NewComponent(ChildMoniker, UserInfo);
                    item.Parent = this;
                    item.ReadRow(reader);
                    _items.Add(item);
                }
            }
            IsLoaded = true;
            return _items.Count == 0 ? Result.NoDataFound : Result.Success;
        }

        /// <summary>
        /// The condition for a path of CommonIDs: the column of this table, or the foreign key to
        /// the table whose schema the static GetSchemaTable of Welririx.FKeyAsCommonID gives.
        /// </summary>
        private static string FollowCommonIDs(SchemaTable table, string[] path, int index, string parameter)
        {
            SchemaColumn column = table.Columns.Values.First(c => c.CommonID == path[index]);
            if (index == path.Length - 1)
                return column.Name + " = " + parameter;
            object[] arguments = { null };
            ServerApplication.FindType("Welririx." + column.FKeyAsCommonID)
                .GetMethod("GetSchemaTable", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy)
                .Invoke(null, arguments);
            SchemaTable next = (SchemaTable)arguments[0];
            return $"{column.Name} IN (SELECT {column.FKeyColName} FROM {next.Name} WHERE {FollowCommonIDs(next, path, index + 1, parameter)})";
        }
    }

    /// <summary>A code-table component: the code is its key.</summary>
    [Serializable]
    public abstract class ComponentCode : Component, IComponentCode
    {
        protected IComponentCodeData _componentCodeData;
        private string _codeColumn;
        private string _descriptionColumn;
        private string _effectiveColumn;
        private string _expireColumn;

        protected ComponentCode()
        {
        }

        protected ComponentCode(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        protected void Init(string table, string commonId, string codeColumn, string descriptionColumn, string effectiveColumn, string expireColumn)
        {
            m_sTableName = table;
            KeyColumns.Add(new DBRef(table, codeColumn));
            _codeColumn = codeColumn;
            _descriptionColumn = descriptionColumn;
            _effectiveColumn = effectiveColumn;
            _expireColumn = expireColumn;
        }

        public virtual string Code
        {
            get => _componentCodeData.CODE;
            set => SetDataValue(_codeColumn, value);
        }

        public virtual string Description
        {
            get => (string)GetDataValue(_descriptionColumn);
            set => SetDataValue(_descriptionColumn, value);
        }

        public virtual DateTime EffectiveDate
        {
            get => (DateTime)GetDataValue(_effectiveColumn);
            set => SetDataValue(_effectiveColumn, value);
        }

        public virtual DateTime ExpireDate
        {
            get => (DateTime)GetDataValue(_expireColumn);
            set => SetDataValue(_expireColumn, value);
        }
    }
}
