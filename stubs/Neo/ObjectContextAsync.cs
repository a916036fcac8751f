// Stands in for the Neo ORM: an object of a context loaded off the UI thread and handed back on it.
using System;
using System.Threading;
using System.Threading.Tasks;
using Neo.Core.Util;

namespace Neo.Core
{
    /// <summary>What the loaded callback gets: the loader's context, and its failed-call event.</summary>
    public class ObjectContextAsyncBase<T>
    {
        protected ObjectContextAsyncBase(ObjectContext objectContext)
        {
            ObjectContext = objectContext;
        }

        /// <summary>The context the object is loaded into.</summary>
        public ObjectContext ObjectContext { get; }

        /// <summary>Raised when a load fails; a handler sets Retry to load again.</summary>
        public event EventHandler<RetryEventArgs> CommunicationExceptionEvent;

        protected bool RaiseCommunicationException(Exception exception)
        {
            var e = new RetryEventArgs(exception);
            CommunicationExceptionEvent?.Invoke(this, e);
            return e.Retry;
        }
    }

    /// <summary>
    /// Loads one object of T by primary key on a pool thread and calls back on the thread that started the load (the
    /// UI thread), once UICreated has been called. With ownContext the loader works in a sibling context of the given
    /// one, which Dispose releases; else in the given context itself.
    /// </summary>
    public class ObjectContextAsync<T> : ObjectContextAsyncBase<T>, IDisposable
    {
        private readonly bool ownContext;
        private readonly ManualResetEventSlim uiCreated = new ManualResetEventSlim(false);
        private volatile bool aborted;

        public ObjectContextAsync(ObjectContext objectContext, bool ownContext)
            : base(ownContext ? objectContext.CreateSiblingContext() : objectContext)
        {
            this.ownContext = ownContext;
        }

        public void GetObject(Action<ObjectContextAsyncBase<T>, T, Exception> loaded, object primaryKey)
        {
            SynchronizationContext caller = SynchronizationContext.Current;
            Task.Run(() =>
            {
                T result = default(T);
                Exception error = null;
                while (true)
                {
                    try
                    {
                        result = ObjectContext.GetObjectFromTable<T>(primaryKey);
                        break;
                    }
                    catch (Exception ex)
                    {
                        bool retry = false;
                        if (caller != null) caller.Send(_ => retry = RaiseCommunicationException(ex), null);
                        else retry = RaiseCommunicationException(ex);
                        if (!retry)
                        {
                            error = ex;
                            break;
                        }
                    }
                }
                uiCreated.Wait();
                if (aborted) return;
                if (caller != null) caller.Post(_ => { if (!aborted) loaded(this, result, error); }, null);
                else loaded(this, result, error);
            });
        }

        /// <summary>The caller's UI exists: the loaded callback may run.</summary>
        public void UICreated()
        {
            uiCreated.Set();
        }

        /// <summary>The caller no longer wants the object: the loaded callback is not called.</summary>
        public void Abort()
        {
            aborted = true;
            uiCreated.Set();
        }

        public void Dispose()
        {
            if (ownContext)
                ObjectContext.Dispose();
        }
    }
}
