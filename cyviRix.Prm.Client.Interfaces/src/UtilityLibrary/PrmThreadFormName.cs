using System;
using log4net;

namespace Prm.Client.UtilityLibrary
{
    /// <summary>
    /// Names the form the current thread works for in the log (log4net's "FormName" thread property)
    /// until disposed, when the name it replaced is put back.
    /// </summary>
    public sealed class PrmThreadFormName : IDisposable
    {
        private const string Property = "FormName";
        private readonly object previous;
        private bool disposed;

        public PrmThreadFormName(string formName)
        {
            previous = ThreadContext.Properties[Property];
            ThreadContext.Properties[Property] = formName;
        }

        public void Dispose()
        {
            if (disposed) return;
            disposed = true;
            if (previous == null) ThreadContext.Properties.Remove(Property);
            else ThreadContext.Properties[Property] = previous;
        }
    }
}
