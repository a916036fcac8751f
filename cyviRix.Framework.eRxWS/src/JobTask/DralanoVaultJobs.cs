/*
 * Three abstract job bases for the interface engine. The sender job walks ready outbound rows. For
 * each row it records the attempt, has the configuration's export generator fill RawMessage, and
 * lets the subclass send it. It then has the configuration's sender plug-in update related
 * objects, and any exception marks the row Failed and runs the failure update instead. The
 * downloader job runs the subclass's download for each auto-download configuration and passes
 * downloaded rows to their processors, while the queuing job hands each auto-queue configuration
 * to its queue generator; every plug-in is created from an assembly-qualified type name read from
 * a view.
 */
using System;
using System.Text;
using ApplicationServer.Interfaces;
using ApplicationServer.Interfaces.Jobs;
using Framework.Activation;
using FrameworkBO.Util.DirectMail;
using FrameworkBO.Util.DirectMail.Nitor;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.JobEngine.Jobs;
using cyviRix.Prm.BusinessObject;
using log4net;
using Neo.Core;

namespace cyviRix.Framework.InterfaceEngine.DralanoVault
{
    /// <summary>
    /// Sends the ready TransmissionOutbound rows through the interface engine: each row's message is built by the
    /// export generator of its transmission configuration, then sent; the configuration's sender plug-in updates the
    /// business objects the row was sent for. Errors of single rows are gathered in _errors.
    /// </summary>
    public abstract class DralanoVaultSenderJob : IDependencyInjectionJob
    {
        public static readonly ILog logger = cyviRix.Framework.Util.Logging.MyLogger;

        protected readonly IAppServerDbContext _dbContextProvider;
        protected readonly ICorepointSenderFactory _corepointSenderFactory;
        /// <summary>
        /// Collects the messages of every failed row across the run; the shown code only appends to
        /// it, so reporting or clearing it is left to the subclass.
        /// </summary>
        protected string _errors;
        protected int _fetchSendLimit = 100;

        protected DralanoVaultSenderJob(IAppServerDbContext dbContextProvider, ICorepointSenderFactory corepointSenderFactory)
        {
            _dbContextProvider = dbContextProvider;
            _corepointSenderFactory = corepointSenderFactory;
            _errors = string.Empty;
        }

        public abstract void Start(IJobHost jobHost);

        protected abstract void SendMessages(IDBContext dbContext);

