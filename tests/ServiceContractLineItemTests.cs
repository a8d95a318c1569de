/*
 * Exercises service contract line items against a test database, using the AddContract, Scalar and
 * Has helpers to create contracts, run raw SQL counts and find result codes. Each test builds a
 * contract and adds line items through Add, Update and Delete. It checks both the returned Result
 * and the SRVCCTLI rows and ZEQ_SRVCCTLI key sequence directly. One row already exists before each
 * test, so the first new key is 2 and row counts start at 1. Reloading an item by setting only its
 * key is how the tests prove what was really stored.
 */
using System;
using System.Linq;
using Welririx.Core;
using Xunit;

namespace Welririx.Contract.Tests
{
    public class ServiceContractLineItemTests : DatabaseTest
    {
        /// <summary>
        /// Builds an unsaved item; subsection and reference default to null so tests can check how
        /// blanks are stored.
        /// </summary>
        private static ServiceContractLineItem NewLineItem(ServiceContract contract, string section, string subsection = null, string reference = null)
        {
            return new ServiceContractLineItem { Contract = contract, Section = section, Subsection = subsection, Reference = reference };
        }

        [Fact]
        public void AddUpdateAndDeleteALineItem()
        {
            ServiceContract contract = AddContract("C-1");
            ServiceContractLineItem item = NewLineItem(contract, "S1", "A", "R1");
            item.Description = "Mowing";
            item.MinimumRate = 10.5m;
            item.MaximumRate = 20.25m;
            item.IsVariableRate = true;

            Result added = item.Add();

            Assert.True(added.IsSuccess, added.ToString());
            // Because one row already exists, the first added line item gets key 2, and the
            // sequence table's maximum moves to the same value.
            Assert.Equal(2, item.ContractLineItemKey);
            Assert.Equal(2, Scalar("SELECT MAX(SRVCCTLIKEY) FROM ZEQ_SRVCCTLI"));
            // The contract's collection holds exactly the item just added, and every field
            // round-trips, including the contract key read through IServiceContractBase.
            ServiceContractLineItem listed = Assert.Single(contract.ContractLineItems.Cast<ServiceContractLineItem>());
            Assert.Equal((contract.ContractKey, "S1", "A", "R1", "Mowing", 10.5m, 20.25m, true),
                (((IServiceContractBase)listed.Contract).ContractKey, listed.Section, listed.Subsection, listed.Reference,
                 listed.Description, listed.MinimumRate, listed.MaximumRate, listed.IsVariableRate));

            item.Description = "Mowing and edging";
            item.IsVariableRate = false;
            Assert.True(item.Update().IsSuccess);
            // Setting only the key and then reading a property returns the stored values, which
            // shows Update wrote them rather than only keeping them in memory.
            ServiceContractLineItem loaded = new ServiceContractLineItem { ContractLineItemKey = item.ContractLineItemKey };
            Assert.Equal("Mowing and edging", loaded.Description);
            Assert.False(loaded.IsVariableRate);

            Assert.True(item.Delete().IsSuccess);
            // The check is against SRVCCTLI itself, not the sequence table, so it proves the row
            // is gone.
            Assert.Equal(0, Scalar("SELECT COUNT(*) FROM SRVCCTLI WHERE SRVCCTLIKEY = " + item.ContractLineItemKey));
        }

        [Fact]
        public void DuplicateLineItemsAreRefusedAndBlankSubsectionsCountAsTheSame()
        {
            ServiceContract contract = AddContract("C-1");
            ServiceContractLineItem first = NewLineItem(contract, "S1", "", null);
            Assert.True(first.Add().IsSuccess);
            // An empty subsection and a null reference are both stored as a single space.
            Assert.Equal(" ", first.Subsection);
            Assert.Equal(" ", first.Reference);

            // A null subsection and an empty reference become the same single spaces as in first,
            // so this counts as a duplicate of S1.
            Result duplicate = NewLineItem(contract, "S1", null, "").Add();

            Assert.False(duplicate.IsSuccess);
            Assert.True(Has(duplicate, 2031, ResultSeverity.Severe));
            Assert.StartsWith("The contract already has a line item", duplicate[duplicate.Count - 1].Message);
            // The refused add writes nothing: the count is the existing row plus first.
            Assert.Equal(2, Scalar("SELECT COUNT(*) FROM SRVCCTLI"));

            ServiceContractLineItem second = NewLineItem(contract, "S2");
            Assert.True(second.Add().IsSuccess);
            second.Section = "S1";
            second.Subsection = "";
            second.Reference = "";
            // Moving second onto first's section and blank values collides, and Update reports
            // code 2032, where Add uses 2031.
            Result update = second.Update();
            Assert.True(Has(update, 2032, ResultSeverity.Severe));
            // The refused update leaves the stored section as S2.
            Assert.Equal("S2", new ServiceContractLineItem { ContractLineItemKey = second.ContractLineItemKey }.Section);

            // Updating an item whose ID values are unchanged is not reported as a duplicate of
            // itself.
            first.Description = "Unchanged ID values";
            Assert.True(first.Update().IsSuccess);
        }

