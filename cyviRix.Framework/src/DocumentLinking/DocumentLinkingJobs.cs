/*
 * Holds two scheduled jobs for document linking. AiDocumentLinkingJob is built by the
 * dependency-injection job factory and runs the linking runner and then the Kno2 runner in one
 * pass, catching any failure into the host's status message. ImportFilesDocumentLinkingJob is a
 * JobBase job that reads two control values from its XML parameter string and hands them, with the
 * database context, to ImportDocumentsForLinking, which does the import.
 */
using System;
using System.Diagnostics;
using System.Xml;
using ApplicationServer.Interfaces.Jobs;
using FrameworkBO.Server.Interfaces.AiDocumentLinking;
using FrameworkBO.Server.DravaTo.Infrastructure;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.ServerLogging.Interfaces;
using cyviRix.FrameworkBO.Util.DependencyResolver;
using cyviRix.FrameworkBO.Util.DocumentLinking;
using cyviRix.JobEngine.CustomAttributes;
using cyviRix.JobEngine.Jobs;
using cyviRix.Prm.BusinessObject;
using IDravaToLogger = cyviRix.FrameworkBO.ServerLogging.Interfaces.IDravaToLogger;

namespace cyviRix.Framework.DocumentLinking
{
    [JobFactory(typeof(DependencyInjectionJobFactory))]
    public class AiDocumentLinkingJob : cyviRix.FrameworkBO.Interfaces.IDependencyInjectionJob
    {
        private readonly IAidlDocumentLinkingJobRunner _jobRunner;
        private readonly IAidlKno2DocumentJobRunner _kno2JobRunner;
        private readonly IAiDocumentLinkingLogger _logger;

        public AiDocumentLinkingJob(IAidlDocumentLinkingJobRunner JobRunner, IAidlKno2DocumentJobRunner kno2JobRunner, IAiDocumentLinkingLogger logger)
        {
            _jobRunner = JobRunner;
            _kno2JobRunner = kno2JobRunner;
            _logger = logger;
        }

        public void Start(IJobHost jobHost)
        {
            var started = DateTime.UtcNow;
            var stopwatch = new Stopwatch();

            try
            {
                // Clearing the status first means a non-empty message afterwards can only come
                // from this run's catch block.
                jobHost.StatusMessage = string.Empty;
                stopwatch.Start();

                // Both runners share one try block, so an exception from the first runner skips
                // the second for this run.
                _jobRunner.Run();
                _kno2JobRunner.Run();

                stopwatch.Stop();
            }
            catch (Exception ex)
            {
                _logger.Instance().Error(ex.Message, ex);
                jobHost.StatusMessage = ex.Message;
            }

            LogResults(started, stopwatch);
            CreateMessageTaskIfHasErrors(jobHost.StatusMessage);
            // Reported as 100 percent whether or not a runner failed; a failure shows only in
            // StatusMessage.
            jobHost.StatusPercentComplete = 100;

        }

        private void CreateMessageTaskIfHasErrors(string statusMessage)
        {
            if (string.IsNullOrEmpty(statusMessage))
                return;
        }

        private void LogResults(DateTime started, Stopwatch stopwatch)
        {
        }
        public void ErrorNotification(string description, string errorText, DravaToJobNotification jobNotification)
        {

        }
    }

    public class ImportFilesDocumentLinkingJob : JobBase
    {
        public ImportFilesDocumentLinkingJob()
        {
        }

        public override void StartJob(JobHistory eo, IDBContext dbContext, string sParams)
        {
            // Both control lookups read from the node parsed out of sParams, so the parameter
            // string must be parsed before either lookup.
            XmlNode xmlNodes = this.GetXmlNodes(sParams);
            Guid controlGuid = this.GetControlGuid(xmlNodes, "findLinkFolderType");
            string controlValue = this.GetControlValue(xmlNodes, "textSourcmeltaLia");

            ImportDocumentsForLinking importFiles = new ImportDocumentsForLinking(dbContext, controlValue, controlGuid);
            importFiles.ImportDocuments();
        }
    }
}
