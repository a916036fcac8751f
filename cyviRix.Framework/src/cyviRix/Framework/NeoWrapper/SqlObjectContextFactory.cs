/*
 * Wraps ObjectContextFactory so that each object context it builds can resolve services through a
 * composition root. The two default-context methods first store the PRM server behind the given
 * context in the current thread's named slot, then build the context. The server method builds
 * directly on the DBContext and leaves the slot alone. A container passed per call takes
 * precedence over the constructor's.
 */
using System.Threading;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using Neo.Core;

namespace cyviRix.Framework.NeoWrapper
{
    /// <summary>
    /// Makes object contexts on the PRM database of a context (see ObjectContextFactory), with the
    /// services of the given container (else of the factory's own) and, for a PRM server, that
    /// server recorded for the thread (the "PRMServerContext" data slot).
    /// </summary>
    public class SqlObjectContextFactory : IObjectContextFactory
    {
        /// <summary>
        /// May be null; then only the containers passed per call are attached.
        /// </summary>
        private readonly ICompositionRoot defaultContainer;

        public SqlObjectContextFactory(ICompositionRoot defaultContainer)
        {
            this.defaultContainer = defaultContainer;
        }

        public ObjectContext CreateDefaultObjectContext(IContext context, ICompositionRoot contextContainer)
        {
            return CreateDefaultObjectContext(context, null, contextContainer);
        }

        public ObjectContext CreateDefaultObjectContext(IContext context, string applicationComponent, ICompositionRoot contextContainer)
        {
            RecordServer(context);
            // RecordServer runs first, so the thread slot is already set when the context is
            // built.
            return WithContainer(ObjectContextFactory.CreateDefaultObjectContext(context, applicationComponent), contextContainer);
        }

        public ObjectContextCache CreateDefaultObjectContextCache(IContext context, ICompositionRoot contextContainer)
        {
            RecordServer(context);
            // The cast back to ObjectContextCache holds because WithContainer returns the same
            // object it was given.
            return (ObjectContextCache)WithContainer(new ObjectContextCache(ObjectContextFactory.GetDatabase(context).ConnectString), contextContainer);
        }

        public ObjectContext CreateServerObjectContext(DBContext dbContext, string applicationComponent, string device, CurrentUserDto loggedInUser, ICompositionRoot contextContainer)
        {
            // Nothing is recorded in the thread's server slot on this path.
            return WithContainer(ObjectContextFactory.CreateDefaultObjectContext(dbContext, applicationComponent), contextContainer);
        }

        private ObjectContext WithContainer(ObjectContext objectContext, ICompositionRoot contextContainer)
        {
            ICompositionRoot container = contextContainer ?? defaultContainer;
            // With neither container, ContextContainer stays as the new object context set it.
            if (container != null)
                objectContext.ContextContainer = new CompositionRootContainer(container);
            return objectContext;
        }

        private static void RecordServer(IContext context)
        {
            // A PRMServerContext is used as it is, and a ClientRuntimeContext gives its Server.
            // Any other context leaves the slot unchanged, so a server stored by an earlier call
            // on the same thread remains.
            PRMServerContext server = context as PRMServerContext ?? (context as ClientRuntimeContext)?.Server;
            if (server != null)
                Thread.SetData(Thread.GetNamedDataSlot("PRMServerContext"), server);
        }

        private class CompositionRootContainer : IContextContainer
        {
            private readonly ICompositionRoot compositionRoot;

            public CompositionRootContainer(ICompositionRoot compositionRoot)
            {
                this.compositionRoot = compositionRoot;
            }

            public T GetInstance<T>()
            {
                // Resolves by the requested type; the cast throws if the root returns an object of
                // another type.
                return (T)compositionRoot.GetInstance(typeof(T));
            }
        }
    }
}
