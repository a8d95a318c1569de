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
	public class ServiceContractRate : ServiceContractRateBase, IServiceContractRate
	{
		#region Constructors

		public ServiceContractRate()
		{
		}

		public ServiceContractRate (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base (info, context)
	{
	}
		#endregion

		#region Obsolete Methods

		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddRate()
		{
			return Add();
		}

		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateRate()
		{
			return Update();
		}

		#endregion

		/// <summary>
		/// Method to validate whether it is OK to delete line item rate
		/// </summary>
		private Result ValidateDeleteLineItemRate()
		{
			Result theResult = Result.Success;

			// True only for a real rate (a key above the null record's) that no cost row uses; a
			// match in any of the three cost collections sets it to false and blocks the delete.
			bool canDelete = false;

			// The cost collections are created by name through the server application, so this
			// component needs no compile-time reference to the work management or CRM modules.
			Welririx.WorkManagement.IContractorCostCollection costCollection = 
				Welririx.Core.ServerApplication.NewComponent("Welririx.WorkManagement.ContractorCostCollection",UserInfo) as WorkManagement.IContractorCostCollection;

			Welririx.WorkManagement.IGroupProjectContractorCostCollection projectCostCollection = 
				Welririx.Core.ServerApplication.NewComponent("Welririx.WorkManagement.GroupProjectContractorCostCollection",UserInfo) as WorkManagement.IGroupProjectContractorCostCollection;

			Welririx.CRM.IContractorInspectionCostCollection inspectionCostCollection = 
				Welririx.Core.ServerApplication.NewComponent("Welririx.CRM.ContractorInspectionCostCollection",UserInfo) as CRM.IContractorInspectionCostCollection;

			// check in this order - regular work order costs first	
			if (RateKey > 1)
			{
				canDelete = true;

				costCollection.ContractRate = RateKey;
				theResult += costCollection.Load();

				// A load can succeed and still report no data, so IsNoDataFound and Count are both
				// checked before a match is counted.
				if ((theResult.IsSuccess) && (!theResult.IsNoDataFound) && (costCollection.Count > 0))
				{
					canDelete = false;
				}

				if (theResult.IsSuccess)
				{
					// Project costs are loaded only when no work order cost matched, so one match
					// is enough to stop further loads.
					if (canDelete)
					{
						projectCostCollection.ContractRate = RateKey;
						theResult = projectCostCollection.Load(); 

						if ((theResult.IsSuccess) && (!theResult.IsNoDataFound) && (projectCostCollection.Count > 0))
						{
							canDelete = false;
						}
							}
							}

					if (theResult.IsSuccess)
						{
							// Inspection costs are checked last, and only when both earlier checks
							// found nothing.
							if (canDelete)
							{
								inspectionCostCollection.ContractRate = RateKey;
						theResult = inspectionCostCollection.Load(); 

								if ((theResult.IsSuccess) && (!theResult.IsNoDataFound) && (inspectionCostCollection.Count > 0))
								{
									canDelete = false;
								}
							}
				}
			}

			if (!canDelete)
			{
				// The message key is passed as both key and fallback, so the key text itself is
				// shown when no localized string exists.
				string sMsg = "CannotDeleteRate";
				LoadLocalString(ref sMsg, sMsg);
				// This error is appended to the result, which makes Delete roll back instead of
				// removing the rate.
				theResult += new Result(2044011, ResultSeverity.Error, sMsg);
			}
			return theResult;
		}


		/// <summary>
		/// Add, Update and Delete each open, commit and roll back under their own transaction name,
		/// and the same name must be used for all three calls.
		/// </summary>
		public override Core.Result Add()
		{
			Result			theResult	= Result.Success;

			// Begin the transaction
			theResult = BeginTransaction("A_1006_2044");
			if (theResult.IsSuccess)
			{
				try
				{
					// Add the row
					theResult = AddInternal();
					if (theResult.IsSuccess)
					{
						// Commit the transaction if the add is successful
						theResult = CommitTransaction("A_1006_2044");
					}
					else
					{
						// Rollback the transaction if the add is not successful
						theResult += RollBackTransaction("A_1006_2044");
					}
				}
				catch(Exception theException)
				{
					// Rollback the transaction if there is an exception
					theResult += RollBackTransaction("A_1006_2044");
					// The rollback result is appended before the failure, so both messages reach
					// the caller.
					theResult += new Result(ResultMessages.AddFailure, ResultSeverity.Error, theException);
				}
			}
			return theResult;
		}

		public override Core.Result Update()
		{
			Result			theResult	= Result.Success;

			// Begin the transaction
			theResult = BeginTransaction("U_1006_2044");
			if (theResult.IsSuccess)
			{
				try
				{
					// Update the row
					theResult = UpdateInternal();
					if (theResult.IsSuccess)
					{
						// Commit the transaction if the update is successful
						theResult = CommitTransaction("U_1006_2044");
					}
					else
					{
						// Rollback the transaction if the update is not successful
						theResult += RollBackTransaction("U_1006_2044");
					}
				}
				catch(Exception theException)
				{
					// Rollback the transaction if there is an exception
					theResult += RollBackTransaction("U_1006_2044");
					theResult += new Result(ResultMessages.UpdateFailure, ResultSeverity.Error, theException);
				}
			}
			return theResult;
		}

		public override Core.Result Delete()
		{
			Result			theResult	= Result.Success;

			theResult = BeginTransaction("D_1006_2044");
			if (theResult.IsSuccess)
			{
				try
				{
					// Validate whether it is OK to delete the rate
					theResult += ValidateDeleteLineItemRate();

					// 1. Delete the service contract rate
					if (theResult.IsSuccess)
					{
						theResult = DeleteInternal();
					}

					if (theResult.IsSuccess)
					{
						theResult = CommitTransaction("D_1006_2044");
					}
					else
					{
						// Rollback runs both when validation blocks the delete and when
						// DeleteInternal fails.
						theResult +=	RollBackTransaction("D_1006_2044");
					}
				}
				catch(Exception theException)
				{
					theResult +=	RollBackTransaction("D_1006_2044");
					theResult += new Result(ResultMessages.DeleteFailure, ResultSeverity.Error, theException);
				}
			}
			return theResult;
		}

	}
}
