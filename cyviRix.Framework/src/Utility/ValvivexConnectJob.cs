/*
 * Scheduled job that checks the ValvivexConnect provider configuration and, when it reports a
 * connection, runs three processor passes one after another: initial sync, upcoming appointments,
 * then status updates. Each pass is an async processor call that is blocked on with .Result. A
 * lock on the instance keeps overlapping Start calls on the same job object from running at the
 * same time.
 */
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Services.Connect.Interfaces;
using cyviRix.FrameworkBO.Util.DependencyResolver;
using cyviRix.FrameworkBO.ServerLogging.Interfaces;
using log4net;
using System;
using ApplicationServer.Interfaces.Jobs;
using cyviRix.JobEngine.CustomAttributes;

namespace cyviRix.Framework.Utility
{
    [JobFactory(typeof(DependencyInjectionJobFactory))]
    public class ValvivexConnectJob : IDependencyInjectionJob
    {
        private readonly IConnectService _connectService;
        private readonly IValvivexConnectJobProcessor _valvivexConnectJobProcessor;
        private readonly IValvivexConnectLogger _logger;

        public ValvivexConnectJob(
            IConnectService connectService,
            IValvivexConnectJobProcessor valvivexConnectJobProcessor,
            IValvivexConnectLogger logger)
        {
            _connectService = connectService;
            _valvivexConnectJobProcessor = valvivexConnectJobProcessor;
            _logger = logger;
        }

        /// <summary>
        /// Uses the injected logger's instance as the log for the run.
        /// </summary>
        public void Start(IJobHost jobHost)
        {
            var logger = _logger.Instance();
            Start(jobHost, logger);
        }

        public void Start(IJobHost jobHost, ILog log)
        {
            // The configuration check and all processing happen under this lock. A second caller
            // on the same instance waits until the first run finishes.
            lock (this)
            {
                // This call sits outside DoProcessing's try block, so an exception from it
                // propagates out of Start.
                var configuration = _connectService.GetConnectProviderConfiguration().Result;
                if (!configuration.IsConnected)
                {
                    _logger.Instance().Info("ValvivexConnect Job unable to connect to VALVIVEX Connect");
                    return;
                }

                DoProcessing(log);
            }
        }

        public void DoProcessing(ILog log)
        {
            log.Info("===== ===== ===== =====");
            log.Debug("ValvivexConnectJob - DoProcessing - Start");

            // Because of this ordering, an exception in one pass skips the passes after it.
            // Exceptions from .Result arrive wrapped in an AggregateException and are logged here.
            try
            {
                // The bool results of the three passes are ignored, so a false result does not
                // stop the later passes.
                ProcessInitialSync();
                ProcessUpcommingAppointments();
                ProcessStatusUpdates();
                log.Info("ValvivexConnectJob - DoProcessing - Completed");
            }
            catch (Exception e)
            {
                log.Error("ValvivexConnectJob - Exception", e);
            }
            finally
            {
                log.Debug("ValvivexConnectJob - DoProcessing - End");
                log.Info("===== ===== ===== =====");
            }
        }

        public bool ProcessUpcommingAppointments()
        {
            // The processor gets a fresh _logger.Instance() rather than the log passed to
            // DoProcessing.
            var success = _valvivexConnectJobProcessor.ProcessUpcommingAppointmentsAsync(_logger.Instance()).Result;
            return success;
        }

        public bool ProcessStatusUpdates()
        {
            var success = _valvivexConnectJobProcessor.ProcessStatusUpdatesAsync(_logger.Instance()).Result;
            return success;
        }

        public bool ProcessInitialSync()
        {
            var success = _valvivexConnectJobProcessor.ProcessInitialSyncAsync(_logger.Instance()).Result;
            return success;
        }
    }
}
