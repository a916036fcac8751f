/*
 * Handlers are keyed by the compile-time type argument T, not the message's runtime type, so a
 * message published as object reaches only Subscribe<object> handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FrameworkBO.FNC;

namespace cyviRix.Framework.EventAggregator
{
    /// <summary>Publish calls each handler subscribed to the message's type, in the order they subscribed; Dispose drops the handlers.</summary>
    public class EventAggregator : IEventAggregator, IDisposable
    {
        private readonly Dictionary<Type, List<Delegate>> handlers = new Dictionary<Type, List<Delegate>>();

        public void Publish<T>(T message)
        {
            List<Delegate> subscribed;
            lock (handlers)
            {
                if (!handlers.TryGetValue(typeof(T), out subscribed))
                    return;
                // Publish copies the list under the lock and calls the handlers after releasing
                // it, so a handler that subscribes cannot change the list mid-loop.
                subscribed = subscribed.ToList();
            }
            // The cast holds because Subscribe<T> only files Action<T> handlers under typeof(T).
            foreach (Action<T> handler in subscribed)
                handler(message);
        }

        public void Subscribe<T>(Action<T> handler)
        {
            lock (handlers)
            {
                List<Delegate> subscribed;
                if (!handlers.TryGetValue(typeof(T), out subscribed))
                    handlers[typeof(T)] = subscribed = new List<Delegate>();
                subscribed.Add(handler);
            }
        }

        public void Dispose()
        {
            lock (handlers)
                handlers.Clear();
        }
    }
}
