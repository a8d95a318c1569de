/*
 * Creates, reads, changes and deletes a service contract and its related records, using components
 * that ServerApplication.NewComponent builds by moniker for one user. A unit of measure and a
 * contract are added. The contract is then read back by its ID into a second instance, which is
 * updated and becomes the parent of a line item, a rate and an attachment link. The children are
 * listed through that instance's collections, rates are searched by section and subsection, and
 * then the contract, the attachment and the unit are deleted. What each call returns is printed.
 */
using System;
using System.Linq;
using Welririx.Contract;
using Welririx.Core;
using Welririx.Core.Attachments;

// A service contract's life on the database that WELRIRIX_DB names (default: welririx.db here).
UserInfo user = new UserInfo("example");
// The moniker picks the class that is built, and the cast to T throws InvalidCastException when
// that object is of another type, so each call names the same class that it casts to.
T New<T>(string moniker) => (T)ServerApplication.NewComponent(moniker, user);

ServiceContractUOM unit = New<ServiceContractUOM>("Welririx.Contract.ServiceContractUOM");
unit.Code = "HR";
unit.Description = "Hour";
Console.WriteLine($"Add unit of measure: {unit.Add()}");

ServiceContract contract = New<ServiceContract>("Welririx.Contract.ServiceContract");
contract.ContractID = "SC-EXAMPLE";
contract.ContractDescription = "Grounds maintenance";
Console.WriteLine($"Add contract: {contract.Add()} (key {contract.ContractKey})");

// This second instance is given only the ID. From here on it, not contract, is the one that is
// updated and used as the parent.
ServiceContract loaded = New<ServiceContract>("Welririx.Contract.ServiceContract");
loaded.ContractID = "SC-EXAMPLE";
Console.WriteLine($"Load by ID: {loaded.LoadByID()}: key {loaded.ContractKey}, '{loaded.ContractDescription}', effective {loaded.EffectiveDate:d}");
loaded.ContractDescription = "Grounds and verges maintenance";
Console.WriteLine($"Update: {loaded.Update()}");

ServiceContractLineItem item = New<ServiceContractLineItem>("Welririx.Contract.ServiceContractLineItem");
item.Contract = loaded;
item.Section = "1";
item.Subsection = "A";
item.Description = "Mowing";
Console.WriteLine($"Add line item: {item.Add()} (key {item.ContractLineItemKey})");

ServiceContractRate rate = New<ServiceContractRate>("Welririx.Contract.ServiceContractRate");
rate.Contract = loaded;
rate.ContractLineItem = item;
rate.UnitOfMeasure = unit;
rate.Rate = 42.5m;
Console.WriteLine($"Add rate: {rate.Add()} (key {rate.RateKey})");

Attachment attachment = New<Attachment>("Welririx.Core.Attachments.Attachment");
attachment.FileName = "site-plan.pdf";
Console.WriteLine($"Add attachment: {attachment.Add()}");
ServiceContractAttachment link = New<ServiceContractAttachment>("Welririx.Contract.ServiceContractAttachment");
link.Attachment = attachment;
link.Contract = loaded;
link.IsDefault = "Y";
Console.WriteLine($"Link attachment: {link.Add()}");

foreach (ServiceContractLineItem listed in loaded.ContractLineItems)
{
    Console.WriteLine($"Line item {listed.Section}{listed.Subsection} '{listed.Description}', rates: "
        + string.Join(", ", listed.ServicesRates.Cast<ServiceContractRate>().Select(r => $"{r.Rate} per {((ServiceContractUOM)r.UnitOfMeasure).Description}")));
}
Console.WriteLine($"Attachments: {string.Join(", ", loaded.ContractAttachments.Cast<ServiceContractAttachment>().Select(a => ((Attachment)a.Attachment).FileName))}");

ServiceContractRateCollection found = New<ServiceContractRateCollection>("Welririx.Contract.ServiceContractRateCollection");
// "1" and "A" are the section and subsection given to the line item above.
Console.WriteLine($"LoadByLineItem: {found.LoadByLineItem(loaded.ContractKey, null, "1", "A", null)}: {found.Count} rate(s)");

Console.WriteLine($"Delete contract with its children: {loaded.Delete()}");
// These two go last, after the contract whose rate and link referred to them.
Console.WriteLine($"Delete attachment and unit: {attachment.Delete()}, {unit.Delete()}");
