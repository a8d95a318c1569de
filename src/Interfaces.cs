/*
 * Declares the contract module's component interfaces. Each record type has a base interface,
 * which holds its int key where one is declared, and a component interface that adds IComponent.
 * The contract, line item, rate and attachment link also have a pair of collection interfaces
 * built on IComponentCollection. A collection's base carries an int property named for the parent
 * record.
 */
using Welririx.Core.Business;

namespace Welririx.Contract
{
    // The module's component interfaces, with the members that the components call through them.

    public interface IServiceContractBase
    {
        int ContractKey { get; set; }
    }

    public interface IServiceContract : IServiceContractBase, IComponent
    {
    }

    public interface IServiceContractCollectionBase : IComponentCollection
    {
    }

    public interface IServiceContractCollection : IServiceContractCollectionBase
    {
    }

    public interface IServiceContractLineItemBase
    {
        int ContractLineItemKey { get; set; }
    }

    public interface IServiceContractLineItem : IServiceContractLineItemBase, IComponent
    {
        /// <summary>
        /// The example enumerates this as a non-generic IEnumerable and casts each element to
        /// ServiceContractRate.
        /// </summary>
        IServiceContractRateCollection ServicesRates { get; }
    }

    public interface IServiceContractLineItemCollectionBase : IComponentCollection
    {
        /// <summary>
        /// This is an int, unlike the Contract property of a line item in the example, which takes
        /// the contract component itself.
        /// </summary>
        int Contract { get; set; }
    }

    public interface IServiceContractLineItemCollection : IServiceContractLineItemCollectionBase
    {
    }

    public interface IServiceContractRateBase
    {
    }

    public interface IServiceContractRate : IServiceContractRateBase, IComponent
    {
    }

    public interface IServiceContractRateCollectionBase : IComponentCollection
    {
        int ContractLineItem { get; set; }
    }

    public interface IServiceContractRateCollection : IServiceContractRateCollectionBase
    {
    }

    public interface IServiceContractUOMBase
    {
    }

    public interface IServiceContractUOM : IServiceContractUOMBase, IComponent
    {
    }

    public interface IServiceContractAttachmentBase
    {
    }

    public interface IServiceContractAttachment : IServiceContractAttachmentBase, IComponent
    {
    }

    public interface IServiceContractAttachmentCollectionBase : IComponentCollection
    {
        int Contract { get; set; }
    }

    public interface IServiceContractAttachmentCollection : IServiceContractAttachmentCollectionBase
    {
    }
}
