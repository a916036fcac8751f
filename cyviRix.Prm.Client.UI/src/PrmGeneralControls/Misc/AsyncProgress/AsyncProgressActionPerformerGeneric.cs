/*
 * Base class for per-item work: subclasses implement PerformAction, and Perform wraps each single
 * call in a newly created object context that is disposed afterwards. PerformActionWithAllUids
 * instead opens one context for the whole item list. The remaining hooks default to success or to
 * doing nothing.
 */
using System.Collections.Generic;
using System.Linq;
using Neo.Core;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.AsyncProgress
{
    public abstract class AsyncProgressActionPerformerGeneric<T> : IAsyncProgressActionPerformerGeneric<T>
    {
        protected abstract ActionResult PerformAction(ObjectContext objectContext, T item);

        public ActionResult Perform(AsyncProgressActionRequestGeneric<T> actionRequest, T item)
        {
            // Each item gets its own context, disposed before Perform returns.
            using (var objContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                return PerformAction(objContext, item);
            }
        }

        public void PerformActionWithAllUids(AsyncProgressActionRequestGeneric<T> actionRequest)
        {
            using (var objContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // ToList materializes Items once so the override receives a concrete list.
                this.PerformActionWithAllUids(objContext, actionRequest.Items.ToList());
            }
        }

        /// <summary>
        /// A failed or canceled result here makes AsyncActionWithProgressGeneric.Perform return it
        /// without showing the form.
        /// </summary>
        public virtual ActionResult PerformBeforeStart()
        {
            return new ActionResult { IsSuccess = true };
        }
        public virtual void PerformOnAllCompleted(ObjectContext objectContext, IEnumerable<T> items)
        {
        }

        public virtual void PerformOnActionFailed(T item, ActionResult actionRequest)
        {
        }

        public virtual void PerformOnActionCompleted(T item)
        {
        }

        /// <summary>
        /// The base throws, so subclasses that use the all-items path must override this.
        /// </summary>
        protected virtual void PerformActionWithAllUids(ObjectContext objectContext, List<T> items)
        {
            throw new System.NotImplementedException("PerformActionWithAllUids");
        }

        public virtual void ReleaseResources()
        {
        }
    }

}
