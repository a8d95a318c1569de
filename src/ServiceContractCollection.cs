/*
 * Holds a set of service contracts, adding no behaviour to ServiceContractCollectionBase beyond
 * the default and serialization constructors, which pass straight to the base.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Exceptions;

namespace Welririx.Contract
{
    [Serializable()]
    public class ServiceContractCollection : ServiceContractCollectionBase, IServiceContractCollection
    {
        #region public methods

        #region constructors

        public ServiceContractCollection()
            : base()
        {
        }

        public ServiceContractCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }


        #endregion

        #endregion
    }
}
