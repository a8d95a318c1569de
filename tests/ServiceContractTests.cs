/*
 * Exercises the service contract itself: adding, loading, updating and deleting rows in
 * SRVCCONTRACT, listing them through ServiceContractCollection, reading and writing fields by
 * column name, and named transactions. Each test checks results against the database with Scalar.
 * The tests rely on the one row that exists before every test, so the first new key is 2 and
 * counts start at 1.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using Welririx.Core;
using Xunit;

namespace Welririx.Contract.Tests
{
    public class ServiceContractTests : DatabaseTest
    {
        [Fact]
        public void AddWritesARowWithANewKeyAndTodayAsEffectiveDate()
        {
            UserInfo user = new UserInfo("planner");
            // The contract is created by type name through ServerApplication with a named user.
            ServiceContract contract = (ServiceContract)ServerApplication.NewComponent("Welririx.Contract.ServiceContract", user);
            contract.ContractID = "C-100";
            contract.ContractDescription = "Street lighting";

            Result result = contract.Add();

            Assert.True(result.IsSuccess, result.ToString());
            // One row already exists, so the first key is 2 and the sequence in ZEQ_SRVCCONTRACT
            // reaches 2.
            Assert.Equal(2, contract.ContractKey);
            Assert.Equal(2, Scalar("SELECT MAX(SRVCCTKEY) FROM ZEQ_SRVCCONTRACT"));
            ServiceContract loaded = new ServiceContract { ContractKey = contract.ContractKey };
            Assert.Equal("Street lighting", loaded.ContractDescription);
            // No effective date was set, so Add stores today's date.
            Assert.Equal(DateTime.Today, loaded.EffectiveDate);
        }

        [Fact]
        public void AddRefusesAContractWithoutIDOrWithATakenID()
        {
            ServiceContract withoutId = new ServiceContract { ContractDescription = "No ID" };
            // A missing ID gives error 2040000, and neither a row nor a sequence key is used.
            Result result = withoutId.Add();
            Assert.False(result.IsSuccess);
            Assert.True(Has(result, 2040000, ResultSeverity.Error));
            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM SRVCCONTRACT"));
            Assert.Equal(1, Scalar("SELECT MAX(SRVCCTKEY) FROM ZEQ_SRVCCONTRACT"));

            AddContract("C-1");
            Result duplicate = new ServiceContract { ContractID = "C-1" }.Add();
            Assert.False(duplicate.IsSuccess);
            // A taken ID gives code 2031 with Fatal severity, where a duplicate line item gives
            // the same code as Severe.
            Assert.True(Has(duplicate, 2031, ResultSeverity.Fatal));
            Assert.Equal(2, Scalar("SELECT COUNT(*) FROM SRVCCONTRACT"));

            // The refused object can be given an ID and added again.
            withoutId.ContractID = "C-2";
            Assert.True(withoutId.Add().IsSuccess);
            Assert.Equal(3, Scalar("SELECT COUNT(*) FROM SRVCCONTRACT"));
        }

        [Fact]
        public void LoadsByKeyOnFirstReadAndByID()
        {
            ServiceContract saved = AddContract("C-7", "Cleaning");

            // Setting only ContractKey loads the row when a property is first read.
            Assert.Equal("Cleaning", new ServiceContract { ContractKey = saved.ContractKey }.ContractDescription);

            ServiceContract byId = new ServiceContract { ContractID = "C-7" };
            // LoadByID fills ContractKey from ContractID.
            Result found = byId.LoadByID();
            Assert.True(found.IsSuccess && !found.IsNoDataFound);
            Assert.Equal(saved.ContractKey, byId.ContractKey);

            // An unknown ID is not a failure: the result is a success with IsNoDataFound set.
            Result missing = new ServiceContract { ContractID = "C-404" }.LoadByID();
            Assert.True(missing.IsSuccess);
            Assert.True(missing.IsNoDataFound);
        }

        [Fact]
        public void UpdateStoresChangesAndFailsForAContractNotInTheDatabase()
        {
            ServiceContract saved = AddContract("C-8");
            saved.ContractDescription = "Winter gritting";
            saved.ExpireDate = new DateTime(2030, 1, 31);
            Assert.True(saved.Update().IsSuccess);

            ServiceContract loaded = new ServiceContract { ContractKey = saved.ContractKey };
            Assert.Equal("Winter gritting", loaded.ContractDescription);
            Assert.Equal(new DateTime(2030, 1, 31), loaded.ExpireDate);

            ServiceContract unknown = new ServiceContract { ContractKey = 999, ContractID = "C-999" };
            // Updating a key that has no row fails.
            Assert.False(unknown.Update().IsSuccess);
        }

        [Fact]
        public void DeleteRemovesAContractWithoutChildren()
        {
            ServiceContract saved = AddContract("C-9");

            Result result = saved.Delete();

            Assert.True(result.IsSuccess, result.ToString());
            Assert.Equal(0, Scalar("SELECT COUNT(*) FROM SRVCCONTRACT WHERE SRVCCTID = 'C-9'"));
        }

        [Fact]
        public void CollectionListsContractsWithoutTheNullRecordAndFiltersByKey()
        {
            ServiceContract first = AddContract("C-1");
            AddContract("C-2");

            ServiceContractCollection all = new ServiceContractCollection();
            Assert.True(all.Load().IsSuccess);
            // Load lists only the two added contracts and leaves out the row that existed before;
            // IDs are sorted before comparing, so load order does not matter.
            Assert.Equal(new[] { "C-1", "C-2" }, all.Cast<ServiceContract>().Select(c => c.ContractID).OrderBy(id => id));

            // Setting ContractKey on the collection limits it to that contract without a Load
            // call.
            ServiceContractCollection one = new ServiceContractCollection { ContractKey = first.ContractKey };
            Assert.Equal("C-1", Assert.Single(one.Cast<ServiceContract>()).ContractID);
        }

        [Fact]
        public void DataValuesByColumnNameRefuseAValueOfTheWrongType()
        {
            ServiceContract contract = new ServiceContract();
            Assert.True(contract.SetDataValue("SRVCCTDESC", "Parks").IsSuccess);
            // Column names match without regard to case.
            Assert.Equal("Parks", contract.GetDataValue("srvcctdesc"));

            // An int for a text column is refused with 28011 as the first entry, and the stored
            // value stays Parks.
            Result wrong = contract.SetDataValue("SRVCCTDESC", 42);

            Assert.Equal(28011, wrong[0].Code);
            Assert.False(wrong.IsSuccess);
            Assert.Equal("Parks", contract.ContractDescription);
        }

        [Fact]
        public void NamedTransactionsRollBackAndRefuseAnOuterName()
        {
            ServiceContract contract = new ServiceContract { ContractID = "C-T" };
            Assert.True(contract.BeginTransaction("Outer").IsSuccess);
            Assert.True(contract.Add().IsSuccess);
            // Rolling back Outer undoes the Add, so no C-T row is left.
            Assert.True(contract.RollBackTransaction("Outer").IsSuccess);
            Assert.Equal(0, Scalar("SELECT COUNT(*) FROM SRVCCONTRACT WHERE SRVCCTID = 'C-T'"));

            ServiceContract other = new ServiceContract { ContractID = "C-U" };
            other.BeginTransaction("Outer");
            other.BeginTransaction("Inner");
            Assert.True(other.Add().IsSuccess);
            // Committing Outer while Inner is open fails; Inner must be committed first, and then
            // Outer commits the row.
            Assert.False(other.CommitTransaction("Outer").IsSuccess);
            Assert.True(other.CommitTransaction("Inner").IsSuccess);
            Assert.True(other.CommitTransaction("Outer").IsSuccess);
            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM SRVCCONTRACT WHERE SRVCCTID = 'C-U'"));
        }
    }
}
