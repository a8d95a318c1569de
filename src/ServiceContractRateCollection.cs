/*
 * Loads the rates of a service contract, narrowed to one line item. Each argument becomes an
 * equality filter in a DBOperativeCollection, and the set is passed to the inherited Load. The
 * contract key filter is always added; contractor id, section, subsection and reference add a
 * filter only when they hold non-blank text. The constructors only defer to the base class.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using System.Runtime.Serialization;
using System.Data.SqlTypes;
using System.Data.Common;

namespace Welririx.Contract
{
	[Serializable()]
	public class ServiceContractRateCollection : ServiceContractRateCollectionBase, IServiceContractRateCollection
	{
		#region Constructors

		public ServiceContractRateCollection():base()
		{
		}

		public ServiceContractRateCollection (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base (info, context)
	{
	}
		#endregion

		/// <summary>
		/// Find all contract rates for a specific contract line item
		/// </summary>
		public Result LoadByLineItem(int contractKey, 
			string contractorId, 
			string section, 
			string subsection, 
			string reference)
		{
			Result theResult = Result.Success;

			// IMPORTANT some of the collection sub-names are NOT exactly as the table names
			string theCollection = "Contract";

			// One path variable is reused for each filter and reassigned just before its Add.
			string theField;

			DBOperativeCollection thecol =  new DBOperativeCollection();

			// Contract Key must be in collection
			theField = "ServiceContractRate.Contract.ContractKey";
			// Added unconditionally, so a call with every string blank still keeps the load to
			// this contract; a zero key is not skipped.
			thecol.Add(new IDOperativeByCommonID(theCollection, theField, ComparisonOperator.EqualsTo, contractKey));
			
			// Null, empty or whitespace-only input, such as "  ", adds no filter, but a kept value
			// is compared untrimmed.
			if (contractorId != null && contractorId.Trim() != "")
			{
				theField = "ServiceContractRate.ContractorContact.ContractorId";
				thecol.Add(new IDOperativeByCommonID(theCollection, theField, ComparisonOperator.EqualsTo, contractorId));
				
			}

			if (section != null && section.Trim() != "")
			{
				theField =    "ServiceContractRate.ContractLineItem.Section";
				thecol.Add(new IDOperativeByCommonID(theCollection, theField, ComparisonOperator.EqualsTo, section));
			}
			
			if (subsection != null && subsection.Trim() != "")
			{
				theField = "ServiceContractRate.ContractLineItem.Subsection";
				thecol.Add(new IDOperativeByCommonID(theCollection, theField, ComparisonOperator.EqualsTo, subsection));
			}

			if (reference != null && reference.Trim() != "")
			{
				theField =  "ServiceContractRate.ContractLineItem.Reference";
				thecol.Add(new IDOperativeByCommonID(theCollection, theField, ComparisonOperator.EqualsTo, reference));
			}	

			// Load's outcome is merged into the Success start value, so any failure it reports
			// reaches the caller.
			theResult += Load(thecol);
		
			return theResult;
		}
	}
}
