/*
 * Runs a named server task from a background processing thread and waits for it by polling. DoWork
 * starts the task through ServiceTaskManagerClient, then every 500 ms asks the service manager for
 * its status and forwards the message and percentage through OnStatus. On completion or cancel it
 * fetches the task's result into Result. Whenever a task id was obtained, the server-side task is
 * disposed in the finally block.
 */
using System;

using Neo.Core;
using static cyviRix.Prm.Client.UI.BaseControls.Window.FormProcessingStatus;

using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using System.ServiceModel;
using cyviRix.Framework.Service;
using cyviRix.Framework.Net;
using System.Threading;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.Billing
{
    public class ServiceTaskThread : ProcessingTaskThread
    {
        #region Members
        private string _type;
        protected object[] _args;

        /// <summary>
        /// Setting the type name also copies it to the base class Type property, keeping the two in
        /// step.
        /// </summary>
        protected string _typeName
        {
            get { return _type; } 
            set
            {
                _type = value;
                Type = value;
            }
        }

        #endregion

        public ServiceTaskThread(System.ComponentModel.ISynchronizeInvoke target) : base(target)
        {
        }

        /// <summary>
        /// typeName and args are sent unchanged to StartPollingTask when DoWork runs.
        /// </summary>
        public ServiceTaskThread(System.ComponentModel.ISynchronizeInvoke target, string typeName, object[] args) : base(target)
        {
            _typeName = typeName;
            _args = args;
        }

        protected override void DoWork()
        {
            // Stays Guid.Empty if StartPollingTask throws, which is how the finally block knows
            // there is no server task to dispose.
            Guid id = Guid.Empty;

            try
            {
                // Start task
                id = ServiceTaskManagerClient.StartPollingTask( PrmApplication.RuntimeContext, _typeName, _args );

                // Cleared once the task has started, so an exception during polling leaves Result
                // null.
                this.Result = null;

                // Poll until the task is done
                while (true)
                {
                    // Check for cancel
                    if (CancelRequested)
                    {
                        // Asks the server to cancel the task, then leaves the loop; the result is
                        // still fetched below.
                        WCFConnectionCache.Invoke<IServiceTaskManager>(
                            delegate(IServiceTaskManager service)
                            {
                                service.Cancel(id);
                            },
                            ((ServerContext)((IPRMServerPairContext)PrmApplication.RuntimeContext).Server).GetURI,
                            null, null, null, true);
                        break;
                    }

                    // Set defaults
                    bool isComplete = false;
                    String message = string.Empty;
                    int percentComplete = 0;

                    // See if the task has finished yet
                    WCFConnectionCache.Invoke<IServiceTaskManager>(
                        delegate(IServiceTaskManager service)
                        {
                            service.GetStatus(id, out isComplete, out message, out percentComplete);
                        },
                        ((ServerContext)((IPRMServerPairContext)PrmApplication.RuntimeContext).Server).GetURI,
                        null, null, null, true);

                    // On completion the loop exits before OnStatus, so the last status message is
                    // not reported.
                    if (isComplete)
                        break;

                    OnStatus(message, percentComplete);
                    // Waits half a second between status calls.
                    System.Threading.Thread.Sleep(500);
                }


                // Reached after completion or after a cancel request; GetResult's return value
                // becomes Result.
                this.Result = WCFConnectionCache.Invoke<IServiceTaskManager, object>(
                    delegate(IServiceTaskManager service)
                    {
                        return service.GetResult(id);
                    },
                    ((ServerContext)((IPRMServerPairContext)PrmApplication.RuntimeContext).Server).GetURI,
                    null, null, null, true);

            }
            finally
            {
                // Notify the task manager that we are done with the task, so it does not have to retain it 
                if (id != Guid.Empty)
                {
                    // Runs even when polling or GetResult throws; the exception still reaches the
                    // caller after this cleanup.
                    WCFConnectionCache.Invoke<IServiceTaskManager>(
                        delegate(IServiceTaskManager service)
                        {
                            service.Dispose(id);
                        },
                        ((ServerContext)((IPRMServerPairContext)PrmApplication.RuntimeContext).Server).GetURI,
                        null, null, null, true);
                }
            }
        }
    }
}
