using System;
using System.Linq;

namespace cyviRix.Prm.Client.UI.EDI
{
    /// <summary>
    /// Carries the selected message, its partner and whether it differs from the current message.
    /// </summary>
    public class SelectedMessageChangeEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the new message object. 
        /// </summary>
        public Object NewMessage { get; private set; }

        /// <summary>
        /// Gets the partner uid. 
        /// </summary>
        public Object PartnerUid { get; private set; }

        /// <summary>
        /// Gets whether or not the new message is a different message from the current.
        /// </summary>
        public bool IsMessageChanged { get; private set; }

        /// <summary>
        /// Constructor for Message Changed Event.
        /// </summary>
        /// <param name="newMessage">New message.</param>
        /// <param name="partnerUid">Partner Uid of the new message.</param>
        /// <param name="isMessageChanged">Whether or not the current message changed</param>
        public SelectedMessageChangeEventArgs(
            Object newMessage,
            Guid partnerUid,
            bool isMessageChanged)
        {
            NewMessage = newMessage;
            // The Guid is stored boxed in an Object property, so readers must unbox it back to
            // Guid.
            PartnerUid = partnerUid;
            IsMessageChanged = isMessageChanged;
        }
    }
}
