using System;
using System.Windows.Forms;

namespace cyviRix.Framework.Net
{
    /// <summary>
    /// Scope of a blocking call to the app server: shows the wait cursor until disposed, then puts
    /// back the cursor that was showing before.
    /// </summary>
    public sealed class CallToServer : IDisposable
    {
        private readonly Cursor previousCursor;

        public CallToServer()
        {
            previousCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
        }

        public void Dispose()
        {
            Cursor.Current = previousCursor;
        }
    }
}
