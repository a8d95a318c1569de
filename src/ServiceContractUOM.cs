/*
 * Runs the add, update and delete of a service contract unit-of-measure record, each inside its
 * own named transaction, around the inherited AddInternal, UpdateInternal and DeleteInternal
 * steps. Each method begins the transaction, runs the internal step, and commits if that step
 * succeeds. If the step fails, the method rolls back and keeps the failure result. If the internal
 * step or the commit throws, the method rolls back and adds an error that carries the exception.
 * Within one method, begin, commit and rollback all use the same transaction name.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core;

namespace Welririx.Contract
{
    #region ServiceContractUOM
    [Serializable]
    public class ServiceContractUOM
        : ServiceContractUOMBase, IServiceContractUOM
    {
        #region Constructors

        public ServiceContractUOM() : base()
        {
        }

        #endregion Constructors

        #region Enterprise Constructors

        /// <summary>
        /// Lets the serialization infrastructure rebuild an instance; the base class restores the
        /// state.
        /// </summary>
        public ServiceContractUOM(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #endregion Enterprise Constructors

        #region Methods

        public override Result Add()
        {
            Result addTXNResult = Result.Success;
            addTXNResult = BeginTransaction("A_1006_6856");
            // If the transaction cannot begin, AddInternal is skipped and the begin failure is
            // returned.
            if (addTXNResult.IsSuccess)
            {
                try
                {
                    addTXNResult = AddInternal();
                    if (addTXNResult.IsSuccess)
                    {
                        // On success the commit outcome replaces the result, so a failed commit is
                        // what the caller sees.
                        addTXNResult = CommitTransaction("A_1006_6856");
                    }
                    else
                    {
                        // The += keeps the AddInternal failure and appends the rollback outcome to
                        // it.
                        addTXNResult += RollBackTransaction("A_1006_6856");
                    }
                }
                catch (Exception ex)
                {
                    addTXNResult += RollBackTransaction("A_1006_6856");
                    // The returned result holds the rollback outcome, followed by an AddFailure
                    // error that carries the caught exception.
                    addTXNResult += new Result(ResultMessages.AddFailure, ResultSeverity.Error, ex);
                }
            }
            return addTXNResult;
        }

        /// <summary>
        /// Follows the same pattern as Add, with its own transaction name and UpdateFailure on
        /// exceptions.
        /// </summary>
        public override Result Update()
        {
            Result updTXNResult = Result.Success;
            updTXNResult = BeginTransaction("U_1006_6856");
            if (updTXNResult.IsSuccess)
            {
                try
                {
                    updTXNResult = UpdateInternal();
                    if (updTXNResult.IsSuccess)
                    {
                        updTXNResult = CommitTransaction("U_1006_6856");
                    }
                    else
                    {
                        updTXNResult += RollBackTransaction("U_1006_6856");
                    }
                }
                catch (Exception ex)
                {
                    updTXNResult += RollBackTransaction("U_1006_6856");
                    updTXNResult += new Result(ResultMessages.UpdateFailure, ResultSeverity.Error, ex);
                }
            }
            return updTXNResult;
        }

        /// <summary>
        /// Follows the same pattern as Add, with its own transaction name and DeleteFailure on
        /// exceptions.
        /// </summary>
        public override Result Delete()
        {
            Result delTXNResult = Result.Success;
            delTXNResult = BeginTransaction("D_1006_6856");
            if (delTXNResult.IsSuccess)
            {
                try
                {
                    delTXNResult = DeleteInternal();
                    if (delTXNResult.IsSuccess)
                    {
                        delTXNResult = CommitTransaction("D_1006_6856");
                    }
                    else
                    {
                        delTXNResult += RollBackTransaction("D_1006_6856");
                    }
                }
                catch (Exception ex)
                {
                    delTXNResult += RollBackTransaction("D_1006_6856");
                    delTXNResult += new Result(ResultMessages.DeleteFailure, ResultSeverity.Error, ex);
                }
            }
            return delTXNResult;
        }

        #endregion Methods
    }
    #endregion ServiceContractUOM
}
