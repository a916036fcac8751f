using System;
using System.IO;
using System.Text;
using System.Xml;
using cyviRix.Framework.Context;
using EDI837Creator;
using Xunit;

namespace Claims.Tests
{
    public class EDI837CreatorTests
    {
        [Fact]
        public void Institutional_claim_file_rejects_a_patient_whose_id_is_not_a_guid_and_logs_the_error()
        {
            string dataDir = Path.Combine(Path.GetTempPath(), "claims-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dataDir);
            Environment.SetEnvironmentVariable("PRM_DATA_DIR", dataDir);
            DBContext savedDbContext = XML837AdapterCommon.dbContext;
            XML837AdapterCommon.dbContext = new DBContext("(local)", "Claims837");
            try
            {
                var writer = new ASCX12N837.StreamWriter(new MemoryStream());
                var interchange = new ASCX12N837.InterchangeControl(writer, "SUBMITTER", "RECEIVER", "P", 1, "ZZ");
                var group = interchange.openFunctionalGroup("SUBMITTER", "005010X223A2", "RECEIVER");
                var transactionSet = group.openTransactionSet("SiteID", "Site", "", "CH");
                var provider = transactionSet.openChildProviderHierarchicalLevel("ProviderUserID", "Provider");
                var subscriber = provider.openChildHL("1", new ASCX12N837.ControlStructureInfo("SBR", "Subscriber", "", "SubscriberPersonID", "Subscriber"));
                var patient = new XmlDocument();
                patient.LoadXml("<PATIENT PEID=\"12345\"><CLAIM PID=\"" + Guid.NewGuid() + "\"/></PATIENT>");
                var log = new MemoryStream();
                var adapter = new Inst_837Creator(new XML837AdapterDebugLogger(log));

                Assert.Equal(1, adapter.singlePatientHL(subscriber, patient.DocumentElement, patient.DocumentElement.FirstChild));
                Assert.Contains("PATIENT PEID IS NOT AN UNIQUEIDENTIFIER", Encoding.ASCII.GetString(log.ToArray()));
            }
            finally
            {
                XML837AdapterCommon.dbContext = savedDbContext;
                try { Directory.Delete(dataDir, true); } catch (IOException) { }
            }
        }
    }
}
