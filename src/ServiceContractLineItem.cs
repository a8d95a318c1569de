using System;
using System.Runtime.Serialization;
using Welririx.Contract;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Contract
{
	/// <include file="..\Xmldoc\ServiceContractLineItemDoc.xml" path="childclass/classdoc/*" />
	[Serializable]
	public class ServiceContractLineItem : ServiceContractLineItemBase, IServiceContractLineItem
	{
		/// <include file="..\Xmldoc\ServiceContractLineItemDoc.xml" path="childclass/constructordoc[@name='constructor1']/*" />
		public ServiceContractLineItem()
			: base()
		{
			// This constructor intentionally left blank
		}

		/// <include file="..\Xmldoc\ServiceContractLineItemDoc.xml" path="childclass/constructordoc[@name='constructor2']/*" />
		public ServiceContractLineItem(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// This constructor intentionally left blank
		}

		/// <include file="..\Xmldoc\ServiceContractLineItemDoc.xml" path="childclass/propertydoc[@name='SUBSECTION']/*" />
		public string Subsection
		{
			get { return (string)GetDataValue("SUBSECTION"); }
			set
			{
				// Null and empty are both stored as a single space, so a blank subsection matches
				// other blank subsections in the duplicate check.
				if (value == null || value == "")
				{
					value = " ";
				}
				SetDataValue("SUBSECTION", value);
			}
		}

		/// <include file="..\Xmldoc\ServiceContractLineItemDoc.xml" path="childclass/propertydoc[@name='REF']/*" />
		public string Reference
		{
			get { return (string)GetDataValue("REF"); }
			set
			{
				// Null and empty are both stored as a single space, as with Subsection, so blank
				// references compare equal.
				if (value == null || value == "")
				{
					value = " ";
				}
				SetDataValue("REF", value);
			}
		}

		/// <include file="..\Xmldoc\ServiceContractLineItemDoc.xml" path="childclass/methoddoc[@name='AddLineItem']/*" />
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddLineItem()
		{
			// This only forwards to Add, so it gets the same transaction and duplicate check.
			return Add();
		}

		/// <include file="..\Xmldoc\ServiceContractLineItemDoc.xml" path="childclass/methoddoc[@name='UpdateLineItem']/*" />
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateLineItem()
		{
			// This only forwards to Update, so it gets the same transaction and duplicate check.
			return Update();
		}

		/// <summary> 
		/// This method adds new record to the database for the current component.
		/// </summary>
		///
		/// <remarks>
		/// This method starts a database transaction and attempts to add
		/// a new record to the database using the values of the current component.
		/// It will call AddInternal method to perform the actual database operation
		/// and all the logics governing how the data has to stored to the database
		/// to be contained in that method.
		///
		/// This method will do a duplicate check against the ID columns. If duplicate checking is successful 
		/// and component is valid, new record will be added to the database. 
		/// </remarks>
		///
		/// <returns> A Result Value </returns>
		public override Result Add()
		{
			Result lr_Result = Result.Success;


			// Every call in this method must use the same transaction name so that commit and
			// rollback act on this transaction.
			lr_Result = BeginTransaction("A_1006_2042");

			if (lr_Result.IsSuccess)
			{
				try
				{
					bool lb_Duplicate = false;
					// The duplicate check runs inside the transaction just opened, so the lookup
					// and the insert share it.
					lr_Result += CheckForDuplicate(out lb_Duplicate);
					

					// A failed lookup also takes the else branch and rolls back, but only a found
					// duplicate is reported as one.
					if (lr_Result.IsSuccess && (lb_Duplicate == false))
					{
						lr_Result = AddInternal();

						if (lr_Result.IsSuccess)
						{
							// On commit, the result is replaced by the commit outcome alone.
							lr_Result = CommitTransaction("A_1006_2042");
						}
						else
						{
							lr_Result += RollBackTransaction("A_1006_2042");

						}
					}
					else
					{
						lr_Result += RollBackTransaction("A_1006_2042");
						//if a duplicate has been found
						if (lb_Duplicate)
						{
							string strMessage = "";
							// Here the result is rebuilt from the message load, followed by code 2031
							// at Severe, which is what callers see for a rejected duplicate.
							lr_Result = LoadLocalString(ref strMessage, "DuplicateLineItem");
							lr_Result += new Result(ResultMessages.AddFailure, ResultSeverity.Severe, strMessage);
						}
					}
				}
				catch (Exception ex) //catch any exception
				{
					//Exception has been thrown somewhere, rollback the transaction
					lr_Result += RollBackTransaction("A_1006_2042");
					// An exception is reported as code 2031 at Error severity, which is how
					// callers can tell it from a duplicate rejection (Severe).
					lr_Result += new Result(ResultMessages.AddFailure, ResultSeverity.Error, ex);
				}
			}

			return lr_Result;
		}

		/// <summary> 
		/// This method will update the current component with the new version in the database.
		/// </summary>
		/// <remarks>
		/// This method starts a database transaction and attempts to update
		/// a record in the database using the values of the current component.
		/// It will call UpdateInternal method to perform the actual database operation
		/// and all the logics governing how the data has to stored to the database
		/// to be contained in that method.
		///
		/// This method will do a duplicate check against the ID columns. If duplicate checking is successful 
		/// and component is valid, the database record will be updated with data from this component.
		/// </remarks>
		/// <returns> A Result Value </returns>
		public override Result Update()
		{
			Result lr_Result = Result.Success;


			lr_Result = BeginTransaction("U_1006_2042");

			if (lr_Result.IsSuccess)
			{
				try
				{
					bool lb_Duplicate = false;
					// Update uses the same duplicate rule as Add. The key comparison keeps the row
					// being updated from counting as its own duplicate.
					lr_Result += CheckForDuplicate(out lb_Duplicate);

					if (lr_Result.IsSuccess && (lb_Duplicate == false))
					{
						lr_Result = UpdateInternal();

						if (lr_Result.IsSuccess)
						{
							lr_Result = CommitTransaction("U_1006_2042");
						}
						else
						{
							lr_Result += RollBackTransaction("U_1006_2042");
						}
					}
					else //if it fails, a lookup error or a duplicate has been found
					{
						lr_Result += RollBackTransaction("U_1006_2042");

						if (lb_Duplicate)
						{
							string strMessage = "";
							lr_Result = LoadLocalString(ref strMessage, "DuplicateLineItem");
							// A duplicate on update is reported as code 2032 at Severe.
							lr_Result += new Result(ResultMessages.UpdateFailure, ResultSeverity.Severe, strMessage);
						}
					}
				}
				catch (Exception ex) //catch any exception
				{
					//Exception has been thrown somewhere, rollback the transaction
					lr_Result += RollBackTransaction("U_1006_2042");
					lr_Result += new Result(ResultMessages.UpdateFailure, ResultSeverity.Error, ex);
				}
			}

			return lr_Result;
		}

		/// <summary> 
		/// This method will delete the record from the database for the current component.
		/// </summary>
		/// <remarks>
		/// This method starts a database transaction and attempts to delete
		/// a record from the database for the current component.
		/// It will call DeleteInternal method to perform the actual database operation
		/// and all the logics governing how the data has to stored to the database
		/// to be contained in that method.
		/// </remarks>
		/// <returns> A Result Value </returns>
		public override Result Delete()
		{
			Result lr_Result = Result.Success;

			lr_Result = BeginTransaction("D_1006_2042");

			if (lr_Result.IsSuccess)
			{
				try
				{
					// Delete does no duplicate check. Only DeleteInternal's outcome decides
					// whether to commit or roll back.
					lr_Result = DeleteInternal();

					if (lr_Result.IsSuccess)
					{
						lr_Result = CommitTransaction("D_1006_2042");
					}
					else
					{
						lr_Result += RollBackTransaction("D_1006_2042");
					}
				}
				catch (Exception ex) //catch any exception
				{
					//Exception has been thrown somewhere, rollback the transaction
					lr_Result += RollBackTransaction("D_1006_2042");
					lr_Result += new Result(ResultMessages.DeleteFailure, ResultSeverity.Error, ex);
				}
			}

			return lr_Result;
		}

		private Result CheckForDuplicate(out bool DuplicateLineItem)
		{
			Result lrResult = Result.Success;
			// The flag starts false, so a failed or empty lookup never reports a duplicate.
			DuplicateLineItem = false;
			

			// A separate component is loaded so that LoadByID does not overwrite this item's
			// current values. CopyFrom gives it this item's contract, reference, section and
			// subsection to search by.
			IServiceContractLineItem loItem = (IServiceContractLineItem)ServerApplication.NewComponent("Welririx.Contract.ServiceContractLineItem", this.UserInfo);
			lrResult += loItem.CopyFrom(this);

			if (lrResult.IsSuccess && loItem != null)
			{
				lrResult += loItem.LoadByID();
				// A record found by these ID values is a duplicate only if its key differs from
				// this item's key. When the keys match, the lookup found this same row, so
				// updating an item without changing its reference, section or subsection is
				// allowed.
				if (lrResult.IsSuccess && !lrResult.IsNoDataFound && (this.ContractLineItemKey != loItem.ContractLineItemKey))
				{
					DuplicateLineItem = true;
					return lrResult;
				}
			}

			return lrResult;
		}
	}
}
