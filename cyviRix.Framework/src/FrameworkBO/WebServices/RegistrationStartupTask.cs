/*
 * Start blocks the caller's thread. It uses the first IDBContext among the contexts, renews the
 * registration, and records the outcome in StatusMessage. It then waits one day on the cancel
 * event and repeats until Cancel is set. A failure is logged and recorded but does not end the
 * loop. Setting Cancel to true signals the event, so the wait ends at once and Start returns null.
 */
using System;
using System.Linq;
using System.Threading;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;

namespace FrameworkBO.WebServices
{
    /// <summary>
    /// The app server's persistent registration task: on the database it is started with it renews the
    /// customer's registration at start and then once a day (RegistrationSvc.CallRegistration); without
    /// a database it only waits to be cancelled.
    /// </summary>
    public class RegistrationStartupTask : IServiceTask
    {
        private static readonly log4net.ILog logger = cyviRix.Framework.Util.Logging.MyLogger;
        private static readonly TimeSpan RenewInterval = TimeSpan.FromDays(1);

        /// <summary>
        /// A ManualResetEvent stays signalled once set, and setting Cancel back to false does not
        /// reset it.
        /// </summary>
        private readonly ManualResetEvent cancelEvent = new ManualResetEvent(false);
        private bool cancel;
        private string statusMessage = "Not started";

        public bool Cancel
        {
            get { return cancel; }
            set
            {
                cancel = value;
                if (value)
                    cancelEvent.Set();
            }
        }

        public string StatusMessage => statusMessage;

        public int StatusPercentComplete => 0;

        public object Start(object[] parameters, IContext[] contexts)
        {
            // A null contexts array, or one with no IDBContext, leaves dbContext null, so the task
            // only updates its status and waits.
            IDBContext dbContext = contexts?.OfType<IDBContext>().FirstOrDefault();
            // The do-while renews once right away, before the first one-day wait.
            do
            {
                if (dbContext != null)
                {
                    try
                    {
                        bool renewed = RegistrationSvc.CallRegistration(dbContext, false);
                        statusMessage = (renewed ? "Registration renewed " : "Registration not renewed ") + DateTime.Now;
                    }
                    catch (Exception ex)
                    {
                        statusMessage = "Registration failed " + DateTime.Now + ": " + ex.Message;
                        logger.Error("The registration of " + dbContext.Database + " failed.", ex);
                    }
                }
                else
                {
                    statusMessage = "Waiting; no database";
                }
            }
            while (!cancelEvent.WaitOne(RenewInterval));
            return null;
        }
    }
}
