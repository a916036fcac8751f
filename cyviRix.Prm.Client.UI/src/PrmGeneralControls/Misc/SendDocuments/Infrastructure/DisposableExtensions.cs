/*
 * Adds a disposable to a caller-supplied list and returns the same instance, so creating and
 * registering it fit in one expression.
 */
using System;
using System.Collections.Generic;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure
{
    internal static class DisposableExtensions
    {
        public static T DisposeWith<T>(this T disposable, List<IDisposable> disposables)
            where T : IDisposable
        {
            disposables.Add(disposable);
            return disposable;
        }
    }
}
