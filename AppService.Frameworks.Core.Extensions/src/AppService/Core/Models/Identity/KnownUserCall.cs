using System;
using System.Threading;

namespace AppService.Core.Models.Identity
{
    /// <summary>
    /// A block of work done as a known user: while the call is open, Current names that user; disposing it
    /// restores the user of the enclosing call.
    /// </summary>
    public partial class KnownUserCall : IDisposable
    {
        private static readonly AsyncLocal<KnownUser?> _current = new AsyncLocal<KnownUser?>();
        private readonly KnownUser? _previous;
        private bool _disposed;

        public KnownUserCall()
        {
            _previous = _current.Value;
        }

        public KnownUserCall(KnownUser user) : this()
        {
            _current.Value = user;
        }

        public static KnownUser? Current => _current.Value;

        public void Dispose()
        {
            if (_disposed)
            {
                return;
            }

            _disposed = true;
            _current.Value = _previous;
        }
    }
}
