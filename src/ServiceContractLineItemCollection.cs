using System;
using System.Runtime.Serialization;

namespace Welririx.Contract
{
	/// <include file="..\Xmldoc\ServiceContractLineItemCollectionDoc.xml" path="childclass/classdoc/*" />
	[Serializable]
	public class ServiceContractLineItemCollection : ServiceContractLineItemCollectionBase, IServiceContractLineItemCollection
	{
		/// <include file="..\Xmldoc\ServiceContractLineItemCollectionDoc.xml" path="childclass/constructordoc[@name='constructor1']/*" />
		public ServiceContractLineItemCollection() : base()
		{
			// This constructor intentionally left blank.
		}

		/// <include file="..\XmlDoc\ServiceContractLineItemCollectionDoc.xml" path="childclass/constructordoc[@name='constructor2']/*" />
		public ServiceContractLineItemCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This constructor intentionally left blank.
		}
	}
}
