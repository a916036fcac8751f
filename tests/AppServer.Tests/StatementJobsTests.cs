using System;
using System.Linq;
using System.Threading;
using cyviRix.Framework.Utility;
using cyviRix.Prm.BusinessObject;
using log4net;
using log4net.Appender;
using log4net.Repository.Hierarchy;
using Neo.Core;
using Xunit;

namespace AppServer.Tests
{
    /// <summary>
    /// The statement jobs as the job engine runs them. The batch statement job (BatchStatementProcessingJob) makes a
    /// batch of the shipped statements batch process type and starts its summary. The statement job of the Emedix
    /// electronic statements (EmedixUnviewedStatementProcessingJob): the statements left unviewed on the portal are
    /// submitted again to the practice's statements partner (through the data access layer's
    /// BatchProcessStatementServerRepository), whose answer goes to the job's log.
    /// </summary>
    public class StatementJobsTests
    {
        [Fact]
        public void The_batch_statement_job_makes_a_statements_batch_of_its_schedule_whose_summary_names_the_missing_handler()
        {
            using (var session = new JobEngineSession())
            {
                Guid scheduleUid;
                using (ObjectContext oc = session.Open())
                {
                    JobEngineHost.Plain(new PracticeSettingsFactory(oc).CreateObject(Guid.NewGuid()));
                    scheduleUid = session.Schedule(oc, typeof(BatchStatementProcessingJob).AssemblyQualifiedName, "<StatementDate>2024-05-01</StatementDate>");
                    oc.SaveChanges();
                }

                var run = session.RunDue(scheduleUid);

                Assert.Equal("BatchStatementProcessingJob: Success", run.Info);
                BatchProcess batch = null;
                for (int i = 0; i < 100 && batch?.Status != BatchProcess.Statuss.Error; i++)
                {
                    Thread.Sleep(100);
                    using (ObjectContext oc = session.Open())
                        batch = new BatchProcessFactory(oc).FindAllObjects().Single();
                }
                Assert.Equal(SystemGuid.StatementsBatchProcessTypeUid, batch.BatchProcessTypeUid);
                Assert.Equal(typeof(BatchStatementProcessingJob).FullName, batch.Name);
                Assert.Equal("<Wrapper><StatementDate>2024-05-01</StatementDate></Wrapper>", batch.Parameters);
                Assert.Equal("The batch process type Statements has no handler (no ProcessAQN).", batch.Error);
            }
        }

        [Fact]
        public void The_unviewed_portal_statements_are_submitted_again_and_the_log_says_the_partner_is_not_reachable()
        {
            var log = new MemoryAppender();
            var root = ((Hierarchy)LogManager.GetRepository()).Root;
            root.AddAppender(log);
            try
            {
                using (var session = new JobEngineSession())
                {
                    Guid scheduleUid;
                    using (ObjectContext oc = session.Open())
                    {
                        // The practice's electronic statements with Emedix (the unviewed days are the shipped defaults).
                        PracticeSettings settings = new PracticeSettingsFactory(oc).CreateObject(Guid.NewGuid());
                        settings.GetElectronicStatementsPartner = "Emedix";
                        HL7Partner emedix = new HL7PartnerFactory(oc).CreateObject(SystemGuid.EmedixElectronicStatementsHL7PartnerUid);
                        emedix.Name = "Emedix";
                        HL7PartnerMessage message = new HL7PartnerMessageFactory(oc).CreateObject(SystemGuid.PracticeInsightElectronicStatementsHL7PartnerMessageUid);
                        message.HL7PartnerUid = emedix.HL7PartnerUid;
                        // A statement of a batch, completed ten days ago and not viewed on the portal since.
                        StatementBatchDetail statement = new StatementBatchDetailFactory(oc).CreateObject(Guid.NewGuid());
                        statement.CompletionStatus = StatementBatchDetail.CompletionStatuss.Completed;
                        statement.StatementDate = new NeoDate(DateTime.Today.AddDays(-10));
                        BatchProcessDetail detail = new BatchProcessDetailFactory(oc).CreateObject(statement.StatementBatchDetailUid);
                        detail.Uid = statement.StatementBatchDetailUid;
                        detail.BatchProcessUid = Guid.NewGuid();
                        foreach (IEntityObject row in new IEntityObject[] { settings, emedix, message, statement, detail })
                            JobEngineHost.Plain(row);
                        scheduleUid = session.Schedule(oc, typeof(EmedixUnviewedStatementProcessingJob).AssemblyQualifiedName);
                        oc.SaveChanges();
                    }

                    var run = session.RunDue(scheduleUid);

                    Assert.Equal(JobHistory.JobStatus.Success, run.Status);
                    Assert.Contains(log.GetEvents(), e => e.RenderedMessage.Contains("The 1 statement(s) were not submitted: the electronic statements partner Emedix is not reachable"));
                }
            }
            finally
            {
                root.RemoveAppender(log);
            }
        }
    }
}
