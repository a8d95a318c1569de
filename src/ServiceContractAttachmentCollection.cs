using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using Welririx.Core;
using Welririx.Core.Attachments;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.Contract
{
    /// <summary>
    /// Represents the collection of service contract attachments.
    ///</summary>
    [Serializable()]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    [SuppressMessage("Microsoft.Usage", "CA2240:ImplementISerializableCorrectly", Justification = "Serialization logic for ISerializable is in FileConnectCollectionBase")]
    public class ServiceContractAttachmentCollection : ServiceContractAttachmentCollectionBase, IServiceContractAttachmentCollection
    {
		#region Constructors
	
		/// <summary>
		/// Constructor
		/// </summary>
		public ServiceContractAttachmentCollection()
		{
		}
	
		/// <summary>
		/// Deserialization constructor
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
        public ServiceContractAttachmentCollection(SerializationInfo info, StreamingContext context)
			: base(info,context)
		{
		}
        #endregion

    }
}
