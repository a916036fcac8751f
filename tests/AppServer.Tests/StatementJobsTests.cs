using System;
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
    /// The statement job of the Emedix electronic statements (EmedixUnviewedStatementProcessingJob) as the job engine
    /// runs it: the statements left unviewed on the portal are submitted again to the practice's statements partner
    /// (through the data access layer's BatchProcessStatementServerRepository), whose answer goes to the job's log.
    /// </summary>
    public class StatementJobsTests
    {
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
                        // The practice's electronic statements with Emedix, and the days a statement may stay unviewed.
                        PracticeSettings settings = new PracticeSettingsFactory(oc).CreateObject(Guid.NewGuid());
                        settings.GetElectronicStatementsPartner = "Emedix";
                        HL7Partner emedix = new HL7PartnerFactory(oc).CreateObject(SystemGuid.EmedixElectronicStatementsHL7PartnerUid);
                        emedix.Name = "Emedix";
                        HL7PartnerMessage message = new HL7PartnerMessageFactory(oc).CreateObject(SystemGuid.PracticeInsightElectronicStatementsHL7PartnerMessageUid);
                        message.HL7PartnerUid = emedix.HL7PartnerUid;
                        ListProductParameter unviewedDays = new ListProductParameterFactory(oc).CreateObject(SystemGuid.ProductParameter_UnviewedOnPortalDays);
                        unviewedDays.IntegerValue = 3;
                        ListProductParameter lookBackDays = new ListProductParameterFactory(oc).CreateObject(SystemGuid.ProductParameter_UnviewedOnPortalDaysMax);
                        lookBackDays.IntegerValue = 30;
                        // A statement of a batch, completed ten days ago and not viewed on the portal since.
                        StatementBatchDetail statement = new StatementBatchDetailFactory(oc).CreateObject(Guid.NewGuid());
                        statement.CompletionStatus = StatementBatchDetail.CompletionStatuss.Completed;
                        statement.StatementDate = new NeoDate(DateTime.Today.AddDays(-10));
                        BatchProcessDetail detail = new BatchProcessDetailFactory(oc).CreateObject(statement.StatementBatchDetailUid);
                        detail.Uid = statement.StatementBatchDetailUid;
                        detail.BatchProcessUid = Guid.NewGuid();
                        foreach (IEntityObject row in new IEntityObject[] { settings, emedix, message, unviewedDays, lookBackDays, statement, detail })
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
