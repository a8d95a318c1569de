/*
 * Runs the add, update and delete of a service contract attachment, each inside its own named
 * transaction. Each method begins the transaction, calls the inherited internal operation, then
 * commits on success or rolls back on failure or exception. The same transaction name goes to the
 * begin, commit and rollback calls of that operation.
 */
using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Contract.DataAccess.Provider;


namespace Welririx.Contract
{
    /// <summary>
    /// Class ServiceContractAttachment
    /// </summary>
    [Serializable()]
    public class ServiceContractAttachment : ServiceContractAttachmentBase, IServiceContractAttachment
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public ServiceContractAttachment()
        {
        }

        /// <summary>
        /// Deserialization constructor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public ServiceContractAttachment(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region API Methods

        /// <summary>
        /// Add method
        /// </summary>
        public override Result Add()
        {
            Result result = Result.Success;

            // Transaction Begins
            result = BeginTransaction("A_1006_1402");

            // If the transaction cannot start, no work is done and the begin result is returned as
            // it is.
            if (result.IsSuccess)
            {
                try
                {
                    // The inherited AddInternal does the work inside the open transaction.
                    result = AddInternal();

                    if (result.IsSuccess)
                    {
                        // The commit result replaces the success result, so a failed commit is
                        // what the caller receives.
                        result = CommitTransaction("A_1006_1402");
                    }
                    else
                    {
                        // The += keeps the failure from AddInternal and adds the rollback result
                        // to it instead of overwriting it.
                        result += RollBackTransaction("A_1006_1402");
                    }
                }
                catch (Exception ex)
                {
                    // The rollback runs before the error is recorded, so a thrown exception still
                    // ends the open transaction.
                    result += RollBackTransaction("A_1006_1402");
                    // The caught exception is attached to an AddFailure error, so the caller gets
                    // a Result instead of the exception.
                    result += new Result(ResultMessages.AddFailure, ResultSeverity.Error, ex);
                }
            }

            // Transaction Ends

            return result;
        }
        /// <summary>
        /// Update method
        /// </summary>
        public override Result Update()
        {
            Result result = Result.Success;

            // Transaction Begins
            result = BeginTransaction("U_1006_1402");

            if (result.IsSuccess)
            {
                try
                {
                    // This follows the same begin, commit or rollback sequence as Add, under the
                    // update transaction name.
                    result = UpdateInternal();

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("U_1006_1402");
                    }
                    else
                    {
                        result += RollBackTransaction("U_1006_1402");
                    }
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("U_1006_1402");
                    // An exception here is reported as UpdateFailure after the rollback result.
                    result += new Result(ResultMessages.UpdateFailure, ResultSeverity.Error, ex);
                }
            }

            // Transaction Ends

            return result;
        }
        /// <summary>
        /// Delete method
        /// </summary>
        public override Result Delete()
        {
            Result result = Result.Success;

            // Transaction Begins
            result = BeginTransaction("D_1006_1402");

            if (result.IsSuccess)
            {
                try
                {
                    // This follows the same sequence again for deletion, under the delete
                    // transaction name.
                    result = DeleteInternal();

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("D_1006_1402");
                    }
                    else
                    {
                        result += RollBackTransaction("D_1006_1402");
                    }
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("D_1006_1402");
                    // An exception here is reported as DeleteFailure, combined with the rollback
                    // result.
                    result += new Result(ResultMessages.DeleteFailure, ResultSeverity.Error, ex);
                }
            }

            // Transaction Ends

            return result;
        }
        #endregion
    }
} 
