/*
 * Exercises service contract rates, their unit of measure codes, and the rules that tie rates to
 * line items, contractors and costs, against a test database. Local helpers add a line item, a
 * contractor contact and a rate, asserting each Add succeeds so later steps can rely on saved
 * keys. Tests then check rows in SRVCCTRATE, SRVCCTUOM and related tables directly with Scalar.
 * They also check that deletes of a rate or a whole contract are refused while a contractor cost
 * points at a rate. LoadByLineItem filtering is traced case by case over a small fixed set of
 * rates.
 */
using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Attachments;
using Welririx.Core.Business;
using Welririx.CRM;
using Welririx.Resources;
using Welririx.WorkManagement;
using Xunit;

namespace Welririx.Contract.Tests
{
    public class ServiceContractRateTests : DatabaseTest
    {
        private static ServiceContractLineItem AddLineItem(ServiceContract contract, string section, string subsection = null, string reference = null)
        {
            ServiceContractLineItem item = new ServiceContractLineItem { Contract = contract, Section = section, Subsection = subsection, Reference = reference };
            Assert.True(item.Add().IsSuccess);
            return item;
        }

        private static ContactIdentity AddContact(string contractorId)
        {
            ContactIdentity contact = new ContactIdentity { ContractorId = contractorId };
            Assert.True(contact.Add().IsSuccess);
            return contact;
        }

        /// <summary>
        /// Copies the line item's contract onto the rate; the contact is optional and the rate
        /// defaults to 42.5.
        /// </summary>
        private static ServiceContractRate AddRate(ServiceContractLineItem item, ContactIdentity contact = null, decimal rate = 42.5m)
        {
            ServiceContractRate added = new ServiceContractRate
            {
                Contract = item.Contract, ContractLineItem = item, ContractorContact = contact, Rate = rate,
            };
            Assert.True(added.Add().IsSuccess);
            return added;
        }

        [Fact]
        public void UnitOfMeasureCodesAreAddedUpdatedAndDeleted()
        {
            // Unit codes are looked up by Code alone: a new object with only Code set reads the
            // stored description and dates.
            ServiceContractUOM unit = new ServiceContractUOM { Code = "HR", Description = "Hour", EffectiveDate = new DateTime(2026, 1, 1), ExpireDate = new DateTime(2027, 1, 1) };
            Assert.True(unit.Add().IsSuccess);
            ServiceContractUOM loaded = new ServiceContractUOM { Code = "HR" };
            Assert.Equal(("Hour", new DateTime(2026, 1, 1), new DateTime(2027, 1, 1)), (loaded.Description, loaded.EffectiveDate, loaded.ExpireDate));

            // A second unit with the same code is refused.
            Assert.False(new ServiceContractUOM { Code = "HR", Description = "Again" }.Add().IsSuccess);

            unit.Description = "Hours";
            Assert.True(unit.Update().IsSuccess);
            Assert.Equal("Hours", new ServiceContractUOM { Code = "HR" }.Description);

            Assert.True(unit.Delete().IsSuccess);
            Assert.Equal(0, Scalar("SELECT COUNT(*) FROM SRVCCTUOM WHERE CODE = 'HR'"));
        }

        [Fact]
        public void RatesAreAddedWithTheirReferencesUpdatedAndDeleted()
        {
            ServiceContract contract = AddContract("C-1");
            ServiceContractLineItem item = AddLineItem(contract, "S1");
            ContactIdentity contact = AddContact("ACME");
            ServiceContractUOM unit = new ServiceContractUOM { Code = "HR", Description = "Hour" };
            Assert.True(unit.Add().IsSuccess);
            // Every reference and both approved ranges are filled so the reload below can check
            // that each one round-trips.
            ServiceContractRate rate = new ServiceContractRate
            {
                Contract = contract, ContractLineItem = item, ContractorContact = contact, UnitOfMeasure = unit,
                Rate = 42.5m, ApprovedMinimumCost = 10m, ApprovedMaximumCost = 500m,
                ApprovedMinimumQuantity = 1, ApprovedMaximumQuantity = 12.5,
                EffectiveDate = DateTime.Today, ExpireDate = DateTime.Today.AddYears(1),
            };

            Result added = rate.Add();

            Assert.True(added.IsSuccess, added.ToString());
            // As with the other tables, one row already exists, so the first rate key is 2.
            Assert.Equal(2, rate.RateKey);
            Assert.Equal(2, Scalar("SELECT MAX(RATEKEY) FROM ZEQ_SRVCCTRATE"));
            // The line item's ServicesRates lists the new rate.
            Assert.Equal(rate.RateKey, Assert.Single(item.ServicesRates.Cast<ServiceContractRate>()).RateKey);
            ServiceContractRate loaded = new ServiceContractRate { RateKey = rate.RateKey };
            // Quantities come back as double and costs as decimal, hence 1d and 12.5d.
            Assert.Equal((42.5m, 10m, 500m, 1d, 12.5d, DateTime.Today.AddYears(1)),
                (loaded.Rate, loaded.ApprovedMinimumCost, loaded.ApprovedMaximumCost, loaded.ApprovedMinimumQuantity, loaded.ApprovedMaximumQuantity, loaded.ExpireDate));
            // Each reference on the reloaded rate is itself loaded, so fields of the unit,
            // contact, contract and line item are readable.
            Assert.Equal("Hour", ((ServiceContractUOM)loaded.UnitOfMeasure).Description);
            Assert.Equal("ACME", ((ContactIdentity)loaded.ContractorContact).ContractorId);
            Assert.Equal("C-1", ((ServiceContract)loaded.Contract).ContractID);
            Assert.Equal("S1", ((ServiceContractLineItem)loaded.ContractLineItem).Section);

            rate.Rate = 45m;
            Assert.True(rate.Update().IsSuccess);
            Assert.Equal(45m, new ServiceContractRate { RateKey = rate.RateKey }.Rate);

            Assert.True(rate.Delete().IsSuccess);
            Assert.Equal(0, Scalar("SELECT COUNT(*) FROM SRVCCTRATE WHERE RATEKEY = " + rate.RateKey));
        }

