/*
 * Tests the links between service contracts and attachments through the components' Add, Update
 * and Delete and through the contract's ContractAttachments, each test on the fresh database that
 * DatabaseTest provides. The helpers add an attachment whose Add must succeed and pass a value
 * through DataContractSerializer and back. Other tests check that a link to a key absent from the
 * database is refused, what deleting a contract leaves in the link and attachment tables, and that
 * a deserialized contract or filtered collection keeps its values and null flags.
 */
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attachments;
using Xunit;

namespace Welririx.Contract.Tests
{
    public class ServiceContractAttachmentTests : DatabaseTest
    {
        private static Attachment AddAttachment(string fileName)
        {
            Attachment attachment = new Attachment { FileName = fileName };
            Assert.True(attachment.Add().IsSuccess);
            return attachment;
        }

        /// <summary>
        /// Writes the value to a memory stream and reads a new instance back, so the test sees only
        /// what serialization kept.
        /// </summary>
        private static T RoundTrip<T>(T value)
        {
            DataContractSerializer serializer = new DataContractSerializer(typeof(T));
            using MemoryStream stream = new MemoryStream();
            serializer.WriteObject(stream, value);
            stream.Position = 0;
            return (T)serializer.ReadObject(stream);
        }

        [Fact]
        public void AttachmentLinksAreAddedListedUpdatedAndDeleted()
        {
            ServiceContract contract = AddContract("C-1", "Parks");
            Attachment attachment = AddAttachment("plan.pdf");
            ServiceContractAttachment link = new ServiceContractAttachment { Attachment = attachment, Contract = contract, IsDefault = "Y" };

            Result added = link.Add();

            Assert.True(added.IsSuccess, added.ToString());
            // Assert.Single fails unless the contract lists exactly one link, and it returns that
            // link.
            ServiceContractAttachment listed = Assert.Single(contract.ContractAttachments.Cast<ServiceContractAttachment>());
            Assert.Equal("Y", listed.IsDefault);
            Assert.Equal("plan.pdf", ((Attachment)listed.Attachment).FileName);
            Assert.Equal("Parks", ((ServiceContract)listed.Contract).ContractDescription);

            listed.IsDefault = "N";
            Assert.True(listed.Update().IsSuccess);
            // A new link built from the same attachment and contract is expected to show the
            // updated value.
            Assert.Equal("N", new ServiceContractAttachment { Attachment = attachment, Contract = contract }.IsDefault);

            Assert.True(listed.Delete().IsSuccess);
            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM ATTCHMTSRVCCT"));
        }

        [Fact]
        public void ALinkToARecordNotInTheDatabaseIsRefused()
        {
            ServiceContract contract = AddContract("C-1");
            Attachment attachment = AddAttachment("plan.pdf");

            // The key 999 was never added, so each Add is expected to fail, with a different error
            // code for a missing attachment and for a missing contract.
            Result noAttachment = new ServiceContractAttachment { Attachment = new Attachment { AttachmentKey = 999 }, Contract = contract }.Add();
            Result noContract = new ServiceContractAttachment { Attachment = attachment, Contract = new ServiceContract { ContractKey = 999 } }.Add();

            Assert.True(Has(noAttachment, 1402001, ResultSeverity.Error));
            Assert.True(Has(noContract, 1402003, ResultSeverity.Error));
            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM ATTCHMTSRVCCT"));
        }

        [Fact]
        public void DeletingAContractRemovesItsLinks()
        {
            ServiceContract contract = AddContract("C-1");
            Assert.True(new ServiceContractAttachment { Attachment = AddAttachment("a.pdf"), Contract = contract }.Add().IsSuccess);

            Assert.True(contract.Delete().IsSuccess);

            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM ATTCHMTSRVCCT"));
            Assert.Equal(2, Scalar("SELECT COUNT(*) FROM ATTCHMT"));
        }

        [Fact]
        public void ASerializedContractKeepsItsValuesAndCanBeUpdated()
        {
            ServiceContract contract = AddContract("C-1", "Parks");

            ServiceContract restored = RoundTrip(contract);

            Assert.Equal((contract.ContractKey, "C-1", "Parks"), (restored.ContractKey, restored.ContractID, restored.ContractDescription));
            Assert.Equal(contract.EffectiveDate, restored.EffectiveDate);
            // The null flags must survive serialization along with the values: EXPDATE was never
            // set and stays null, while SRVCCTID stays not null.
            Assert.True(restored.UnderlyingDataStore.IsNull("EXPDATE"));
            Assert.False(restored.UnderlyingDataStore.IsNull("SRVCCTID"));
            restored.ContractDescription = "Parks and gardens";
            Assert.True(restored.Update().IsSuccess);
            // A new contract given only the key is expected to show the stored description, which
            // shows that Update wrote it.
            Assert.Equal("Parks and gardens", new ServiceContract { ContractKey = contract.ContractKey }.ContractDescription);

            // The collection is serialized with its ContractKey filter set, before C-2 is added.
            // Expecting a single item afterwards shows that the filter survived and is applied
            // when the collection is read.
            ServiceContractCollection filtered = RoundTrip(new ServiceContractCollection { ContractKey = contract.ContractKey });
            AddContract("C-2");
            Assert.Equal(contract.ContractKey, Assert.Single(filtered.Cast<ServiceContract>()).ContractKey);
        }
    }
}
