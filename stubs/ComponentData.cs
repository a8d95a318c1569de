// Stand-in for the framework's component data stores (the framework assembly cannot be had):
// the column values live in the public fields named after the columns; the store keeps a dirty
// and a null flag for each column.
using System;
using System.Linq;
using System.Reflection;
using Welririx.Core.Business;

namespace Welririx.Core.Business
{
    public enum ComponentProcessStatus { Pending, Added, Deleting }

    public static class NullDefault
    {
        public const int IntDefault = 0;
        public const string StringDefault = "";
        public static readonly DateTime DateTimeDefault = DateTime.MinValue;
        public const decimal DecimalDefault = 0m;
        public const double DoubleDefault = 0d;
    }

    public interface IComponentData
    {
        int GetColumnIndex(string name);
        void SetDirty(string name);
        void SetNull(string name);
        void SetNotNull(string name);
        bool IsDirty(string name);
        bool IsNull(string name);
        void ClearDirty();
        void CopyFrom(IComponentData from);
    }

    public interface IOriginator<TMemento>
    {
    }

    public class ComponentDataMemento
    {
    }

    [Serializable]
    public abstract class ComponentData<T> : IComponentData, IOriginator<ComponentDataMemento> where T : ComponentData<T>
    {
        private readonly bool[] _dirty;
        private readonly bool[] _null;

        protected ComponentData(int columnCount)
        {
            _dirty = new bool[columnCount];
            _null = Enumerable.Repeat(true, columnCount).ToArray();
            foreach (FieldInfo field in GetType().GetFields().Where(f => f.FieldType == typeof(string)))
                field.SetValue(this, NullDefault.StringDefault);
        }

        /// <summary>The column's position; by default the order of the public fields.</summary>
        public virtual int GetColumnIndex(string name) =>
            Array.FindIndex(GetType().GetFields(), f => string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase));

        /// <summary>Copies the column values; by default every public field.</summary>
        protected virtual void Copy(T from, T to)
        {
            foreach (FieldInfo field in GetType().GetFields())
                field.SetValue(to, field.GetValue(from));
        }

        public void SetDirty(string name) => _dirty[GetColumnIndex(name)] = true;
        public void SetNull(string name) => _null[GetColumnIndex(name)] = true;
        public void SetNotNull(string name) => _null[GetColumnIndex(name)] = false;
        public bool IsDirty(string name) => GetColumnIndex(name) is int i && i >= 0 && _dirty[i];
        public bool IsNull(string name) => GetColumnIndex(name) is int i && i >= 0 && _null[i];
        public void ClearDirty() => Array.Clear(_dirty);

        public void CopyFrom(IComponentData from)
        {
            T source = (T)from;
            Copy(source, (T)this);
            Array.Copy(source._null, _null, _null.Length);
            Array.Copy(source._dirty, _dirty, _dirty.Length);
        }
    }
}

namespace Welririx.Core.ComponentCode
{
    /// <summary>The columns every code table has.</summary>
    public interface IComponentCodeData
    {
        DateTime ADDDTTM { get; set; }
        string ADDBY { get; set; }
        string MODBY { get; set; }
        DateTime MODDTTM { get; set; }
        DateTime EFFDATE { get; set; }
        DateTime EXPDATE { get; set; }
        string CODE { get; set; }
        string DESCRIPT { get; set; }
    }

    [Serializable]
    public abstract class ComponentCodeData<T> : ComponentData<T> where T : ComponentCodeData<T>
    {
        public string ADDBY;
        public DateTime ADDDTTM;
        public string CODE;
        public string DESCRIPT;
        public DateTime EFFDATE;
        public DateTime EXPDATE;
        public string MODBY;
        public DateTime MODDTTM;

        protected ComponentCodeData(int columnCount) : base(columnCount)
        {
        }
    }
}
