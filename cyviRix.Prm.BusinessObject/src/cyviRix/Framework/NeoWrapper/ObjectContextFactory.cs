using System;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using Neo.Core;

namespace cyviRix.Framework.NeoWrapper
{
    /// <summary>
    /// Makes object contexts: on the PRM database of a context (a database, a PRM server, the
    /// client's runtime context), or as children of a context.
    /// </summary>
    public static class ObjectContextFactory
    {
        public static ObjectContext CreateDefaultObjectContext(IContext context)
        {
            return CreateDefaultObjectContext(context, null);
        }

        public static ObjectContext CreateDefaultObjectContext(IContext context, string applicationComponent)
        {
            ObjectContext objectContext = new ObjectContext(GetDatabase(context).ConnectString);
            ResourceTracker.AddResource(applicationComponent ?? "ObjectContext", System.Environment.StackTrace, objectContext);
            return objectContext;
        }

        /// <summary>
        /// A child context: changes saved in it go to the parent context.
        /// </summary>
        public static ObjectContext CreateChildContext(ObjectContext parent, string applicationComponent)
        {
            return parent.CreateChildContext();
        }

        /// <summary>
        /// A child context that starts with a copy of the parent's objects.
        /// </summary>
        public static ObjectContext CreateChildContextCopy(ObjectContext parent, string applicationComponent)
        {
            return parent.CreateChildContext(true);
        }

        /// <summary>
        /// The PRM database a context works against.
        /// </summary>
        public static IDBContext GetDatabase(IContext context)
        {
            switch (context)
            {
                case IDBContext database:
                    return database;
                case PRMServerContext server:
                    return server.PrmDatabase;
                case ServerRuntimeContext appServer:
                    return appServer.DBConnection;
                case ClientRuntimeContext client when client.Server != null:
                    return client.Server.PrmDatabase;
                default:
                    throw new ArgumentException("No PRM database for the context " + (context == null ? "null" : context.GetType().FullName), nameof(context));
            }
        }
    
        /// <summary>The object contexts made here and not yet disposed or collected.</summary>
        public static cyviRix.Framework.Util.ResourceTracker<ObjectContext> ResourceTracker { get; } =
            new cyviRix.Framework.Util.ResourceTracker<ObjectContext>("ObjectContext", true);
}
}
