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
                    ready.TransmissionStatusUid = SystemGuid.ListClaimBatchStatus_ReadyToSend;
                    eClaimFile sent = files.CreateObject();
                    sent.Data = new byte[] { 73, 83, 65 };
                    sent.TransmissionStatusUid = Guid.NewGuid();
                    ClaimBatch batch = new ClaimBatchFactory(oc).CreateObject();
                    batch.EClaimFileUid = ready.EClaimFileUid;
                    var xmitter = new EmedixXmitter();

                    var request = xmitter.CreateSendFileRequest(batch, oc);

                    Assert.Equal(SourceIdEnum.Superbill, request.SourceId);
                    Assert.Equal(FileTypeEnum.Claims837P, request.FileType);
                    Assert.Same(ready.Data, request.Attachment);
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
    }
}