        protected virtual void SendMessage(IDBContext dbContext, IEntityObjectList<ViewTransmissionOutbound_ReadyToSend> outbounds)
        {
            foreach (ViewTransmissionOutbound_ReadyToSend ready in outbounds)
            {
                Guid outboundUid = ready.TransmissionOutboundUid;
                try
                {
                    // The attempt time and count are committed in their own SaveChanges before
                    // generating, so a row that fails afterwards still shows the attempt.
                    using (ObjectContext oc = dbContext.GetObjectContext("DralanoVaultSenderJob.DralanoVaultSenderJob", true))
                    {
                        TransmissionOutbound outboundMsg = new TransmissionOutboundFactory(oc).FindObject(outboundUid);
                        outboundMsg.LastTransmissionAttempt = DateTime.Now;
                        outboundMsg.NumberOfTransmissionAttempts += 1;
                        oc.SaveChanges();

                        // Generate and send share this context and run in this order, since
                        // sending needs the RawMessage that generating sets.
                        HandleOutboundMessage_Generate(dbContext, oc, outboundMsg);
                        HandleOutboundMessage_Send(dbContext, oc, outboundMsg);
                    }
                    // Runs after the context is disposed and only when generate and send both
                    // returned; CreateSender opens its own context to read the configuration.
                    UpdateForeignObjectsForSuccess(dbContext, outboundUid);
                }
                catch (Exception ex)
                {
                    // Inner messages are included too, so a wrapper with one inner exception adds
                    // two lines to _errors.
                    string errMsg = AppendExceptionMessages(ex);
                    _errors += errMsg;
                    cyviRix.Framework.Util.Logging.LogException(logger, string.Format("Exception processing outbound message. TransmissionOutboundUid = {0}. Exception: {1}\n", outboundUid, errMsg), ex);

                    // The try's context is disposed by now, so a new one reloads the row to mark
                    // it Failed and store the message in LastError.
                    using (ObjectContext oc = dbContext.GetObjectContext("DralanoVaultSenderJob.SendMessageErrorContext", true))
                    {
                        TransmissionOutbound outboundMsg = new TransmissionOutboundFactory(oc).FindObject(outboundUid);
                        // If the row cannot be found, nothing is saved and only the foreign-object
                        // failure update runs.
                        if (outboundMsg != null)
                        {
                            outboundMsg.Status = TransmissionOutboundBase.Statuss.Failed;
                            outboundMsg.LastError = string.Format("Exception processing outbound message. Exception: {0}\n", errMsg);
                            oc.SaveChanges();
                        }
                    }
                    // Nested so that an exception from the sender plug-in's failure update is only
                    // logged and the loop goes on to the next row.
                    try
                    {
                        UpdateForeignObjectsForFailure(dbContext, outboundUid, ex);
                    }
                    catch (Exception ex2)
                    {
                        cyviRix.Framework.Util.Logging.LogException(logger, string.Format("Exception calling UpdateForeignObjectsForFailure() for TransmissionOutboundUid = {0}.\n", outboundUid), ex2);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the row's RawMessage with the export generator (CorepointDataExportGeneratorAQN) of its configuration.
        /// </summary>
        protected virtual void HandleOutboundMessage_Generate(IDBContext dbContext, ObjectContext oc, TransmissionOutbound outboundMsg)
        {
            // A missing view or empty generator name stops this row before RawMessage is touched,
            // and the catch in SendMessage marks it Failed.
            ViewTransmissionOutbound view = new ViewTransmissionOutboundFactory(oc).FindFirst("TransmissionOutboundUid = {0}", outboundMsg.TransmissionOutboundUid);
            if (view == null || string.IsNullOrEmpty(view.CorepointDataExportGeneratorAQN))
                throw new InvalidOperationException("No export generator is configured for transmission type " + outboundMsg.TransmissionType + ".");
            // A named type that is not an ICorepointDataExporter gives null here and is reported
            // as an error.
            ICorepointDataExporter exporter = TypeResolver.CreateInstance(view.CorepointDataExportGeneratorAQN) as ICorepointDataExporter;
            if (exporter == null)
                throw new InvalidOperationException("Unable to create the export generator " + view.CorepointDataExportGeneratorAQN + ".");
            bool saveDone;
            // The generator gets the outer dbContext and the row's uid, not oc, and this method
            // itself calls no SaveChanges.
            outboundMsg.RawMessage = exporter.GenerateExport(dbContext, outboundMsg.TransmissionOutboundUid, out saveDone);
        }

        /// <summary>
        /// Called in the same context right after generation; any exception it throws marks the row
        /// Failed and triggers the failure update.
        /// </summary>
        protected abstract void HandleOutboundMessage_Send(IDBContext dbContext, ObjectContext oc, TransmissionOutbound outboundMsg);

        protected virtual void UpdateForeignObjectsForSuccess(IDBContext dbContext, Guid transmissionOutboundUid)
        {
            // With no sender plug-in configured, the success update is skipped without error.
            ICorepointSender sender = CreateSender(dbContext, transmissionOutboundUid);
            if (sender != null)
                sender.UpdateForeignObjectsForSuccess(dbContext, transmissionOutboundUid);
        }

        protected virtual void UpdateForeignObjectsForFailure(IDBContext dbContext, Guid transmissionOutboundUid, Exception exception)
        {
            ICorepointSender sender = CreateSender(dbContext, transmissionOutboundUid);
            if (sender != null)
                sender.UpdateForeignObjectsForFailure(dbContext, transmissionOutboundUid, exception);
        }

        /// <summary>
        /// The sender plug-in (CorepointSenderAQN) of the row's configuration; null when the configuration names none.
        /// </summary>
        private ICorepointSender CreateSender(IDBContext dbContext, Guid transmissionOutboundUid)
        {
            // Opened and closed for each call, so the success and failure paths each read the view
            // anew.
            using (ObjectContext oc = dbContext.GetObjectContext(GetType().ToString(), true))
            {
                ViewTransmissionOutbound view = new ViewTransmissionOutboundFactory(oc).FindFirst("TransmissionOutboundUid = {0}", transmissionOutboundUid);
                if (view == null || string.IsNullOrEmpty(view.CorepointSenderAQN))
                    return null;
                // A named type that is not an ICorepointSender also gives null, so its update is
                // skipped.
                return TypeResolver.CreateInstance(view.CorepointSenderAQN) as ICorepointSender;
            }
        }

        /// <summary>
        /// The messages of the exception and its inner exceptions, one a line.
        /// </summary>
        protected static string AppendExceptionMessages(Exception ex)
        {
            var messages = new StringBuilder();
            // Walks outward to inward; for example, "A" wrapping "B" gives "A" and "B" on separate
            // lines, each ended by Environment.NewLine.
            for (Exception e = ex; e != null; e = e.InnerException)
                messages.AppendLine(e.Message);
            return messages.ToString();
        }
    }

    /// <summary>
    /// Downloads the messages of the transmission configurations that download automatically, and processes the
    /// downloaded TransmissionData rows with the download processor (CorepointDownloadProcessorAQN) of each row.
    /// Errors of single configurations or rows are gathered in _errors.
    /// </summary>
    public abstract class DralanoVaultDownloaderJob : IDependencyInjectionJob
    {
        protected readonly IAppServerDbContext _dbContextProvider;
        protected readonly ICorepointDownloaderFactory _corepointDownloaderFactory;
        protected readonly ICorepointDownloadProcessorFactory _corepointDownloadProcessorFactory;
        /// <summary>
        /// Unlike the sender job, only ex.Message is kept here, one line for each failure, without
        /// inner messages.
        /// </summary>
        protected string _errors;
        protected int _fetchDownloadProcessingLimit = 100;

        protected DralanoVaultDownloaderJob(IAppServerDbContext dbContextProvider, ICorepointDownloaderFactory corepointDownloaderFactory, ICorepointDownloadProcessorFactory corepointDownloadProcessorFactory)
        {
            _dbContextProvider = dbContextProvider;
            _corepointDownloaderFactory = corepointDownloaderFactory;
            _corepointDownloadProcessorFactory = corepointDownloadProcessorFactory;
            _errors = string.Empty;
        }

        public abstract void Start(IJobHost jobHost);

        /// <summary>
        /// The subclass chooses which configurations a run covers; the factory is passed in so the
        /// specification can be built from it.
        /// </summary>
        protected abstract FetchSpecification GetAutoDownloadFetchSpecification(ViewTransmission_AutoDownloadFactory factory);

        protected abstract FetchSpecification GetTransmissionDataToProcessFetchSpecification(ViewTransmissionData_ToProcessFactory factory);

        /// <summary>
        /// Gets only the configuration's uid, so it must load whatever it needs itself.
        /// </summary>
        protected abstract void HandleDownload(Guid transmissionConfigurationUid);

        protected void DownloadMessages()
        {
            using (ObjectContext oc = _dbContextProvider.GetDefaultObjectContext(GetType().ToString()))
            {
                var factory = new ViewTransmission_AutoDownloadFactory(oc);
                foreach (ViewTransmission_AutoDownload configuration in factory.Find(GetAutoDownloadFetchSpecification(factory)))
                {
                    try
                    {
                        // A throw here is recorded, and the next configuration is still tried.
                        HandleDownload(configuration.TransmissionConfigurationUid);
                    }
                    catch (Exception ex)
                    {
                        _errors += ex.Message + "\n";
                    }
                }
            }
        }

        protected void ProcessDownloads()
        {
            using (ObjectContext oc = _dbContextProvider.GetDefaultObjectContext(GetType().ToString()))
            {
                var factory = new ViewTransmissionData_ToProcessFactory(oc);
                // Each row names its own processor type, so rows from different configurations can
                // go to different processors.
                foreach (ViewTransmissionData_ToProcess data in factory.Find(GetTransmissionDataToProcessFetchSpecification(factory)))
                {
                    try
                    {
                        ICorepointDownloadProcessor processor = TypeResolver.CreateInstance(data.CorepointDownloadProcessorAQN) as ICorepointDownloadProcessor;
                        if (processor == null)
                            throw new InvalidOperationException("Unable to create the download processor " + data.CorepointDownloadProcessorAQN + ".");
                        // The processor gets the provider's DBContext and the row uid rather than
                        // this context, and loads the row itself.
                        processor.ProcessDownload(_dbContextProvider.DBContext, data.TransmissionDataUid);
                    }
                    catch (Exception ex)
                    {
                        _errors += ex.Message + "\n";
                    }
                }
            }
        }
    }

    /// <summary>
    /// Queues outbound messages: each transmission configuration the fetch specification finds is handed to its
    /// queue generator (OutboundQueueGeneratorAQN).
    /// </summary>
    public abstract class DralanoVaultOutboundQueuingJob : JobBase
    {
        public override void StartJob(JobHistory eo, IDBContext dbContext, string sParams)
        {
            using (ObjectContext oc = dbContext.GetObjectContext(GetType().ToString()))
            {
                var factory = new ViewTransmission_AutoQueueFactory(oc);
                foreach (ViewTransmission_AutoQueue configuration in factory.Find(GetAutoQueueFetchSpecification(factory)))
                {
                    // Checked between configurations only, so a cancel takes effect after the
                    // current generator returns.
                    if (_cancel)
                        break;
                    IOutboundQueueGenerator generator = TypeResolver.CreateInstance(configuration.OutboundQueueGeneratorAQN) as IOutboundQueueGenerator;
                    // Unlike the sender and downloader jobs, nothing is caught here, so a failed
                    // creation or a generator exception ends the whole run.
                    if (generator == null)
                        throw new InvalidOperationException("Unable to create the queue generator " + configuration.OutboundQueueGeneratorAQN + ".");
                    generator.GenerateOutboundQueues(dbContext, configuration.TransmissionConfigurationUid);
                }
            }
            // Reached only when the loop finishes or is cancelled; an exception skips it.
            _percentCompleted = 100;
        }

        protected abstract FetchSpecification GetAutoQueueFetchSpecification(ViewTransmission_AutoQueueFactory factory);
    }
}
