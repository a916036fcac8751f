using System;
using System.Linq;
using System.Reflection;
using cyviRix.Framework.Interfaces;
using Framework.Activation;

namespace cyviRix.Framework.Service
{
    /// <summary>
    /// Runs sync tasks on a PRM database: a task type implementing ISyncTask, or a named method of
    /// a type (static, or on an instance made with its default constructor; a method whose first
    /// parameter is the database gets it there).
    /// </summary>
    public class SyncTaskManager
    {
        public object StartServerSyncTask(Type taskType, IDBContext dbContext, string machineName, params object[] args)
        {
            ISyncTask task = Activator.CreateInstance(taskType) as ISyncTask;
            if (task == null)
                throw new ArgumentException(taskType.FullName + " is no sync task", nameof(taskType));
            return task.Execute(dbContext, args ?? new object[0]);
        }

        /// <summary>
        /// The task named by its assembly-qualified type name.
        /// </summary>
        public object StartServerSyncTask(string taskTypeName, IDBContext dbContext, string machineName, params object[] args)
        {
            return StartServerSyncTask(TypeResolver.GetTypeWithPartialName(taskTypeName, true), dbContext, machineName, args);
        }

        public object StartServerSyncTaskWithMethod(Type type, IDBContext dbContext, string methodName, params object[] args)
        {
            args = args ?? new object[0];
            MethodInfo method = type.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance)
                .FirstOrDefault(m => m.Name == methodName && m.GetParameters().Length == args.Length);
            if (method == null)
            {
                // A method working on the database takes it as its first parameter.
                method = type.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance)
                    .FirstOrDefault(m => m.Name == methodName && m.GetParameters().Length == args.Length + 1
                        && m.GetParameters()[0].ParameterType.IsAssignableFrom(dbContext.GetType()));
                if (method == null)
                    throw new MissingMethodException(type.FullName, methodName);
                args = new object[] { dbContext }.Concat(args).ToArray();
            }
            try
            {
                return method.Invoke(method.IsStatic ? null : Activator.CreateInstance(type), args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException ?? e;
            }
        }
    }
}
