/*
 * Covers the eMedix transmitter in three ways. A send-file request is built from a claim batch's
 * eClaimFile only while that file is in the ReadyToSend status. A remittance import that throws is
 * reported as an error in Start's result dictionary. An 835 file is recognised from the type field
 * in its name. The first test uses a temporary file-backed ObjectContext and removes its data and
 * lock files in finally.
 */
using System;
using System.IO;
using cyviRix.Prm.BusinessObject;
using EDI837Xmitter;
using FrameworkBO.Server.Financials.Clearinghouse.eMedix;
using Neo.Core;
using Xunit;

namespace Claims.Tests
{
    public class EmedixUploadTests
    {
        [Fact]
        public void Emedix_upload_sends_only_claim_files_still_ready_to_send()
        {
            string path = Path.Combine(Path.GetTempPath(), "claims-tests-" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                using (var oc = new ObjectContext(path))
                {
                    var files = new eClaimFileFactory(oc);
                    eClaimFile ready = files.CreateObject();
                    ready.Data = new byte[] { 73, 83, 65 };
                    // Only this file carries ReadyToSend. The second file gets a random status
                    // uid, which is any status other than ReadyToSend.
                    ready.TransmissionStatusUid = SystemGuid.ListClaimBatchStatus_ReadyToSend;
                    eClaimFile sent = files.CreateObject();
                    sent.Data = new byte[] { 73, 83, 65 };
                    sent.TransmissionStatusUid = Guid.NewGuid();
                    ClaimBatch batch = new ClaimBatchFactory(oc).CreateObject();
                    batch.EClaimFileUid = ready.EClaimFileUid;
                    var xmitter = new EmedixXmitter();

                    // The request must attach the very array held by the batch's file
                    // (Assert.Same, not an equal copy) and be typed as a Superbill-sourced 837P
                    // claims file.
                    var request = xmitter.CreateSendFileRequest(batch, oc);

                    Assert.Equal(SourceIdEnum.Superbill, request.SourceId);
                    Assert.Equal(FileTypeEnum.Claims837P, request.FileType);
                    Assert.Same(ready.Data, request.Attachment);
                    // Once the batch points at the file in the other status, CreateSendFileRequest
                    // returns null, so nothing is sent.
                    batch.EClaimFileUid = sent.EClaimFileUid;
                    Assert.Null(xmitter.CreateSendFileRequest(batch, oc));
                }
            }
            finally
            {
                foreach (var f in new[] { path, path + ".lock" })
                    if (File.Exists(f)) File.Delete(f);
            }
        }

        [Fact]
        public void Emedix_run_whose_remittance_import_fails_reports_the_error()
        {
            var xmitter = new EmedixXmitter();

            // The ERA processor (eRARules) is not installed here, so the import throws.
            var result = (System.Collections.IDictionary)xmitter.Start(new object[] { "<ClaimBatches fileOrGuid=\"remittance.835\"/>" },
                new cyviRix.Framework.Interfaces.IContext[] { new cyviRix.Framework.Context.DBContext("(local)", "claims-tests") });

            // The import failure does not reach the caller as an exception; Start returns a
            // dictionary with IsTransmissionError true and a non-empty StatusMessage.
            Assert.True((bool)result["IsTransmissionError"]);
            Assert.False(string.IsNullOrEmpty((string)result["StatusMessage"]));
        }

        [Fact]
        public void Emedix_remittance_file_is_recognised_by_the_type_in_its_name()
        {
            // eMedix names its files time, date, type, submission, version.
            var parser = new PracticeInsightReportParser("", null, SystemGuid.ClaimClearingHouseEmedixUid);

            // In this name the third space-separated field, 835, is what marks the file as a
            // remittance file.
            Assert.True(parser.Is835File("093315 06-27-2019 835 5103475 1.4.835", SystemGuid.ClaimClearingHouseEmedixUid, ""));
        }
    }
}
