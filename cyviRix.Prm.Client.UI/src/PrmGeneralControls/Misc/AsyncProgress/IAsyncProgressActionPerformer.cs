/*
 * Callback contracts for an asynchronous progress runner, one keyed by Guid and one generic over
 * an item type T. Each covers a setup step and a per-item action, both returning an ActionResult,
 * and a variant that takes the request alone. It also covers per-item completed and failed
 * callbacks, an all-completed callback given an ObjectContext and the whole set, and
 * ReleaseResources.
 */
using System;
using System.Collections.Generic;
using cyviRix.Framework.Interfaces;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.AsyncProgress
{
    public interface IAsyncProgressActionPerformer
    {
        ActionResult Perform(AsyncProgressActionRequest actionRequest, Guid uid);

        void PerformActionWithAllUids(AsyncProgressActionRequest actionRequest);

        ActionResult PerformBeforeStart();

        void PerformOnAllCompleted(ObjectContext objectContext, ICollection<Guid> uids);

        void PerformOnActionCompleted(Guid uid);

        void PerformOnActionFailed(Guid uid, ActionResult actionRequest);

        void ReleaseResources();
    }

    /// <summary>
    /// Generic counterpart in which T items replace Guids and IEnumerable&lt;T&gt; replaces
    /// ICollection&lt;Guid&gt;.
    /// </summary>
    public interface IAsyncProgressActionPerformerGeneric<T>
    {
        ActionResult Perform(AsyncProgressActionRequestGeneric<T> actionRequest, T item);

        void PerformActionWithAllUids(AsyncProgressActionRequestGeneric<T> actionRequest);

        ActionResult PerformBeforeStart();

        void PerformOnAllCompleted(ObjectContext objectContext, IEnumerable<T> items);

        void PerformOnActionCompleted(T item);

        void PerformOnActionFailed(T item, ActionResult actionRequest);

        void ReleaseResources();
    }
}
