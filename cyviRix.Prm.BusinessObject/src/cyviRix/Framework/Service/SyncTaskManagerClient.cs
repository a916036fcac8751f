using System;
using System.Data;
using System.Threading.Tasks;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.NeoWrapper;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Framework.Service
{
    /// <summary>
    /// Starts sync tasks for the client on a PRM server and returns their answer. The tasks run
    /// here, on the server context's PRM database; the call through the app server's service is
    /// the client's and app server's to add.
    /// </summary>
    public static class SyncTaskManagerClient
    {
        /// <summary>
        /// Raised when a call fails for want of communication with the server (a web, socket or time-out error); a
        /// handler sets Retry to run the call again.
        /// </summary>
        public static event EventHandler<RetryEventArgs> CommunicationExceptionEvent;

        public static object StartSyncTask(IContext server, Type taskType, params object[] args)
        {
            return Call(() => new SyncTaskManager().StartServerSyncTask(taskType, ObjectContextFactory.GetDatabase(server), Environment.MachineName, args));
        }

        public static object StartSyncTask(IContext server, string taskTypeName, params object[] args)
        {
            return Call(() => new SyncTaskManager().StartServerSyncTask(taskTypeName, ObjectContextFactory.GetDatabase(server), Environment.MachineName, args));
        }

        /// <summary>Runs the task as StartSyncTask does, for its answer in a data set.</summary>
        public static SyncTaskDataSet StartSyncTaskPDSS(IContext server, Type taskType, params object[] args)
        {
            object answer = StartSyncTask(server, taskType, args);
            if (!(answer is DataSet dataSet))
                throw new InvalidOperationException(taskType.FullName + " answered no data set.");
            return new SyncTaskDataSet(dataSet);
        }

        public static T StartSyncTaskWithMethod<T>(IContext server, Type type, string methodName, params object[] args)
        {
            return (T)StartSyncTaskWithMethod(server, type, methodName, args);
        }

        /// <summary>The method of the type named by its (assembly-qualified) name.</summary>
        public static T StartSyncTaskWithMethod<T>(IContext server, string typeName, string methodName, params object[] args)
        {
            return (T)StartSyncTaskWithMethod(server, typeName, methodName, args);
        }

        public static object StartSyncTaskWithMethod(IContext server, Type type, string methodName, params object[] args)
        {
            return Call(() => new SyncTaskManager().StartServerSyncTaskWithMethod(type, ObjectContextFactory.GetDatabase(server), methodName, args));
        }

        public static object StartSyncTaskWithMethod(IContext server, string typeName, string methodName, params object[] args)
        {
            return StartSyncTaskWithMethod(server, global::Framework.Activation.TypeResolver.GetTypeWithPartialName(typeName, true), methodName, args);
        }

        /// <summary>The method's answer, on a thread pool thread.</summary>
        public static Task<T> StartSyncTaskWithMethodAsync<T>(IContext server, Type type, string methodName, params object[] args)
        {
            return Task.Run(() => StartSyncTaskWithMethod<T>(server, type, methodName, args));
        }

        /// <summary>
        /// Runs the method (as StartSyncTaskWithMethod) and takes the rows of the data set it answers into the context
        /// as fetched rows (replacing what the context holds of them) and its tables as loaded; the caller then reads
        /// them from the context.
        /// </summary>
        public static IEntityObjectList GetDataFromServer(IContext server, ObjectContext context, Type type, string methodName, params object[] args)
        {
            object answer = StartSyncTaskWithMethod(server, type, methodName, args);
            if (!(answer is DataSet dataSet))
                throw new InvalidOperationException(type.FullName + "." + methodName + " answered no data set.");
            using (dataSet)
                return context.FetchEntityList(dataSet, true, true);
        }

        /// <summary>GetDataFromServer on a thread pool thread.</summary>
        public static Task<IEntityObjectList> GetDataFromServerAsync(IContext server, ObjectContext context, Type type, string methodName, params object[] args)
        {
            return Task.Run(() => GetDataFromServer(server, context, type, methodName, args));
        }

        /// <summary>The spread column definitions the server's type (SystemInfo) serves with its GetSpreadXml.</summary>
        public static string LoadSpreadXml(IContext server, Type type)
        {
            return StartSyncTaskWithMethod<string>(server, type, "GetSpreadXml");
        }

        /// <summary>The method's answer, on a thread pool thread.</summary>
        public static Task<object> StartAsync(IContext server, Type type, string methodName, params object[] args)
        {
            return Task.Run(() => StartSyncTaskWithMethod(server, type, methodName, args));
        }

        private static object Call(Func<object> call)
        {
            while (true)
            {
                try
                {
                    return call();
                }
                catch (Exception ex) when (ex is System.Net.WebException || ex is System.Net.Sockets.SocketException || ex is TimeoutException)
                {
                    var retry = new RetryEventArgs(ex);
                    CommunicationExceptionEvent?.Invoke(null, retry);
                    if (!retry.Retry)
                        throw;
                }
            }
        }
    }
}
