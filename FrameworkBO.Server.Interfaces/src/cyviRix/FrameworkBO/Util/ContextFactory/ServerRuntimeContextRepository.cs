using System;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;

namespace cyviRix.FrameworkBO.Util.ContextFactory
{
    /// <summary>
    /// The app server's runtime context and the user the current thread works for.
    /// </summary>
    public class ServerRuntimeContextRepository : IServerRuntimeContextRepository
    {
        public IServerRuntimeContext CurrentRuntimeContext => ServerRuntimeContext.CurrentRuntimeContext;

        public Guid CurrentUser => ServerRuntimeContext.CurrentUser;

        public bool EnableUncommittedReads => false;

        /// <summary>A thread works for a user only while it answers that user's call.</summary>
        public bool InClientRequest => ServerRuntimeContext.CurrentUser != Guid.Empty;
    }
}
