using System;

namespace cyviRix.Prm.Client.UI.Messaging
{
    /// <summary>The message's patient was changed in its header; PersonUid is Guid.Empty when cleared.</summary>
    public class MessagePatientChangedEventArgs : EventArgs
    {
        public MessagePatientChangedEventArgs(Guid personUid)
        {
            PersonUid = personUid;
        }

        public Guid PersonUid { get; }
    }
}
