using System;
using System.ComponentModel;

namespace cyviRix.Framework.Events
{
    public delegate void GenericEventHandler<T>(object sender, GenericEventArgs<T> e);

    public delegate void GenericCancelEventHandler<T>(object sender, GenericCancelEventArgs<T> e);

    /// <summary>
    /// Event data carrying one value.
    /// </summary>
    public class GenericEventArgs<T> : EventArgs
    {
        public GenericEventArgs(T value)
        {
            Value = value;
        }

        public T Value { get; set; }
    }

    /// <summary>
    /// Event data carrying one value; a handler may cancel what is about to happen.
    /// </summary>
    public class GenericCancelEventArgs<T> : CancelEventArgs
    {
        public GenericCancelEventArgs(T value)
        {
            Value = value;
        }

        public T Value { get; set; }
    }

    /// <summary>
    /// Event data carrying a string.
    /// </summary>
    public class StringEventArgs : GenericEventArgs<string>
    {
        public StringEventArgs(string value) : base(value)
        {
        }
    }
}
