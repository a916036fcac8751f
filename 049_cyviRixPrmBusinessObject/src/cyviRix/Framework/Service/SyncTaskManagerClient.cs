using System;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.NeoWrapper;

namespace cyviRix.Framework.Service
{
    /// <summary>
    /// Starts sync tasks for the client on a PRM server and returns their answer. The tasks run
    /// here, on the server context's PRM database; the call through the app server's service is
    /// the client's and app server's to add.
    /// </summary>
    public static class SyncTaskManagerClient
    {
        public static object StartSyncTask(IContext server, Type taskType, params object[] args)
        {
            return new SyncTaskManager().StartServerSyncTask(taskType, ObjectContextFactory.GetDatabase(server), Environment.MachineName, args);
        }

        public static object StartSyncTask(IContext server, string taskTypeName, params object[] args)
        {
            return new SyncTaskManager().StartServerSyncTask(taskTypeName, ObjectContextFactory.GetDatabase(server), Environment.MachineName, args);
        }

        public static T StartSyncTaskWithMethod<T>(IContext server, Type type, string methodName, params object[] args)
        {
            return (T)new SyncTaskManager().StartServerSyncTaskWithMethod(type, ObjectContextFactory.GetDatabase(server), methodName, args);
        }
    
        /// <summary>The method of the type named by its (assembly-qualified) name.</summary>
        public static T StartSyncTaskWithMethod<T>(IContext server, string typeName, string methodName, params object[] args)
        {
            return StartSyncTaskWithMethod<T>(server, global::Framework.Activation.TypeResolver.GetTypeWithPartialName(typeName, true), methodName, args);
        }

        /// <summary>The spread column definitions the server's type (SystemInfo) serves with its GetSpreadXml.</summary>
        public static string LoadSpreadXml(IContext server, Type type)
        {
            return StartSyncTaskWithMethod<string>(server, type, "GetSpreadXml");
        }

        /// <summary>The method's answer, on a thread pool thread.</summary>
        public static System.Threading.Tasks.Task<object> StartAsync(IContext server, Type type, string methodName, params object[] args)
        {
            return System.Threading.Tasks.Task.Run(() => new SyncTaskManager().StartServerSyncTaskWithMethod(type, ObjectContextFactory.GetDatabase(server), methodName, args));
        }
}
}
