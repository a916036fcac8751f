using System;

namespace cyviRix.Framework.Exceptions
{
    /// <summary>A task refused to act on one object for a reason the user is to be warned of (not an error).</summary>
    [Serializable]
    public class WarningException : ApplicationException
    {
        public WarningException(string message, Guid uid) : base(message)
        {
            Uid = uid;
        }

        protected WarningException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            Uid = (Guid)info.GetValue(nameof(Uid), typeof(Guid));
        }

        /// <summary>The object the warning is about.</summary>
        public Guid Uid { get; }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(nameof(Uid), Uid);
        }
    }
}
