// Stands in for the Neo ORM: the per-context lock the generated entities take around row access.
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Generic;
using System.Threading;

namespace Neo.Framework
{
    /// <summary>One reader/writer lock per table of a context; reentrant, so nested accessors may lock again.</summary>
    public class EntityObjectLock
    {
        private readonly Dictionary<string, ReaderWriterLockSlim> locks = new Dictionary<string, ReaderWriterLockSlim>(StringComparer.OrdinalIgnoreCase);

        internal ReaderWriterLockSlim For(string table)
        {
            lock (locks)
            {
                if (!locks.TryGetValue(table ?? string.Empty, out var l))
                {
                    l = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);
                    locks[table ?? string.Empty] = l;
                }
                return l;
            }
        }

        public void PerformUsingReadLock(string table, Action action) => EntityObjectLockExtension.PerformUsingReadLock(this, table, action);
        public T PerformUsingReadLock<T>(string table, Func<T> func) => EntityObjectLockExtension.PerformUsingReadLock(this, table, func);
        public void PerformUsingWriteLock(string table, Action action) => EntityObjectLockExtension.PerformUsingWriteLock(this, table, action);
        public T PerformUsingWriteLock<T>(string table, Func<T> func) => EntityObjectLockExtension.PerformUsingWriteLock(this, table, func);
    }

    public static class EntityObjectLockExtension
    {
        public static void PerformUsingReadLock(this EntityObjectLock entityLock, string table, Action action)
        {
            PerformUsingReadLock(entityLock, table, () => { action(); return true; });
        }

        public static T PerformUsingReadLock<T>(this EntityObjectLock entityLock, string table, Func<T> func)
        {
            if (entityLock == null) return func();
            var l = entityLock.For(table);
            // A thread that already holds the write lock may read without taking the read lock.
            if (l.IsWriteLockHeld || l.IsUpgradeableReadLockHeld) return func();
            l.EnterReadLock();
            try { return func(); }
            finally { l.ExitReadLock(); }
        }

        public static void PerformUsingWriteLock(this EntityObjectLock entityLock, string table, Action action)
        {
            PerformUsingWriteLock(entityLock, table, () => { action(); return true; });
        }

        public static T PerformUsingWriteLock<T>(this EntityObjectLock entityLock, string table, Func<T> func)
        {
            if (entityLock == null) return func();
            var l = entityLock.For(table);
            // A reader that writes (a getter filling a cache) would deadlock on upgrade: it runs under its read lock.
            if (l.IsReadLockHeld && !l.IsWriteLockHeld) return func();
            l.EnterWriteLock();
            try { return func(); }
            finally { l.ExitWriteLock(); }
        }
    }
}
