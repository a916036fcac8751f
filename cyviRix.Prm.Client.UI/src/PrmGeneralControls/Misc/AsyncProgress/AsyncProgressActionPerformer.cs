using System;
using System.Collections.Generic;
using System.Linq;
using Neo.Core;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.AsyncProgress
{
    /// <summary>
    /// Base for per-uid actions; each call opens and disposes its own object context.
    /// </summary>
    public abstract class AsyncProgressActionPerformer : IAsyncProgressActionPerformer
    {
        protected abstract ActionResult PerformAction(ObjectContext objectContext, Guid uid);

        public ActionResult Perform(AsyncProgressActionRequest actionRequest, Guid uid)
        {
            using (var objContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                return PerformAction(objContext, uid);
            }
        }

        public void PerformActionWithAllUids(AsyncProgressActionRequest actionRequest)
        {
            using (var objContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                this.PerformActionWithAllUids(objContext, actionRequest.Uids.ToList());
            }
        }

        public virtual ActionResult PerformBeforeStart()
        {
            return new ActionResult { IsSuccess = true };
        }

        public virtual void PerformOnAllCompleted(ObjectContext objectContext, ICollection<Guid> uids)
        {
        }

        public virtual void PerformOnActionCompleted(Guid uid)
        {
        }

        public virtual void PerformOnActionFailed(Guid uid, ActionResult actionRequest)
        {
        }

        /// <summary>
        /// Throws unless overridden, so a subclass must override it before an all-uids request can
        /// use it.
        /// </summary>
        protected virtual void PerformActionWithAllUids(ObjectContext objectContext, List<Guid> uids)
        {
            throw new NotImplementedException("PerformActionWithAllUids");
        }

        public virtual void ReleaseResources()
        {
        }
    }
}
