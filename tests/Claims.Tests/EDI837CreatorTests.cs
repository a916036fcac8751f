/*
 * Exercises the 837 claim creators. One test builds an ASC X12 interchange down to a subscriber HL
 * and gives the institutional adapter a patient whose PEID is not a GUID; it expects a return of 1
 * and an error in the debug log. Another runs the claim-generation batch handler on a detail whose
 * claim procedure gives nothing back. The third merges two batch details into 837 XML and checks
 * the HL numbering. Static state and PRM_DATA_DIR are restored or deleted in finally blocks, and
 * each file-backed ObjectContext leaves a data file and a .lock file that are removed.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using EDI837Creator;
using Neo.Core;
using Xunit;

namespace Claims.Tests
{
    public class EDI837CreatorTests
    {
        [Fact]
        public void Institutional_claim_file_rejects_a_patient_whose_id_is_not_a_guid_and_logs_the_error()
        {
            // A folder named with a GUID in N form (32 hex digits, no dashes) keeps this run's
            // data apart. PRM_DATA_DIR is one per process, which is why the assembly runs test
            // classes one at a time.
            string dataDir = Path.Combine(Path.GetTempPath(), "claims-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dataDir);
            Environment.SetEnvironmentVariable("PRM_DATA_DIR", dataDir);
            // The adapter reads its database context from a static field, so the old value is kept
            // here and put back in finally for later tests.
            DBContext savedDbContext = XML837AdapterCommon.dbContext;
            XML837AdapterCommon.dbContext = new DBContext("(local)", "Claims837");
            try
            {
                // The interchange is opened level by level (functional group, transaction set,
                // provider HL, subscriber HL), because singlePatientHL is given an existing
                // subscriber level to attach the patient under.
                var writer = new ASCX12N837.StreamWriter(new MemoryStream());
                var interchange = new ASCX12N837.InterchangeControl(writer, "SUBMITTER", "RECEIVER", "P", 1, "ZZ");
                var group = interchange.openFunctionalGroup("SUBMITTER", "005010X223A2", "RECEIVER");
                var transactionSet = group.openTransactionSet("SiteID", "Site", "", "CH");
                var provider = transactionSet.openChildProviderHierarchicalLevel("ProviderUserID", "Provider");
                var subscriber = provider.openChildHL("1", new ASCX12N837.ControlStructureInfo("SBR", "Subscriber", "", "SubscriberPersonID", "Subscriber"));
                var patient = new XmlDocument();
                // PEID 12345 is not a GUID, while the CLAIM child carries a real GUID, so only the
                // patient id can fail.
                patient.LoadXml("<PATIENT PEID=\"12345\"><CLAIM PID=\"" + Guid.NewGuid() + "\"/></PATIENT>");
                var log = new MemoryStream();
                var adapter = new Inst_837Creator(new XML837AdapterDebugLogger(log));

                // For this patient the adapter returns 1, and the ASCII text of the debug log must
                // name the PEID error.
                Assert.Equal(1, adapter.singlePatientHL(subscriber, patient.DocumentElement, patient.DocumentElement.FirstChild));
                Assert.Contains("PATIENT PEID IS NOT AN UNIQUEIDENTIFIER", Encoding.ASCII.GetString(log.ToArray()));
            }
            finally
            {
                XML837AdapterCommon.dbContext = savedDbContext;
                // Directory.Delete can throw IOException if a file is still held; only that
                // exception is swallowed, so it does not replace the test's own outcome.
                try { Directory.Delete(dataDir, true); } catch (IOException) { }
            }
        }

        [Fact]
        public void Claim_detail_whose_claim_procedure_returns_nothing_is_kept_with_no_xml_and_not_sent()
        {
            string path = Path.Combine(Path.GetTempPath(), "claims-tests-" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                using (var oc = new ObjectContext(path))
                {
                    // The ClaimBatchDetail is created with the detail's uid, so both objects
                    // describe the same batch row. A SuperbillUid is set for the claim procedure
                    // to be called with.
                    BatchProcessDetail detail = new BatchProcessDetailFactory(oc).CreateObject(Guid.NewGuid());
                    ClaimBatchDetail claim = new ClaimBatchDetailFactory(oc).CreateObject(detail.BatchProcessDetailUid);
                    claim.SuperbillUid = Guid.NewGuid();
                    // The handler type is resolved by its assembly-qualified name and created
                    // through reflection, then used only through the
                    // IGenerateBatchProcessDetailHandlers interface.
                    var handler = (IGenerateBatchProcessDetailHandlers)Activator.CreateInstance(Type.GetType("EDI837Creator.BPCP_GenerateClaims, EDI837Creator"));

                    // GenerateDetailInfo still returns true, and DetailXml is the empty string, so
                    // the detail is kept but carries no claim XML.
                    Assert.True(handler.GenerateDetailInfo(detail));
                    Assert.Equal("", detail.DetailXml);
                }
            }
            finally
            {
                foreach (var f in new[] { path, path + ".lock" })
                    if (File.Exists(f)) File.Delete(f);
            }
        }

        [Fact]
        public void Claim_file_gives_each_patient_who_is_not_the_subscriber_a_new_hl_id_under_the_subscriber()
        {
            string path = Path.Combine(Path.GetTempPath(), "claims-tests-" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                using (var oc = new ObjectContext(path))
                {
                    Guid batchUid = Guid.NewGuid();
                    string superbills = "";
                    // Builds two details in one batch. Each is a group superbill whose patient and
                    // subscriber are different GUIDs, so in each claim the patient is not the
                    // subscriber.
                    for (int i = 1; i <= 2; i++)
                    {
                        BatchProcessDetail detail = new BatchProcessDetailFactory(oc).CreateObject(Guid.NewGuid());
                        detail.BatchProcessUid = batchUid;
                        detail.Uid = Guid.NewGuid();
                        detail.DetailXml = "<ClaimSuperbill><Superbill FilingType=\"Group\"><Patient PersonUid=\"" + Guid.NewGuid() + "\"/><SuperbillAccountPeriod>"
                            + "<AccountInsurance DisplayOrder=\"1\" SubcriberGuid=\"" + Guid.NewGuid() + "\"/></SuperbillAccountPeriod></Superbill></ClaimSuperbill>";
                        // The batch's intermediate XML lists the superbills as ExternalID 1 and 2
                        // and links each one to its detail through ClaimBatchDetailUid.
                        superbills += "<Superbill ExternalID=\"" + i + "\" ClaimBatchDetailUid=\"" + detail.BatchProcessDetailUid + "\"/>";
                    }
                    oc.SaveChanges();
                    BatchProcess batch = new BatchProcessFactory(oc).CreateObject(batchUid);
                    batch.IntermediateXml = "<ClaimBatchEnd><ClaimBatch InsuranceOrder=\"1\">" + superbills + "</ClaimBatch></ClaimBatchEnd>";
                    var merge = new BPPI_MergeXML5010P(batch);

                    merge.GenerateClaimXML(batch);

                    // Each string is HL01:HL02, the HL id and its parent id. The first claim gives
                    // 1 with no parent, then 2 under 1, then 3 under 2, where 3 is the patient's
                    // new id under the subscriber. The second claim continues at 4, then 5 under
                    // 4, then 6 under 5.
                    Assert.Equal(new[] { "1:", "2:1", "3:2", "4:", "5:4", "6:5" },
                        merge.xml837.Descendants("HL").Select(hl => (string)hl.Attribute("HL01") + ":" + (string)hl.Attribute("HL02")));
                }
            }
            finally
            {
                foreach (var f in new[] { path, path + ".lock" })
                    if (File.Exists(f)) File.Delete(f);
            }
        }
    }

    // The claim procedure of a database that holds no claim for the superbill: it returns no value.
    public class NoClaimXmlProcedure : StoredProcedure
    {
        public NoClaimXmlProcedure() : base("CP_genXMLClaims", "@ClaimBatchUid", "@SuperbillUid", "@Count")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
        }
    }
}
