// Stand-in for the neighbouring module Welririx.Core.Attachments (it cannot be had): an attachment
// record (a file name under a key), and the base classes of attachment links and their collections.
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.Attachments
{
    public interface IAttachmentBase
    {
        int AttachmentKey { get; set; }
    }

    public interface IAttachment : IAttachmentBase, IComponent
    {
    }

    [Serializable]
    public class Attachment : Component, IAttachment
    {
        private static readonly SchemaTable _schema = StandInSchema.Table("ATTCHMT", "Attachment",
            StandInSchema.Key("ATTCHMT", "ATTCHMTKEY", "AttachmentKey"),
            StandInSchema.Column("FILENAME", "FileName", "V"));

        private readonly AttachmentData _data = new AttachmentData();

        public Attachment()
        {
            m_sTableName = "ATTCHMT";
            KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
        }

        public override IComponentData UnderlyingDataStore => _data;

        public int AttachmentKey
        {
            get => _data.ATTCHMTKEY;
            set => SetDataValue("ATTCHMTKEY", value);
        }

        public string FileName
        {
            get => (string)GetDataValue("FILENAME");
            set => SetDataValue("FILENAME", value);
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            oTable = _schema;
            return Result.Success;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable) => GetSchemaTable(out oTable);

        public class AttachmentData : ComponentData<AttachmentData>
        {
            public int ATTCHMTKEY;
            public string FILENAME;

            public AttachmentData() : base(2)
            {
            }
        }
    }

    /// <summary>A link between an attachment and a record of another module.</summary>
    [Serializable]
    public abstract class AttachmentLink : Component
    {
        protected AttachmentLink()
        {
        }

        protected AttachmentLink(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable]
    public abstract class AttachmentLinkCollection : ComponentCollection
    {
        protected AttachmentLinkCollection()
        {
        }

        protected AttachmentLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
