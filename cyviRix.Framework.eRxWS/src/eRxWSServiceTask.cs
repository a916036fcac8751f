/*
 * Base for long-running service tasks. It holds the logger, the DB context that Start fills in, a
 * cancel flag that subclass loops poll, and a manual-reset run-now event that subclasses wait on
 * to cut delays short. Its status properties return fixed values.
 */
using System.Threading;
using log4net;

using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
namespace cyviRix.Framework.eRxWS
{
    public abstract class eRxWSServiceTask : IServiceTask
    {
        protected ILog _logger;
        protected DBContext _dbContext;
        protected bool _cancel;
        protected ManualResetEvent _runNowEvent;

        public abstract object Start(object[] parameters, IContext[] contexts);

        public eRxWSServiceTask()
        {
            _logger = Logging.MyAppLogger;
            _dbContext = null;
            _cancel = false;
            // Starts unsignalled, so waits run their full length until something sets the event.
            _runNowEvent = new ManualResetEvent(false);
        }

        #region IServiceTask Members

        public bool Cancel
        {
            get { return _cancel; }
            set { _cancel = value; }
        }

        public string StatusMessage
        {
            get { return "Running"; }
        }

        public int StatusPercentComplete
        {
            get { return 0; }
        }

        #endregion
    }
}
