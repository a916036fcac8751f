using System;
using AppService.Core.Services.Users;

namespace cyviRix.Framework.DisposableWrappers
{
    /// <summary>
    /// A value made on first use; disposing the wrapper disposes the value when it was made and
    /// the wrapper owns it.
    /// </summary>
    public class DisposableLazy<T> : IDisposableLazy<T>, IDisposable
    {
        private readonly Lazy<T> lazy;
        private readonly bool disposeValue;

        public DisposableLazy(Func<T> valueFactory, bool disposeValue)
        {
            lazy = new Lazy<T>(valueFactory);
            this.disposeValue = disposeValue;
        }

        public T Value
        {
            get { return lazy.Value; }
        }

        public bool IsValueCreated
        {
            get { return lazy.IsValueCreated; }
        }

        public void Dispose()
        {
            if (disposeValue && lazy.IsValueCreated)
                (lazy.Value as IDisposable)?.Dispose();
        }
    }

    public static class DisposableLazy
    {
        public static IDisposableLazy<T> Create<T>(Func<T> valueFactory, bool disposeValue)
        {
            return new DisposableLazy<T>(valueFactory, disposeValue);
        }
    }
}
