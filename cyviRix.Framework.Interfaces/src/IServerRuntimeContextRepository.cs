using System;

namespace cyviRix.Framework.Interfaces
{
    /// <summary>
    /// A DI repository to provide access to the server runtime context.
    /// </summary>
    public interface IServerRuntimeContextRepository
    {
        /// <summary>
        /// Gets the current server runtime context.
        /// </summary>
        IServerRuntimeContext CurrentRuntimeContext { get;  }

        /// <summary>
        /// Gets the current user id.
        /// </summary>
        Guid CurrentUser { get; }

        /// <summary>
        /// Gets a value indicating whether uncommitted reads are to be used.
        /// </summary>
        bool EnableUncommittedReads { get; }

        /// <summary>
        /// Gets a value indicating whether the application is responding to a client request
        /// or whether it's some other thread operating under a client user's credentials, or
        /// whether it's a thread that's running independant of client requests; e.g. a Task.
        /// </summary>
        bool InClientRequest { get; }
    }
}
