/*
 * Runs the premium patient portal's scheduled work: each runner collects requests from the
 * database, then sends each one through the processor that IDravaToRequestProcessorFactory returns
 * for its message name. Processor and polling rows are copied into plain tuples, and the context
 * is closed before sending. The task and billing queues are updated in the context they were read
 * from and saved once after all sends. The task queue marks each row sent whatever the outcome,
 * while the billing queue retries up to a limit. Two further classes purge old billing rows and
 * turn a job error into a task message for configured recipients.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Common.BusinessObjects;
using FrameworkBO.Server.DravaTo.Infrastructure;
using FrameworkBO.Server.DravaTo.Interfaces;
using FrameworkBO.Server.Interfaces.Caching;
using FrameworkBO.Server.Interfaces.DravaTo;
using Neo.Core;

namespace FrameworkBO.Server.DravaTo
{
    /// <summary>
    /// The premium patient portal jobs' work, each request sent through the portal's request processor of its message
    /// (IDravaToRequestProcessorFactory): the outbound job sends the active outbound processors' payloads (the priority
    /// ones only when asked), the setup job the subscribe operations, the inbound job the polling requests, the task
    /// jobs the queued background tasks and the billing job the queued billing requests, each queue row recording
    /// whether it was sent.
    /// </summary>
    public abstract class PremiumPatientPortalRunner
    {
        /// <summary>
        /// Protected so that each runner opens its own context, named after the runner, around its
        /// reads and writes.
        /// </summary>
        protected readonly IAppServerDbContext DbContextProvider;
        private readonly IDravaToRequestProcessorFactory _processorFactory;

        protected PremiumPatientPortalRunner(IAppServerDbContext dbContextProvider, IDravaToRequestProcessorFactory processorFactory)
        {
            DbContextProvider = dbContextProvider;
            _processorFactory = processorFactory;
        }

        /// <summary>Sends the payload of the named message; true when the portal took it.</summary>
        protected bool Send(string messageName, string payload, bool isPriority)
        {
            var (processor, dto) = _processorFactory.GetInstance(messageName);
            // A null response counts as not taken, as does any SendResult other than Succeeded;
            // GetInstance is called again for every message, even for repeated names.
            return processor.Send(dto, payload, isPriority)?.SendResult == SendResponseResultType.Succeeded;
        }

        /// <summary>
        /// Sends each active ListIcProcessor row that the which filter keeps, narrowed to rows
        /// marked priority when onlyPriority is set.
        /// </summary>
        protected void SendProcessors(Func<ListIcProcessor, bool> which, bool onlyPriority)
        {
            List<(string name, string payload, bool priority)> requests;
            // Name, payload and priority are copied into tuples inside the using, so the context
            // is already disposed before the first portal call.
            using (ObjectContext context = DbContextProvider.GetDefaultObjectContext(GetType().Name))
                requests = new ListIcProcessorFactory(context).Find("Inactive = {0}", false)
                    .Where(p => which(p) && (!onlyPriority || p.IsPriority))
                    .Select(p => (p.MessageName, p.SendablePayload, p.IsPriority)).ToList();
            foreach (var request in requests)
                Send(request.name, request.payload, request.priority);
        }
    }

    public class DravaToJobRunner : PremiumPatientPortalRunner, IDravaToJobRunner
    {
        public DravaToJobRunner(IAppServerDbContext dbContextProvider, IDravaToRequestProcessorFactory processorFactory) : base(dbContextProvider, processorFactory)
        {
        }

        public void Run(bool onlyPriority = false) =>
            SendProcessors(p => !p.IsSubscribeOperation && !p.IsUnsubscribeOperation && !p.IsDeleteOperation, onlyPriority);
    }

    public class DravaToSetupJobRunner : PremiumPatientPortalRunner, IDravaToSetupJobRunner
    {
        public DravaToSetupJobRunner(IAppServerDbContext dbContextProvider, IDravaToRequestProcessorFactory processorFactory) : base(dbContextProvider, processorFactory)
        {
        }

        /// <summary>
        /// Subscribe rows only, priority or not; a row flagged unsubscribe or delete but not
        /// subscribe is sent by neither this runner nor DravaToJobRunner.
        /// </summary>
        public void Run() => SendProcessors(p => p.IsSubscribeOperation, false);
    }

    public class PremiumPatientPortalInboundJobRunner : PremiumPatientPortalRunner, IPremiumPatientPortalInboundJobRunner
    {
        public PremiumPatientPortalInboundJobRunner(IAppServerDbContext dbContextProvider, IDravaToRequestProcessorFactory processorFactory) : base(dbContextProvider, processorFactory)
        {
        }

        /// <summary>
        /// The same read-then-send pattern as SendProcessors, applied to active
        /// ListIcPollingProcessor rows with no filter besides Inactive and onlyPriority.
        /// </summary>
        public void Run(bool onlyPriority = false)
        {
            List<(string name, string payload, bool priority)> polls;
            using (ObjectContext context = DbContextProvider.GetDefaultObjectContext(nameof(PremiumPatientPortalInboundJobRunner)))
                polls = new ListIcPollingProcessorFactory(context).Find("Inactive = {0}", false)
                    .Where(p => !onlyPriority || p.IsPriority)
                    .Select(p => (p.MessageName, p.SendablePayload, p.IsPriority)).ToList();
            foreach (var poll in polls)
                Send(poll.name, poll.payload, poll.priority);
        }
    }

    public class PremiumPatientPortalPriorityTaskJobRunner : PremiumPatientPortalRunner, IPremiumPatientPortalPriorityTaskJobRunner
    {
        public PremiumPatientPortalPriorityTaskJobRunner(IAppServerDbContext dbContextProvider, IDravaToRequestProcessorFactory processorFactory) : base(dbContextProvider, processorFactory)
        {
        }

        public void Run(bool onlyPriority = false)
        {
            using (ObjectContext context = DbContextProvider.GetDefaultObjectContext(nameof(PremiumPatientPortalPriorityTaskJobRunner)))
            {
                // Reads the unsent tasks, including those IcCallbackEventRequestHandler queues;
                // ToList fixes the set before any row changes, and the whole run shares one
                // context.
                foreach (IcBackgroundTaskQueue task in new IcBackgroundTaskQueueFactory(context).Find("IsSent = {0}", false).Where(t => !onlyPriority || t.IsPriority).ToList())
                {
                    // Every task is marked sent whatever Send returned, so a refused task keeps
                    // IsSuccessful false and its error, and the IsSent query never returns it
                    // again.
                    task.IsSuccessful = Send(task.ProcessorName, task.ProcessorParameters, task.IsPriority);
                    task.IsSent = true;
                    task.SentDate = DateTime.Now;
                    task.Error = task.IsSuccessful ? null : "The portal did not take the task.";
                }
                // One save after all sends: if a send throws, none of this run's marks are stored,
                // and those tasks are read again on the next run.
                if (context.HasChanges)
                    context.SaveChanges();
            }
        }
    }

    public class IcBillingRequestJobRunner : PremiumPatientPortalRunner, IIcBillingRequestJobRunner
    {
        public IcBillingRequestJobRunner(IAppServerDbContext dbContextProvider, IDravaToRequestProcessorFactory processorFactory) : base(dbContextProvider, processorFactory)
        {
        }

        /// <summary>
        /// Oldest unprocessed requests first by LastModifiedDate, at most maxRequestsPerRun of
        /// them; a limit of zero or less sends nothing.
        /// </summary>
        public void Run(int maxRequestsPerRun = 10)
        {
            using (ObjectContext context = DbContextProvider.GetDefaultObjectContext(nameof(IcBillingRequestJobRunner)))
            {
                foreach (IcBillingRequestQueue request in new IcBillingRequestQueueFactory(context).Find("IsProcessed = {0}", false)
                    .OrderBy(r => r.LastModifiedDate).Take(maxRequestsPerRun).ToList())
                {
                    bool sent = Send(request.Name, request.RequestParameters, false);
                    // Example with MaxRetryAttempts 3: the first and second failures leave
                    // IsProcessed false, so the row is read again next run; the third failure sets
                    // IsFailed and IsProcessed, and a success at any attempt sets IsProcessed
                    // without IsFailed.
                    request.RetryAttempts++;
                    request.IsFailed = !sent && request.RetryAttempts >= request.MaxRetryAttempts;
                    request.IsProcessed = sent || request.IsFailed;
                    request.ProcessedDate = DateTime.Now;
                    // The error is overwritten on each failed attempt and cleared once the portal
                    // takes the request.
                    request.Error = sent ? null : "The portal did not take the billing request.";
                }
                // Saved once after the batch, so an exception during a send leaves every row of
                // this batch as it was.
                if (context.HasChanges)
                    context.SaveChanges();
            }
        }
    }

    /// <summary>Purges the billing requests processed more than the retention days ago.</summary>
    public class IcBillingRequestQueueService : IIcBillingRequestQueueService
    {
        private readonly IAppServerDbContext _dbContextProvider;

        public IcBillingRequestQueueService(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        /// <summary>
        /// Deletes processed rows whose ProcessedDate is more than days before now; with 30, a row
        /// processed 31 days ago goes and one processed yesterday stays, and unprocessed rows are
        /// never touched.
        /// </summary>
        public void Purge(int days)
        {
            using (ObjectContext context = _dbContextProvider.GetDefaultObjectContext(nameof(IcBillingRequestQueueService)))
            {
                foreach (IcBillingRequestQueue request in new IcBillingRequestQueueFactory(context).Find("IsProcessed = {0} AND ProcessedDate < {1}", true, DateTime.Now.AddDays(-days)).ToList())
                    request.Delete();
                if (context.HasChanges)
                    context.SaveChanges();
            }
        }
    }

    /// <summary>
    /// A portal job's error: a task message (the portal's error subtype, low urgency) to the users and user groups of
    /// the recipients, when they are enabled.
    /// </summary>
    public class PremiumPatientPortalJobErrorNotification : IPremiumPatientPortalJobErrorNotification
    {
        private readonly IAppServerDbContext _dbContextProvider;

        public PremiumPatientPortalJobErrorNotification(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        public void ErrorNotification(string notificationTitle, string statusMessage, DravaToJobNotification interiChartErrorMessageRecipients)
        {
            // With no recipients or with notifications disabled, it returns before opening a
            // context, so nothing is written.
            if (interiChartErrorMessageRecipients == null || !interiChartErrorMessageRecipients.IsEnabled)
                return;
            using (ObjectContext context = _dbContextProvider.GetDefaultObjectContext(nameof(PremiumPatientPortalJobErrorNotification)))
            {
                // A null Users or Groups list is passed on as a null array rather than an empty
                // one.
                MessageTask.NewTaskMessage(context, interiChartErrorMessageRecipients.Users?.ToArray(), interiChartErrorMessageRecipients.Groups?.ToArray(),
                    notificationTitle, statusMessage, SystemGuid.PatientPortalErrorSubMessageType, SystemGuid.MessageUrgency_LowPriority);
                context.SaveChanges(true);
            }
        }
    }
}
