/*
 * GetClient reuses or builds one ChannelFactory per service interface and address, then wraps a
 * new channel from it. The Invoke overloads run a delegate on that channel and repeat it on
 * communication errors for as long as the retry handler asks. By default they dispose the channel
 * afterwards. Factories live in a static dictionary shared by all threads under a lock, until
 * Close closes and clears them.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.ServiceModel;
using Framework.WCFExtensions;
using Neo.Core.Util;

namespace cyviRix.Framework.Net
{
    /// <summary>An open channel to one service of an app server.</summary>
    public interface IWCFClientChannel : IDisposable
    {
        string Uri { get; }
    }

    public class WCFClientChannel<T> : IWCFClientChannel
    {
        private readonly ChannelFactory<T> factory;

        internal WCFClientChannel(ChannelFactory<T> factory, string uri)
        {
            this.factory = factory;
            Uri = uri;
            Channel = factory.CreateChannel();
        }

        public string Uri { get; }

        public T Channel { get; }

        /// <summary>
        /// A healthy channel is closed gracefully. A faulted one cannot be closed, so it is
        /// aborted, and Abort is also the fallback when Close throws a CommunicationException.
        /// </summary>
        public void Dispose()
        {
            var client = Channel as ICommunicationObject;
            try
            {
                if (client != null && client.State != CommunicationState.Faulted)
                    client.Close();
                else
                    client?.Abort();
            }
            catch (CommunicationException)
            {
                client.Abort();
            }
        }
    }

    /// <summary>
    /// Calls the services an app server hosts at its address (http://server:port/IServiceName), keeping one
    /// channel factory per service and address until Close.
    /// </summary>
    public static class WCFConnectionCache
    {
        public delegate void Meth<T>(T service);

        private static readonly Dictionary<string, object> factories = new Dictionary<string, object>();

        public static WCFClientChannel<T> GetClient<T>(string uri, NetworkCredential credential = null)
        {
            ChannelFactory<T> factory;
            string key = typeof(T).FullName + "|" + uri;
            lock (factories)
            {
                if (factories.TryGetValue(key, out object cached))
                    factory = (ChannelFactory<T>)cached;
                else
                {
                    factory = new ChannelFactory<T>(new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue },
                        new EndpointAddress(uri.TrimEnd('/') + "/" + typeof(T).Name));
                    factory.Endpoint.EndpointBehaviors.Add(new ExceptionMarshallingMessageInspector());
                    // Credentials are set only when the factory is first built. Later calls for
                    // the same key reuse them, whatever credential they pass.
                    if (credential != null)
                        factory.Credentials.Windows.ClientCredential = credential;
                    factories[key] = factory;
                }
            }
            // Each call gets its own channel, while the factory behind it is shared.
            return new WCFClientChannel<T>(factory, uri);
        }

        public static void Invoke<T>(Meth<T> method, string uri, object profiler = null, EventHandler<RetryEventArgs> retry = null, NetworkCredential credential = null, bool closeClient = true)
        {
            // The void form wraps the method in a function returning true, so one implementation
            // serves both.
            Invoke<T, bool>(service => { method(service); return true; }, uri, profiler, retry, credential, closeClient);
        }

        public static R Invoke<T, R>(Func<T, R> method, string uri, object profiler = null, EventHandler<RetryEventArgs> retry = null, NetworkCredential credential = null, bool closeClient = true)
        {
            WCFClientChannel<T> client = GetClient<T>(uri, credential);
            try
            {
                return Invoke(method, client, retry);
            }
            finally
            {
                // With closeClient false, the caller keeps the channel open for further Invoke
                // calls and must release it, e.g. through DisposeAndCloseClient.
                if (closeClient)
                    client.Dispose();
            }
        }

        public static void Invoke<T>(Meth<T> method, IWCFClientChannel client, EventHandler<RetryEventArgs> retry = null)
        {
            Invoke<T, bool>(service => { method(service); return true; }, client, retry);
        }

        /// <summary>A failed call runs again while the retry handler sets Retry.</summary>
        public static R Invoke<T, R>(Func<T, R> method, IWCFClientChannel client, EventHandler<RetryEventArgs> retry = null)
        {
            while (true)
            {
                try
                {
                    // The client must have been made for the same T, or the cast throws
                    // InvalidCastException.
                    return method(((WCFClientChannel<T>)client).Channel);
                }
                catch (FaultException fault)
                {
                    // FaultException derives from CommunicationException, so it is caught first. A
                    // service fault is never retried: after the authentication check it is
                    // rethrown.
                    ExceptionMarshallingMessageInspector.ThrowIfNotAuthenticated(fault);
                    throw;
                }
                catch (CommunicationException ex)
                {
                    var args = new RetryEventArgs(ex);
                    // The handler receives the channel as sender. When it sets Retry, the same
                    // call runs again on the same channel.
                    retry?.Invoke(client, args);
                    if (!args.Retry)
                        throw;
                }
            }
        }

        public static void DisposeAndCloseClient(IWCFClientChannel client)
        {
            client?.Dispose();
        }

        /// <summary>Closes every cached factory, e.g. when the user logs on to another server.</summary>
        public static void Close()
        {
            lock (factories)
            {
                // A factory that fails to close is aborted. Clearing the dictionary makes the next
                // GetClient build fresh factories.
                foreach (object factory in factories.Values)
                {
                    try { ((ICommunicationObject)factory).Close(); }
                    catch (CommunicationException) { ((ICommunicationObject)factory).Abort(); }
                }
                factories.Clear();
            }
        }
    }
}