        [Fact]
        public void ALineItemWithoutSectionIsRefused()
        {
            ServiceContract contract = AddContract("C-1");

            Result result = new ServiceContractLineItem { Contract = contract, Reference = "R1" }.Add();

            // With no section the add is refused with error 2042000, and neither a row nor a
            // sequence key is used.
            Assert.True(Has(result, 2042000, ResultSeverity.Error));
            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM SRVCCTLI"));
            Assert.Equal(1, Scalar("SELECT MAX(SRVCCTLIKEY) FROM ZEQ_SRVCCTLI"));
        }

        [Fact]
        public void TheContractMustBeInTheDatabaseAndEffective()
        {
            ServiceContract contract = AddContract("C-1", "Parks");
            ServiceContractLineItem item = NewLineItem(contract, "S1");
            // Assigning Contract sets the SRVCCTKEY data value to the contract's key before
            // anything is saved.
            Assert.Equal(contract.ContractKey, item.GetDataValue("SRVCCTKEY"));
            Assert.True(item.Add().IsSuccess);
            // The Contract of a reloaded item is itself loaded from the database, so its
            // description is readable.
            Assert.Equal("Parks", ((ServiceContract)new ServiceContractLineItem { ContractLineItemKey = item.ContractLineItemKey }.Contract).ContractDescription);

            // A contract object with key 999 that was never added is refused with error 2042002.
            Result missing = NewLineItem(new ServiceContract { ContractKey = 999 }, "S2").Add();
            Assert.True(Has(missing, 2042002, ResultSeverity.Error));

            // A contract that expired yesterday can still be added and is not effective; only line
            // items on it are refused, with error 2029.
            ServiceContract expired = new ServiceContract { ContractID = "C-OLD", EffectiveDate = DateTime.Today.AddYears(-2), ExpireDate = DateTime.Today.AddDays(-1) };
            Assert.True(expired.Add().IsSuccess);
            Assert.False(expired.IsEffective);
            Result notEffective = NewLineItem(expired, "S3").Add();
            Assert.True(Has(notEffective, 2029, ResultSeverity.Error));
            // Only the existing row and the S1 item remain.
            Assert.Equal(2, Scalar("SELECT COUNT(*) FROM SRVCCTLI"));
        }

        [Fact]
        public void IsEffectiveFollowsTheDates()
        {
            // No dates at all counts as effective, and a contract effective and expiring today is
            // still effective, so both bounds include today.
            Assert.True(new ServiceContract().IsEffective);
            Assert.False(new ServiceContract { EffectiveDate = DateTime.Today.AddDays(1) }.IsEffective);
            Assert.True(new ServiceContract { EffectiveDate = DateTime.Today, ExpireDate = DateTime.Today }.IsEffective);
            // Line items apply the same date rule to their own dates.
            Assert.False(new ServiceContractLineItem { ExpireDate = DateTime.Today.AddDays(-1) }.IsEffective);
            Assert.False(new ServiceContractLineItem { EffectiveDate = DateTime.Today.AddDays(1) }.IsEffective);
            Assert.True(new ServiceContractLineItem { EffectiveDate = DateTime.Today.AddDays(-1) }.IsEffective);
        }

        [Fact]
        public void ChangingTheContractIDOfASavedItemsContractRepointsTheItem()
        {
            ServiceContract first = AddContract("C-1");
            ServiceContract second = AddContract("C-2");
            ServiceContractLineItem item = NewLineItem(first, "S1");
            Assert.True(item.Add().IsSuccess);

            ServiceContractLineItem saved = new ServiceContractLineItem { ContractLineItemKey = item.ContractLineItemKey };
            ((ServiceContract)saved.Contract).ContractID = "C-2";
            // Renaming the ID on the reloaded item's contract and updating the item moves the item
            // to the contract that already has ID C-2, while contract C-1 keeps its own ID.
            Result result = saved.Update();

            Assert.True(result.IsSuccess, result.ToString());
            Assert.Equal(second.ContractKey, Scalar("SELECT SRVCCTKEY FROM SRVCCTLI WHERE SRVCCTLIKEY = " + item.ContractLineItemKey));
            Assert.Equal("C-1", new ServiceContract { ContractKey = first.ContractKey }.ContractID);
        }
    }
}
