/*
 * Processes downloaded eRx messages for one message type as an application-server job, with its
 * dependencies supplied through the dependency-injection job factory named in the attribute. Start
 * parses the message type uid from the job parameters and returns at 100 percent when no pharmacy
 * clearinghouse is enabled. Otherwise it runs the inherited ProcessDownloads while holding a lock
 * on the instance. Errors gathered in _errors during processing become one exception after the
 * lock is released.
 */
using System;
using Neo.Core;
using Neo.Core.Qualifiers;

using cyviRix.Framework.eRxWS.Interface;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.JobEngine.CustomAttributes;
using cyviRix.JobEngine.Jobs;


using ApplicationServer.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;




namespace cyviRix.Framework.eRxWS.JobTask
{
    [JobFactory(typeof(FrameworkBO.Util.DependencyResolver.DependencyInjectionJobFactory))]
    public class eRxWSProcessDownloadMessage : eRxWSDownloaderJob<eRxWSProcessDownloadMessage>
    {
        public eRxWSProcessDownloadMessage(IAppServerDbContext dbContextProvider,
            ICorepointDownloaderFactory corepointDownloaderFactory,
            ICorepointDownloadProcessorFactory corepointDownloadProcessorFactory)
            : base(dbContextProvider, corepointDownloaderFactory, corepointDownloadProcessorFactory)
        { }

        #region AppServerJob

        public override void Start(global::ApplicationServer.Interfaces.Jobs.IJobHost jobHost)
        {
            try
            {
                // The lock keeps two Start calls on the same instance from interleaving their use
                // of _errors and _messageTypeUid.
                lock (this)
                {
                    // Clear errors
                    _errors = string.Empty;

                    // Extract MessageTypeUid from JS method parameter
                    _messageTypeUid = Utils.MessageTypeUidFromJSMethodParam(jobHost.JobParams);

                    if (!Utils.IsPharmacyClearinghouseEnabled(_dbContextProvider, this.GetType().ToString()))
                    {
                        jobHost.StatusPercentComplete = 100;
                        jobHost.StatusMessage = "No active Pharmacy Clearinghouse found.";
                        return;
                    }

                    // Process Incoming eRxWS Download Messages
                    this.ProcessDownloads();
                }

                if (!String.IsNullOrEmpty(_errors))
                {
                    // This exception, like any other raised above, is caught below and logged, so
                    // Start does not throw to the job host.
                    throw new Exception(_errors);
                }

                return;

            }
            catch (Exception ex)
            {
                Framework.Util.Logging.LogError(logger, string.Format("Error occurs in {0}", this.GetType().ToString()), ex);
            }
        }

        #endregion


    }


}
