/*
 * Immutable result of a warehouse post, pairing the returned Value with the trace task it ran
 * under. Each constructor sets at most one of Exception or Size, leaving the other null.
 */
using ZalmeVan.ClientEndpoints.Helpers;
using System;

namespace ZalmeVan.ClientEndpoints.Helpers
{
    public class PostResult<T>
    {
        public T Value { get; }
        public Exception Exception { get; }
        public long? Size { get; }
        public XTask XTask { get; }

        public PostResult(T value, XTask xTask)
        {
            Value = value;
            this.XTask = xTask;
        }

        public PostResult(T value, Exception exception, XTask xTask)
        {
            Value = value;
            Exception = exception;
            this.XTask = xTask;
        }

        public PostResult(T value, long? size, XTask xTask)
        {
            Value = value;
            Size = size;
            this.XTask = xTask;
        }
    }
}
