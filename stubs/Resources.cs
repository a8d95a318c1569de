// Stand-in for the neighbouring module Welririx.Resources (it cannot be had): a contact identity,
// the contractor that a contract rate names.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
    public interface IContactIdentityBase
    {
        int IdentityKey { get; set; }
    }

    public interface IContactIdentity : IContactIdentityBase, IComponent
    {
    }

    [Serializable]
    public class ContactIdentity : Component, IContactIdentity
    {
        private static readonly SchemaTable _schema = StandInSchema.Table("CNTCTID", "ContactIdentity",
            StandInSchema.Key("CNTCTID", "IDKEY", "IdentityKey"),
            StandInSchema.Column("CONTRACTORID", "ContractorId", "V"));

        private readonly ContactIdentityData _data = new ContactIdentityData();

        public ContactIdentity()
        {
            m_sTableName = "CNTCTID";
            KeyColumns.Add(new DBRef(m_sTableName, "IDKEY"));
        }

        public override IComponentData UnderlyingDataStore => _data;

        public int IdentityKey
        {
            get => _data.IDKEY;
            set => SetDataValue("IDKEY", value);
        }

        public string ContractorId
        {
            get => (string)GetDataValue("CONTRACTORID");
            set => SetDataValue("CONTRACTORID", value);
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            oTable = _schema;
            return Result.Success;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable) => GetSchemaTable(out oTable);

        public class ContactIdentityData : ComponentData<ContactIdentityData>
        {
            public int IDKEY;
            public string CONTRACTORID;

            public ContactIdentityData() : base(2)
            {
            }
        }
    }
}
