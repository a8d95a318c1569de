// Stand-in for the framework's business component base classes (the framework assembly cannot
// be had): components and collections share ComponentBase, which loads and writes their table in
// the session's SQLite database, keeps their children, named transactions and language strings.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Microsoft.Data.Sqlite;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
    public interface IReadOnlyComponent
    {
        bool IsLoaded { get; }
    }

    public interface IComponent : IReadOnlyComponent
    {
        bool IsEffective { get; }
        Result Load();
        Result LoadByID();
        Result CheckInDatabase();
        Result CopyFrom(IComponent source);
        Result Add();
        Result Update();
        Result Delete();
        Result BeginTransaction(string name);
        Result CommitTransaction(string name);
        Result RollBackTransaction(string name);
    }

    public interface IComponentCollection : IComponent, IEnumerable
    {
        int Count { get; }
    }

    public interface IComponentCode
    {
        string Code { get; set; }
    }

    [Serializable]
    public abstract class ComponentBase : IComponent, ISerializable, IDeserializationCallback
    {
        // The stand-in's own codes for a record that is not in the database and for a transaction
        // name that is not the innermost open one.
        private const long NotInDatabase = 2030;
        private const long TransactionFailure = 2034;
        private static readonly ConcurrentDictionary<Assembly, Dictionary<string, string>> _strings =
            new ConcurrentDictionary<Assembly, Dictionary<string, string>>();

        protected string m_sTableName;
        private readonly Dictionary<string, IComponent> _children = new Dictionary<string, IComponent>();
        private UserInfo _userInfo;
        private SerializationInfo _serializationInfo;

        protected ComponentBase()
        {
        }

        protected ComponentBase(SerializationInfo info, StreamingContext context)
        {
            _serializationInfo = info;
        }

        public List<DBRef> KeyColumns { get; } = new List<DBRef>();
        public List<DBRef> IDColumns { get; } = new List<DBRef>();
        public List<DBParentLinkage> ParentLinkages { get; } = new List<DBParentLinkage>();
        public abstract IComponentData UnderlyingDataStore { get; }
        public virtual string SystemLicense => "";
        public virtual bool IsEffective => true;
        public bool IsValid { get; set; }
        public bool IsLoaded { get; set; }
        public bool IsLoading { get; private set; }
        public ComponentProcessStatus ComponentStatus { get; private set; }
        public IComponent Parent { get; set; }

        public UserInfo UserInfo
        {
            get => _userInfo ??= UserInfo.Default;
            set => _userInfo = value;
        }

        protected SchemaTable Schema
        {
            get
            {
                GetTheSchemaTable(out SchemaTable table);
                return table;
            }
        }

        private protected IEnumerable<SchemaColumn> StoredColumns =>
            Schema.Columns.Values.Where(c => UnderlyingDataStore.GetColumnIndex(c.Name) >= 0);

        private bool KeyIsSet => KeyColumns.All(k => !IsNull(k.ColumnName));

        public static bool IsEmptyValue(object value) =>
            value == null || value is string s && s == NullDefault.StringDefault || value is int i && i == NullDefault.IntDefault
            || value is DateTime d && d == NullDefault.DateTimeDefault || value is decimal m && m == NullDefault.DecimalDefault
            || value is double f && f == NullDefault.DoubleDefault;

        protected abstract Result GetTheSchemaTable(out SchemaTable oTable);

        /// <summary>The stand-in base classes have no columns of their own.</summary>
        protected Result AppendParentClassColumnsToSchema(ref SchemaTable oTable) => Result.Success;

        public virtual void SetDefaultValues()
        {
        }

        protected virtual Result CheckAllRequired() => Result.Success;

        protected virtual Result CheckChildrenInDatabase() => Result.Success;

        public virtual void OnPropertyChanged(object source, string propertyName, object newValue)
        {
        }

        protected bool IsNull(string column) => UnderlyingDataStore.IsNull(column);

        protected bool IsDirty(string column) => UnderlyingDataStore.IsDirty(column);

        /// <summary>Not loaded, not loading, key set and the column not changed: reading it loads the record.</summary>
        protected virtual bool CanAutoLoad(string column) => !IsLoaded && !IsLoading && KeyIsSet && !IsDirty(column);

        private FieldInfo Field(string column) =>
            UnderlyingDataStore.GetType().GetField(column, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);

        private protected object ValueOf(string column) => IsNull(column) ? null : Field(column).GetValue(UnderlyingDataStore);

        private protected static string Parameter(List<object> values, object value)
        {
            values.Add(value);
            return "@p" + (values.Count - 1);
        }

        private string Condition(IEnumerable<DBRef> columns, List<object> values) =>
            string.Join(" AND ", columns.Select(c => c.ColumnName)
                .Select(c => IsNull(c) ? c + " IS NULL" : c + " = " + Parameter(values, ValueOf(c))));

        public virtual object GetDataValue(string name)
        {
            FieldInfo field = Field(name);
            if (field != null && CanAutoLoad(name))
                LoadByKey();
            return field?.GetValue(UnderlyingDataStore);
        }

        public virtual Result SetDataValue(string name, object value)
        {
            FieldInfo field = Field(name);
            if (field == null || !field.FieldType.IsInstanceOfType(value))
                return new Result(ResultMessages.SetFailure, ResultSeverity.Error,
                    LoadLocalString("Component_ErrorInvalidValue", name, field?.FieldType.ToString() ?? "", Convert.ToString(value)));
            bool isKey = KeyColumns.Any(k => string.Equals(k.ColumnName, name, StringComparison.OrdinalIgnoreCase));
            if (!isKey && CanAutoLoad(name))
                LoadByKey();
            if (!Equals(field.GetValue(UnderlyingDataStore), value))
            {
                UnderlyingDataStore.SetDirty(name);
                field.SetValue(UnderlyingDataStore, value);
                if (isKey)
                {
                    IsValid = false;
                    IsLoaded = false;
                    NotifyParent();
                }
                InternalOnPropertyChanged(name.ToUpperInvariant(), value);
            }
            if (IsEmptyValue(value))
                UnderlyingDataStore.SetNull(name);
            else
                UnderlyingDataStore.SetNotNull(name);
            return Result.Success;
        }

        #region Load

        public virtual Result LoadByKey() => LoadBy(KeyColumns);

        public virtual Result LoadByID() => LoadBy(IDColumns);

        /// <summary>By key when the key is set, else by ID.</summary>
        public virtual Result Load() => KeyIsSet ? LoadByKey() : LoadByID();

        private Result LoadBy(List<DBRef> columns)
        {
            if (columns.Count == 0)
                return Result.NoDataFound;
            List<object> values = new List<object>();
            string sql = $"SELECT * FROM {m_sTableName} WHERE {Condition(columns, values)}";
            IsLoading = true;
            try
            {
                using SqliteCommand command = UserInfo.Command(sql, values);
                using SqliteDataReader reader = command.ExecuteReader();
                if (!reader.Read())
                    return Result.NoDataFound;
                ReadRow(reader);
                return Result.Success;
            }
            finally
            {
                IsLoading = false;
            }
        }

        /// <summary>The data store takes the row: a DB NULL gives the null default and the null flag.</summary>
        internal void ReadRow(SqliteDataReader reader)
        {
            for (int i = 0; i < reader.FieldCount; i++)
            {
                FieldInfo field = Field(reader.GetName(i));
                if (field == null)
                    continue;
                if (reader.IsDBNull(i))
                {
                    field.SetValue(UnderlyingDataStore, field.FieldType == typeof(string) ? "" : Activator.CreateInstance(field.FieldType));
                    UnderlyingDataStore.SetNull(field.Name);
                }
                else
                {
                    object value = reader.GetValue(i);
                    field.SetValue(UnderlyingDataStore, field.FieldType == typeof(DateTime)
                        ? DateTime.Parse((string)value, CultureInfo.InvariantCulture)
                        : Convert.ChangeType(value, field.FieldType, CultureInfo.InvariantCulture));
                    UnderlyingDataStore.SetNotNull(field.Name);
                }
            }
            UnderlyingDataStore.ClearDirty();
            IsLoaded = true;
            _children.Clear();
        }

        /// <summary>The record exists, loaded by key, or by ID when the key is not set; sets IsValid.</summary>
        public virtual Result CheckInDatabase()
        {
            Result result = IsLoaded ? Result.Success : Load();
            IsValid = IsLoaded;
            return IsValid ? result
                : result + new Result(NotInDatabase, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", Schema.CommonID));
        }

        public virtual Result CopyFrom(IComponent source)
        {
            UnderlyingDataStore.CopyFrom(((ComponentBase)source).UnderlyingDataStore);
            return Result.Success;
        }

        #endregion

        #region Add, Update, Delete

        public virtual Result Add() => AddInternal();

        public virtual Result Update() => UpdateInternal();

        public virtual Result Delete() => DeleteInternal();

        /// <summary>
        /// Gives each null key column with a RefTable the next key from it, checks the required
        /// values and the referenced records, and inserts the row; a failed check writes nothing.
        /// </summary>
        protected virtual Result AddInternal()
        {
            ComponentStatus = ComponentProcessStatus.Added;
            List<string> assigned = new List<string>();
            foreach (SchemaColumn column in StoredColumns.Where(c => !string.IsNullOrEmpty(c.RefTable) && IsNull(c.Name)).ToList())
            {
                object key = UserInfo.Command($"INSERT INTO {column.RefTable} DEFAULT VALUES; SELECT last_insert_rowid()").ExecuteScalar();
                Field(column.Name).SetValue(UnderlyingDataStore, Convert.ToInt32(key));
                UnderlyingDataStore.SetNotNull(column.Name);
                assigned.Add(column.Name);
            }
            Result result = CheckAllRequired() + CheckChildrenInDatabase();
            if (!result.IsSuccess)
            {
                foreach (string column in assigned)
                {
                    Field(column).SetValue(UnderlyingDataStore, NullDefault.IntDefault);
                    UnderlyingDataStore.SetNull(column);
                }
                return result;
            }
            List<string> columns = StoredColumns.Select(c => c.Name).Where(c => !IsNull(c)).ToList();
            List<object> values = new List<object>();
            string parameters = string.Join(", ", columns.Select(c => Parameter(values, ValueOf(c))));
            UserInfo.Command($"INSERT INTO {m_sTableName} ({string.Join(", ", columns)}) VALUES ({parameters})", values).ExecuteNonQuery();
            IsLoaded = true;
            UnderlyingDataStore.ClearDirty();
            return result;
        }

        /// <summary>
        /// Checks as AddInternal does, then writes the changed columns by key. The generated
        /// foreign-key getters copy a re-pointed child's key without marking it changed, so a set
        /// foreign key is always written.
        /// </summary>
        protected virtual Result UpdateInternal()
        {
            Result result = CheckAllRequired() + CheckChildrenInDatabase();
            if (!result.IsSuccess)
                return result;
            List<object> values = new List<object>();
            List<string> set = StoredColumns
                .Where(c => IsDirty(c.Name) || !string.IsNullOrEmpty(c.FKey) && !IsNull(c.Name))
                .Select(c => c.Name).Except(KeyColumns.Select(k => k.ColumnName))
                .Select(c => c + " = " + Parameter(values, ValueOf(c))).ToList();
            if (set.Count == 0)
                set.Add(KeyColumns[0].ColumnName + " = " + KeyColumns[0].ColumnName);
            string sql = $"UPDATE {m_sTableName} SET {string.Join(", ", set)} WHERE {Condition(KeyColumns, values)}";
            if (UserInfo.Command(sql, values).ExecuteNonQuery() == 0)
                return result + new Result(ResultMessages.UpdateFailure, ResultSeverity.Error,
                    LoadLocalString("Component_ErrorInvalidRecord", Schema.CommonID));
            UnderlyingDataStore.ClearDirty();
            return result;
        }

        protected virtual Result DeleteInternal()
        {
            ComponentProcessStatus status = ComponentStatus;
            ComponentStatus = ComponentProcessStatus.Deleting;
            try
            {
                List<object> values = new List<object>();
                string sql = $"DELETE FROM {m_sTableName} WHERE {Condition(KeyColumns, values)}";
                if (UserInfo.Command(sql, values).ExecuteNonQuery() == 0)
                    return new Result(ResultMessages.DeleteFailure, ResultSeverity.Error,
                        LoadLocalString("Component_ErrorInvalidRecord", Schema.CommonID));
                IsLoaded = false;
                return Result.Success;
            }
            finally
            {
                ComponentStatus = status;
            }
        }

        #endregion

        #region Named transactions

        /// <summary>Named transactions are savepoints on the session's connection, so they nest.</summary>
        public Result BeginTransaction(string name)
        {
            UserInfo.Command($"SAVEPOINT \"{name}\"").ExecuteNonQuery();
            UserInfo.Transactions.Push(name);
            return Result.Success;
        }

        public Result CommitTransaction(string name) => EndTransaction(name, $"RELEASE \"{name}\"");

        public Result RollBackTransaction(string name) => EndTransaction(name, $"ROLLBACK TO \"{name}\"; RELEASE \"{name}\"");

        private Result EndTransaction(string name, string sql)
        {
            if (UserInfo.Transactions.Count == 0 || UserInfo.Transactions.Peek() != name)
                return new Result(TransactionFailure, ResultSeverity.Error, $"{name} is not the innermost open transaction");
            UserInfo.Command(sql).ExecuteNonQuery();
            UserInfo.Transactions.Pop();
            return Result.Success;
        }

        #endregion

        #region Children, notifications and strings

        /// <summary>
        /// Children are cached by name. A new one gets this session and this component as parent,
        /// and the result's first item has code 30, so that the caller gives it its key or filter.
        /// </summary>
        protected Result GetChild(string moniker, string name, ref IComponent child, bool foreignKey = false)
        {
            if (_children.TryGetValue(name, out IComponent cached))
            {
                child = cached;
                return Result.Success;
            }
            child = ServerApplication.NewComponent(moniker, UserInfo);
            ((ComponentBase)child).Parent = this;
            _children[name] = child;
            return new Result(Result.NewChildCode, ResultSeverity.Information, name);
        }

        protected void SetChild(string moniker, string name, IComponent child) => _children[name] = child;

        protected void RemoveChild(string moniker, string name) => _children.Remove(name);

        /// <summary>Raises OnPropertyChanged with the column's CommonID.</summary>
        protected void InternalOnPropertyChanged(string column, object value) =>
            OnPropertyChanged(this, Schema.Columns.TryGetValue(column, out SchemaColumn c) && !string.IsNullOrEmpty(c.CommonID) ? c.CommonID : column, value);

        protected void NotifyParent()
        {
            if (Parent is ComponentBase parent)
                parent.IsValid = false;
        }

        public string LoadLocalString(string key, params string[] args)
        {
            string text = LocalString(key);
            return text == null ? key : string.Format(text, args);
        }

        /// <summary>Sets message to the string for the key; an unknown key leaves it and returns no data found.</summary>
        public Result LoadLocalString(ref string message, string key)
        {
            string text = LocalString(key);
            if (text == null)
                return Result.NoDataFound;
            message = text;
            return Result.Success;
        }

        /// <summary>The language strings ship as a Strings.txt resource (key=text) in the assembly of the class or a base class.</summary>
        private string LocalString(string key)
        {
            for (Type type = GetType(); type != null; type = type.BaseType)
            {
                Dictionary<string, string> strings = _strings.GetOrAdd(type.Assembly, assembly =>
                {
                    using Stream stream = assembly.GetManifestResourceStream("Strings.txt");
                    if (stream == null)
                        return new Dictionary<string, string>();
                    using StreamReader reader = new StreamReader(stream);
                    return reader.ReadToEnd().Split('\n').Where(l => l.Contains('='))
                        .Select(l => l.TrimEnd('\r').Split('=', 2)).ToDictionary(p => p[0], p => p[1]);
                });
                if (strings.TryGetValue(key, out string text))
                    return text;
            }
            return null;
        }

        #endregion

        #region Serialization

        /// <summary>Writes each column's value and null flag.</summary>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            foreach (FieldInfo field in UnderlyingDataStore.GetType().GetFields())
            {
                info.AddValue(field.Name, field.GetValue(UnderlyingDataStore));
                info.AddValue(field.Name + "_IsNull", IsNull(field.Name));
            }
        }

        /// <summary>Restores what the deserialization constructor kept, after the derived constructors' defaults.</summary>
        public virtual void OnDeserialization(object sender)
        {
            if (_serializationInfo == null)
                return;
            foreach (FieldInfo field in UnderlyingDataStore.GetType().GetFields())
            {
                field.SetValue(UnderlyingDataStore, _serializationInfo.GetValue(field.Name, field.FieldType));
                if (_serializationInfo.GetBoolean(field.Name + "_IsNull"))
                    UnderlyingDataStore.SetNull(field.Name);
                else
                    UnderlyingDataStore.SetNotNull(field.Name);
            }
            _serializationInfo = null;
        }

        #endregion
    }

    [Serializable]
    public abstract class Component : ComponentBase
    {
        protected Component()
        {
        }

        protected Component(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>The out form of GetChild, which C# allows only in another class than the ref form.</summary>
        protected Result GetChild(string moniker, string name, out IComponent child, bool foreignKey = false)
        {
            child = null;
            return GetChild(moniker, name, ref child, foreignKey);
        }
    }
}
