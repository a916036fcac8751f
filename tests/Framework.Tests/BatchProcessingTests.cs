/*
 * Runs the batch processing service against a server context whose data lives in a per-test
 * folder. The test seeds a batch type and a not-started batch, asks for a summary, then polls the
 * stored batch until its status turns to Error. GenerateSummary returns before the work finishes,
 * so the outcome is read only from the saved row and from GetRunningStatus. That status goes from
 * None before the request to Idle after the failure.
 */
using System;
using System.IO;
using System.Threading;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO.BatchProcessHandlers.BatchProcessService;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Xunit;

namespace Framework.Tests
{
    // 058's batch processing service (the batch process endpoint's service): a summary runs without the caller
    // waiting, and a batch whose type names no handler in the tree ends with the failure on its status and error.
    public class BatchProcessingTests : IDisposable
    {
        private readonly string dataDir;

        public BatchProcessingTests()
        {
            dataDir = Path.Combine(Path.GetTempPath(), "fw-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dataDir);
            // Each test instance points the data location at its own new folder before any context
            // is opened.
            Environment.SetEnvironmentVariable("PRM_DATA_DIR", dataDir);
        }

        public void Dispose()
        {
            try { Directory.Delete(dataDir, true); } catch (IOException) { }
        }

        [Fact]
        public void A_summary_whose_type_has_no_handler_records_the_failure_on_the_batch()
        {
            PRMServerContext server = new PRMServerContext("localhost", 2520, "(local)", "BatchProcessing", true);
            Guid batchUid;
            using (ObjectContext oc = server.PrmDatabase.GetObjectContext("seed"))
            {
                ListBatchProcessType type = new ListBatchProcessTypeFactory(oc).CreateObject(Guid.NewGuid());
                type.Name = "Statements";
                // The test expects the service to find no handler for this ProcessAQN and to write
                // that into the batch's Error.
                type.ProcessAQN = "Statements.BatchProcessStatements, Statements";
                BatchProcess batch = new BatchProcessFactory(oc).CreateObject(Guid.NewGuid());
                batch.BatchProcessTypeUid = type.BatchProcessTypeUid;
                batch.Name = "March statements";
                batch.Status = BatchProcess.Statuss.NotStarted;
                batch.CreatedDateTime = DateTime.UtcNow;
                batchUid = batch.BatchProcessUid;
                oc.SaveChanges();
            }
            BatchProcessingService service = new BatchProcessingService();
            Assert.Equal(RunningStatuses.None, service.GetRunningStatus(server, batchUid));

            service.GenerateSummary(server, batchUid, Guid.NewGuid());

            BatchProcess failed = null;
            // Polls up to 300 times at 100 ms, about 30 seconds, opening a fresh context each
            // round so the row is read as last saved; failed stays null until the status is Error.
            for (int i = 0; i < 300 && failed == null; i++)
            {
                Thread.Sleep(100);
                using (ObjectContext oc = server.PrmDatabase.GetObjectContext("check"))
                {
                    BatchProcess batch = new BatchProcessFactory(oc).FindObject(batchUid);
                    failed = batch.Status == BatchProcess.Statuss.Error ? batch : null;
                }
            }
            Assert.NotNull(failed);
            Assert.Contains("has no handler", failed.Error);
            Assert.Equal(RunningStatuses.Idle, service.GetRunningStatus(server, batchUid));
        }
    }
}