        [Fact]
        public void ReferencesNotInTheDatabaseAreReportedAsWarnings()
        {
            // Every reference carries a key or code that was never added.
            ServiceContractRate rate = new ServiceContractRate
            {
                Contract = new ServiceContract { ContractKey = 999 },
                ContractLineItem = new ServiceContractLineItem { ContractLineItemKey = 999 },
                ContractorContact = new ContactIdentity { IdentityKey = 999 },
                UnitOfMeasure = new ServiceContractUOM { Code = "XX" },
            };

            Result result = rate.Add();

            Assert.False(result.IsSuccess);
            // All four codes are expected as warnings, yet the result is not a success and only
            // the existing row remains.
            foreach (long code in new long[] { 2044007, 2044008, 2044004, 2044006 })
                Assert.True(Has(result, code, ResultSeverity.Warning), code + ": " + result);
            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM SRVCCTRATE"));
        }

        [Theory]
        [InlineData("Welririx.WorkManagement.ContractorCost")]
        [InlineData("Welririx.WorkManagement.GroupProjectContractorCost")]
        [InlineData("Welririx.CRM.ContractorInspectionCost")]
        public void ARateThatACostUsesIsNotDeleted(string costMoniker)
        {
            ServiceContractRate rate = AddRate(AddLineItem(AddContract("C-1"), "S1"));
            // NewComponent builds the cost from its type name with the rate's user, and each of
            // the three monikers yields a ContractorCostComponent, so one ContractRate property
            // serves all of them.
            ContractorCostComponent cost = (ContractorCostComponent)ServerApplication.NewComponent(costMoniker, rate.UserInfo);
            cost.ContractRate = rate.RateKey;
            Assert.True(cost.Add().IsSuccess);

            Result result = rate.Delete();

            // Any of the three cost kinds pointing at the rate blocks its delete with error
            // 2044011, and the row stays.
            Assert.True(Has(result, 2044011, ResultSeverity.Error));
            Assert.StartsWith("The rate cannot be deleted", result[result.Count - 1].Message);
            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM SRVCCTRATE WHERE RATEKEY = " + rate.RateKey));
        }

        [Fact]
        public void GroupProjectCostsAreListedByLineItemAndByRate()
        {
            ServiceContract contract = AddContract("C-1");
            ServiceContractLineItem item = AddLineItem(contract, "S1");
            ServiceContractLineItem other = AddLineItem(contract, "S2");
            ServiceContractRate rate = AddRate(item);
            // The cost records both the rate key and the line item key; a second cost on another
            // line item and rate checks that the lists filter rather than return everything.
            GroupProjectContractorCost cost = new GroupProjectContractorCost { ContractRate = rate.RateKey, ContractLineItem = item.ContractLineItemKey };
            Assert.True(cost.Add().IsSuccess);
            Assert.True(new GroupProjectContractorCost { ContractRate = AddRate(other).RateKey, ContractLineItem = other.ContractLineItemKey }.Add().IsSuccess);

            // The line item lists only its own cost, and so does the rate.
            Assert.Equal(cost.CostKey, Assert.Single(item.GroupProjectContractorCosts.Cast<GroupProjectContractorCost>()).CostKey);
            Assert.Equal(cost.CostKey, Assert.Single(rate.GroupProjectContractorCosts.Cast<GroupProjectContractorCost>()).CostKey);
        }

