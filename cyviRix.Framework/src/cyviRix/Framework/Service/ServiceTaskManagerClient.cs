/*
 * Starts, polls and releases long-running tasks on an app server over WCF. Each public call first
 * gets the PRM server from the caller's context. It then opens a new channel to that server's
 * IServiceTaskManager endpoint for that one call. A task is started with its type name, the
 * server's PRM database server and database name, and the arguments. The returned Guid is passed
 * to IsComplete for polling and to Dispose when done. No state is kept between calls, because each
 * call builds and disposes its own channel factory.
 */
using System;
using System.ServiceModel;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using Framework.WCFExtensions;

namespace cyviRix.Framework.Service
{
    /// <summary>
    /// Starts service tasks on the client's app server and polls them, through the server's
    /// IServiceTaskManager service (see Framework.Activation.ServiceActivation).
    /// </summary>
    public static class ServiceTaskManagerClient
    {
        public static Guid StartPollingTask(IContext context, Type taskType, params object[] args)
        {
            // The type travels as its assembly-qualified name through the string overload; a null
            // taskType throws NullReferenceException here.
            return StartPollingTask(context, taskType.AssemblyQualifiedName, args);
        }

        /// <summary>
        /// The task runs on the server's PRM database; the returned id is polled with IsComplete.
        /// </summary>
        public static Guid StartPollingTask(IContext context, string taskTypeName, params object[] args)
        {
            PRMServerContext server = GetServer(context);
            // The database sent is the one held by the context's PRM server, read once GetServer
            // has resolved it.
            return Invoke(server, service => service.StartPollingTask(taskTypeName, server.PrmDatabase.Server, server.PrmDatabase.Database, args));
        }

        public static bool IsComplete(IContext context, Guid id, out string status, out int percent)
        {
            bool isComplete = false;
            string message = null;
            int percentComplete = 0;
            // A lambda may not assign this method's out parameters, so the service's results go
            // into locals that are copied out after the call; Invoke's result is ignored.
            Invoke(GetServer(context), service =>
            {
                service.GetStatus(id, out isComplete, out message, out percentComplete);
                return true;
            });
            status = message;
            percent = percentComplete;
            return isComplete;
        }

        public static void Dispose(IContext context, Guid id)
        {
            Invoke(GetServer(context), service =>
            {
                service.Dispose(id);
                return true;
            });
        }

        private static PRMServerContext GetServer(IContext context)
        {
            // A PRMServerContext is used as is and a ClientRuntimeContext gives its Server; any
            // other context, or null, leaves server null and throws below.
            PRMServerContext server = context as PRMServerContext ?? (context as ClientRuntimeContext)?.Server;
            if (server == null)
                throw new ArgumentException("No PRM server for the context " + (context == null ? "null" : context.GetType().FullName), nameof(context));
            return server;
        }

        private static T Invoke<T>(PRMServerContext server, Func<IServiceTaskManager, T> call)
        {
            // The endpoint is plain HTTP on the server's name and port, with the contract's name
            // as the path.
            EndpointAddress address = new EndpointAddress(string.Format("http://{0}:{1}/{2}", server.Name, server.Port, nameof(IServiceTaskManager)));
            // Raising MaxReceivedMessageSize to int.MaxValue lifts the binding's default
            // 65536-byte reply limit; the factory is disposed after this single call.
            using (ChannelFactory<IServiceTaskManager> factory = new ChannelFactory<IServiceTaskManager>(new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, address))
            {
                factory.Endpoint.EndpointBehaviors.Add(new ExceptionMarshallingMessageInspector());
                try
                {
                    return call(factory.CreateChannel());
                }
                catch (FaultException fault)
                {
                    // ThrowIfNotAuthenticated sees the fault first; when it does not throw, the
                    // original fault is rethrown with its stack trace kept.
                    ExceptionMarshallingMessageInspector.ThrowIfNotAuthenticated(fault);
                    throw;
                }
            }
        }
    }
}
