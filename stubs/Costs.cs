// Stand-in for the neighbouring modules Welririx.WorkManagement and Welririx.CRM (they cannot be
// had): contractor cost rows that use a contract rate, and their collections filtered by rate and,
// for group projects, by line item.
using System;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.WorkManagement
{
    public interface IContractorCostCollection : IComponentCollection
    {
        int ContractRate { get; set; }
    }

    public interface IGroupProjectContractorCostCollectionBase : IComponentCollection
    {
        int ContractRate { get; set; }
        int ContractLineItem { get; set; }
    }

    public interface IGroupProjectContractorCostCollection : IGroupProjectContractorCostCollectionBase
    {
    }

    public class CostData : ComponentData<CostData>
    {
        public int COSTKEY;
        public int RATEKEY;
        public int SRVCCTLIKEY;

        public CostData() : base(3)
        {
        }

        private static readonly Dictionary<string, SchemaTable> _schemas = new Dictionary<string, SchemaTable>();

        /// <summary>A cost table: its key, the rate it uses and, for group projects, the line item.</summary>
        internal static SchemaTable Schema(string table, bool withLineItem)
        {
            lock (_schemas)
            {
                if (!_schemas.TryGetValue(table, out SchemaTable schema))
                {
                    List<SchemaColumn> columns = new List<SchemaColumn>
                    {
                        StandInSchema.Key(table, "COSTKEY", "CostKey"),
                        StandInSchema.ForeignKey("RATEKEY", "ContractRate", "Contract.ServiceContractRate", "RATEKEY"),
                    };
                    if (withLineItem)
                        columns.Add(StandInSchema.ForeignKey("SRVCCTLIKEY", "ContractLineItem", "Contract.ServiceContractLineItem", "SRVCCTLIKEY"));
                    _schemas[table] = schema = StandInSchema.Table(table, table, columns.ToArray());
                }
                return schema;
            }
        }
    }

    /// <summary>A cost row that uses a contract rate.</summary>
    [Serializable]
    public abstract class ContractorCostComponent : Component
    {
        private readonly CostData _data = new CostData();
        private readonly bool _withLineItem;

        protected ContractorCostComponent(string table, bool withLineItem)
        {
            m_sTableName = table;
            _withLineItem = withLineItem;
            KeyColumns.Add(new DBRef(table, "COSTKEY"));
        }

        public override IComponentData UnderlyingDataStore => _data;

        public int CostKey
        {
            get => _data.COSTKEY;
            set => SetDataValue("COSTKEY", value);
        }

        public int ContractRate
        {
            get => (int)GetDataValue("RATEKEY");
            set => SetDataValue("RATEKEY", value);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = CostData.Schema(m_sTableName, _withLineItem);
            return Result.Success;
        }
    }

    /// <summary>The cost rows of one table whose rate (and line item) equal the filters that are set.</summary>
    [Serializable]
    public abstract class ContractorCostCollectionBase : ComponentCollection
    {
        private readonly CostData _data = new CostData();
        private readonly string _childMoniker;
        private readonly bool _withLineItem;

        protected ContractorCostCollectionBase(string table, bool withLineItem, string childMoniker)
        {
            m_sTableName = table;
            _withLineItem = withLineItem;
            _childMoniker = childMoniker;
            KeyColumns.Add(new DBRef(table, "COSTKEY"));
        }

        public override IComponentData UnderlyingDataStore => _data;

        protected override string ChildMoniker => _childMoniker;

        public int ContractRate
        {
            get => _data.RATEKEY;
            set => SetDataValue("RATEKEY", value);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = CostData.Schema(m_sTableName, _withLineItem);
            return Result.Success;
        }
    }

    [Serializable]
    public class ContractorCost : ContractorCostComponent
    {
        public ContractorCost() : base("WOCNTRCOST", false)
        {
        }
    }

    [Serializable]
    public class ContractorCostCollection : ContractorCostCollectionBase, IContractorCostCollection
    {
        public ContractorCostCollection() : base("WOCNTRCOST", false, "Welririx.WorkManagement.ContractorCost")
        {
        }
    }

    [Serializable]
    public class GroupProjectContractorCost : ContractorCostComponent
    {
        public GroupProjectContractorCost() : base("GPCNTRCOST", true)
        {
        }

        public int ContractLineItem
        {
            get => (int)GetDataValue("SRVCCTLIKEY");
            set => SetDataValue("SRVCCTLIKEY", value);
        }
    }

    [Serializable]
    public class GroupProjectContractorCostCollection : ContractorCostCollectionBase, IGroupProjectContractorCostCollection
    {
        public GroupProjectContractorCostCollection() : base("GPCNTRCOST", true, "Welririx.WorkManagement.GroupProjectContractorCost")
        {
        }

        public int ContractLineItem
        {
            get => (int)GetDataValue("SRVCCTLIKEY");
            set => SetDataValue("SRVCCTLIKEY", value);
        }
    }
}

namespace Welririx.CRM
{
    using Welririx.WorkManagement;

    public interface IContractorInspectionCostCollection : IComponentCollection
    {
        int ContractRate { get; set; }
    }

    [Serializable]
    public class ContractorInspectionCost : ContractorCostComponent
    {
        public ContractorInspectionCost() : base("INSPCNTRCOST", false)
        {
        }
    }

    [Serializable]
    public class ContractorInspectionCostCollection : ContractorCostCollectionBase, IContractorInspectionCostCollection
    {
        public ContractorInspectionCostCollection() : base("INSPCNTRCOST", false, "Welririx.CRM.ContractorInspectionCost")
        {
        }
    }
}