        [Fact]
        public void LoadByLineItemNarrowsByEachGivenFilter()
        {
            ServiceContract contract = AddContract("C-1");
            ServiceContractLineItem first = AddLineItem(contract, "S1", "A", "R1");
            ServiceContractLineItem second = AddLineItem(contract, "S2", "B", "R2");
            ContactIdentity acme = AddContact("ACME");
            ContactIdentity bob = AddContact("BOB");
            // r1 is ACME on S1, r2 is BOB on S2 and r3 is BOB on S1.
            int r1 = AddRate(first, acme).RateKey, r2 = AddRate(second, bob).RateKey, r3 = AddRate(first, bob).RateKey;
            // A matching rate on a second contract lies outside the contract key passed to every
            // Find, so it must never show up.
            AddRate(AddLineItem(AddContract("C-2"), "S1", "A", "R1"), acme);

            // Loads rates for the test contract with the given filters and returns their keys
            // sorted, so load order does not matter.
            int[] Find(string contractorId, string section, string subsection, string reference)
            {
                ServiceContractRateCollection rates = new ServiceContractRateCollection();
                Assert.True(rates.LoadByLineItem(contract.ContractKey, contractorId, section, subsection, reference).IsSuccess);
                return rates.Cast<ServiceContractRate>().Select(r => r.RateKey).OrderBy(k => k).ToArray();
            }

            // Null, empty and a single space all act as no filter, so all three rates of C-1 come
            // back and the C-2 rate does not.
            Assert.Equal(new[] { r1, r2, r3 }, Find(null, "", " ", null));
            Assert.Equal(new[] { r1 }, Find("ACME", null, null, null));
            // A blank contractor is ignored; section S1 keeps r1 and r3.
            Assert.Equal(new[] { r1, r3 }, Find(" ", "S1", null, null));
            Assert.Equal(new[] { r2 }, Find(null, null, "B", null));
            // Filters combine: BOB alone gives r2 and r3, and reference R1 leaves only r3.
            Assert.Equal(new[] { r3 }, Find("BOB", null, null, "R1"));
        }

        [Fact]
        public void DeletingAContractRemovesItsRatesAndLineItems()
        {
            ServiceContract contract = AddContract("C-1");
            // One line item has a rate and one has none, so the delete must clear both kinds.
            AddRate(AddLineItem(contract, "S1"));
            AddLineItem(contract, "S2");

            // The delete runs on a fresh object holding only the key.
            Result result = new ServiceContract { ContractKey = contract.ContractKey }.Delete();

            Assert.True(result.IsSuccess, result.ToString());
            Assert.Equal(0, Scalar("SELECT COUNT(*) FROM SRVCCONTRACT WHERE SRVCCTKEY = " + contract.ContractKey));
            Assert.Equal(0, Scalar("SELECT COUNT(*) FROM SRVCCTLI WHERE SRVCCTKEY = " + contract.ContractKey));
            // No contract, line item or rate row with that contract key remains.
            Assert.Equal(0, Scalar("SELECT COUNT(*) FROM SRVCCTRATE WHERE SRVCCTKEY = " + contract.ContractKey));
        }

        [Fact]
        public void AContractWhoseRateACostUsesIsNotDeleted()
        {
            ServiceContract contract = AddContract("C-1");
            ServiceContractRate rate = AddRate(AddLineItem(contract, "S1"));
            // Besides the cost on the rate, an attachment link is added so the test can check it
            // is kept too.
            Assert.True(new ContractorInspectionCost { ContractRate = rate.RateKey }.Add().IsSuccess);
            Attachment attachment = new Attachment { FileName = "plan.pdf" };
            Assert.True(attachment.Add().IsSuccess);
            Assert.True(new ServiceContractAttachment { Attachment = attachment, Contract = contract }.Add().IsSuccess);

            Result result = new ServiceContract { ContractKey = contract.ContractKey }.Delete();

            // The error is 2044011, as for a single rate delete; the contract, its line item, its
            // rate and its attachment link all remain, so no part of the delete is left applied.
            Assert.True(Has(result, 2044011, ResultSeverity.Error));
            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM SRVCCONTRACT WHERE SRVCCTKEY = " + contract.ContractKey));
            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM SRVCCTLI WHERE SRVCCTKEY = " + contract.ContractKey));
            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM SRVCCTRATE WHERE RATEKEY = " + rate.RateKey));
            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM ATTCHMTSRVCCT WHERE SRVCCTKEY = " + contract.ContractKey));
        }
    }
}
