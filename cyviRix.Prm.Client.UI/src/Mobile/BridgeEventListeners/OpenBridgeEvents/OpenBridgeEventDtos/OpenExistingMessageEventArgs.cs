/*
 * Identifies a message by its id, type, subtype and filter. The patient is nullable, and two flags
 * mark the message as completed or struck out.
 */
using System;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos
{
    public class OpenExistingMessageEventArgs
    {
        public Guid FilterId { get; set; }
        public Guid MessageId { get; set; }
        public Guid TypeId { get; set; }
        public Guid SubTypeId { get; set; }
        public Guid? PatientId { get; set; }
        public bool IsCompleted { get; set; }
        public bool IsStrikeOut { get; set; }
    }
}
