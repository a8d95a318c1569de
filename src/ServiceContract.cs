/*
 * Wraps the add, update and delete of a service contract in named transactions, and fills an unset
 * effective date with today's date before saving. Add and Update each begin a transaction and run
 * the internal save. They commit on success and roll back on failure or exception, folding every
 * outcome into one Result. Delete first loads the contract, then deletes each line item's rates,
 * the line items and the attachments, and only then the contract row. A ContractID change on a
 * loaded child drops the surrogate key and marks the object unloaded.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Validation;

namespace Welririx.Contract
{
    [Serializable()]
    public class ServiceContract : ServiceContractBase, IServiceContract
    {
        // Constructor
        public ServiceContract()
            : base()
        {
        }

        // Constructor
        public ServiceContract(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #region AddServiceContract
        /// <summary>
        /// This method has been deprecated.  Use the Add method.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddServiceContract()
        {
            // Forwards straight to Add, so callers of the old name get the same transaction
            // handling and result.
            return Add();
        }
        #endregion

        #region UpdateServiceContract
        /// <summary>
        /// This method has been deprecated.  Use the Update method.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateServiceContract()
        {
            return Update();
        }
        #endregion

        #region DeleteServiceContract
        /// <summary>
        /// This method has been deprecated.  Use the Delete method.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteServiceContract()
        {
            return Delete();
        }
        #endregion

            #region Add

        public override Result Add()
        {
            Result localResult = Result.Success;
            // The begin result replaces the initial success; if the transaction can't be opened,
            // nothing is saved and that failure is returned as is.
            localResult = BeginTransaction("A_1006_2040");
            if (localResult.IsSuccess)
            {
                try
                {
                    // NullDefault.DateTimeDefault marks an unset date, so a contract saved without
                    // one takes the server's current date, while a date the caller set is kept.
                    if (EffectiveDate == NullDefault.DateTimeDefault)
                        EffectiveDate = ServerApplication.GetDateToday();

                    localResult = AddInternal();
                    // On success the commit result replaces the save result, so a commit failure
                    // is what the caller sees; on failure the rollback outcome is added to the
                    // save failure.
                    if (localResult.IsSuccess)
                        localResult = CommitTransaction("A_1006_2040");
                    else
                        localResult += RollBackTransaction("A_1006_2040");
                }
                catch (Exception ex)
                {
                    // An exception from the date lookup, the save or the commit still rolls back,
                    // then adds a fatal AddFailure carrying the exception.
                    localResult += RollBackTransaction("A_1006_2040");
                    localResult += new Result(ResultMessages.AddFailure, ResultSeverity.Fatal, ex);
                }
            }
            return localResult;
        }
        #endregion

            #region Update

        public override Result Update()
        {
            Result localResult = Result.Success;
            localResult = BeginTransaction("U_1006_2040");
            if (localResult.IsSuccess)
            {
                try
                {
                    // Update applies the same date rule as Add, so an update also fills an unset
                    // effective date with today.
                    if (EffectiveDate == NullDefault.DateTimeDefault )
                        EffectiveDate = ServerApplication.GetDateToday();

                    localResult = UpdateInternal();
                    if (localResult.IsSuccess)
                        localResult = CommitTransaction("U_1006_2040");
                    else
                        localResult += RollBackTransaction("U_1006_2040");
                }
                catch (Exception ex)
                {
                    localResult += RollBackTransaction("U_1006_2040");
                    localResult += new Result(ResultMessages.UpdateFailure, ResultSeverity.Fatal, ex);
                }
            }
            return localResult;

        }

            #endregion

            #region Delete

        public override Result Delete()
        {
            Result localResult = Result.Success;
            IServiceContractRateCollection serviceRates = ServerApplication.NewComponent("Welririx.Contract.ServiceContractRateCollection", UserInfo) as IServiceContractRateCollection;

            IServiceContractLineItemCollection lineItems = ServerApplication.NewComponent("Welririx.Contract.ServiceContractLineItemCollection", UserInfo) as IServiceContractLineItemCollection;

            IServiceContractAttachmentCollection serviceContractAttachments = ServerApplication.NewComponent("Welririx.Contract.ServiceContractAttachmentCollection", UserInfo) as IServiceContractAttachmentCollection;


            //load to get all values 
            this.Load();
            //delete line items
            lineItems = this.ContractLineItems;
            // Children go first: every rate of a line item is deleted before that line item, and
            // all line items before the attachments and the contract, with each rate and line item
            // in its own named transaction.
            foreach (IServiceContractLineItem oLI in lineItems)
            {
                //delete rates
                serviceRates = oLI.ServicesRates;
                foreach (IServiceContractRate oRate in serviceRates)
                {
                    // A rate whose begin or delete leaves localResult failed is rolled back
                    // instead of committed; a successful commit replaces the running result.
                    localResult += oRate.BeginTransaction("DeleteRate");
                    localResult += oRate.Delete();
                    if (localResult.IsSuccess)
                        localResult = oRate.CommitTransaction("DeleteRate");
                    else
                        localResult += oRate.RollBackTransaction("DeleteRate");
                }
                localResult += oLI.BeginTransaction("DeleteLI");
                localResult += oLI.Delete();

                if (localResult.IsSuccess)
                    localResult = oLI.CommitTransaction("DeleteLI");
                else
                    localResult += oLI.RollBackTransaction("DeleteLI");
            }
            //delete contract attachement 
            serviceContractAttachments = this.ContractAttachments;

            foreach (IServiceContractAttachment oAttachment in serviceContractAttachments)
            {
                // Attachments are deleted without a transaction of their own, and only while
                // every earlier delete succeeded, so a contract that stays keeps its links.
                if (localResult.IsSuccess)
                    localResult += oAttachment.Delete();
            }

            // The contract itself is deleted only when every child delete succeeded; otherwise
            // the children's failure is returned and the contract stays.
            if (localResult.IsSuccess)
                localResult = BeginTransaction("DelContract");
            // When the children or the begin failed, the contract's own delete is skipped and
            // localResult is returned unchanged.
            if (localResult.IsSuccess)
            {
                try
                {
                    // DeleteInternal's result replaces the begin result, and commit, rollback and
                    // exception handling follow the same pattern as Add.
                    localResult = DeleteInternal();
                    if (localResult.IsSuccess)
                        localResult = CommitTransaction("DelContract");
                    else
                        localResult += RollBackTransaction("DelContract");
                }
                catch (Exception ex)
                {
                    localResult += RollBackTransaction("DelContract");
                    localResult += new Result(ResultMessages.DeleteFailure, ResultSeverity.Fatal, ex);
                }
            }
            return localResult;

        }
        #endregion

            #region OnPropertyChanged

        public override void OnPropertyChanged(
            object source,                                                                                                   // implements IStateManager.OnPropertyChanged
            string propertyName, object newValue)
        {
            // Only a ContractID change is handled here, and only on an object that is loaded, not
            // in the middle of loading, and held by a parent, so changes made during Load leave
            // the key alone.
            if (propertyName == "ContractID")
            {
                if (IsLoaded == true && IsLoading != true && Parent != null)
                {
                    // reset the key, so data now uses the natural key
                    ContractKey = NullDefault.IntDefault;
                    IsLoaded = false;   // needs to clear down all objects and reload
                }
            }
            // The base handler runs for every property, including ContractID after the key reset.
            base.OnPropertyChanged(source, propertyName, newValue);
        }
        #endregion
    }
}
