/*
 * Data-only classes for an outbound direct message sent through the interface engine:
 * DirectMessageSend pairs the message data with the transmission configuration it is sent under
 * and a two-part version number.
 */
namespace FrameworkBO.Util.Surescripts
{
    /// <summary>
    /// The envelope of an outbound direct message for the interface engine: the message data and
    /// the transmission configuration it is sent with.
    /// </summary>
    public class DirectMessageSend
    {
        public DirectMessageSendDirectMessageData DirectMessageData { get; set; }
        public DirectMessageSendTransmissionConfiguration TransmissionConfiguration { get; set; }
        /// <summary>
        /// Each version part is a byte, so it is limited to the range 0 to 255.
        /// </summary>
        public byte MajorVersion { get; set; }
        public byte MinorVersion { get; set; }
    }

    public class DirectMessageSendDirectMessageData
    {
        /// <summary>
        /// Dates and ids are held as plain strings; nothing here checks their format.
        /// </summary>
        public string CreationDate { get; set; }
        public string FromLocalPart { get; set; }
        public string FromSubdomain { get; set; }
        public string Message { get; set; }
        public string MessageID { get; set; }
    }

    public class DirectMessageSendTransmissionConfiguration
    {
        /// <summary>
        /// The configuration uid is also a string here, not a Guid.
        /// </summary>
        public string TransmissionConfigurationUid { get; set; }
        public string CorepointClientID { get; set; }
        public string CorepointMachineID { get; set; }
        public string CorepointInboundConnectionID { get; set; }
        public string CorepointOutboundConnectionID { get; set; }
        public string CorepointUsername { get; set; }
        public string CorepointPassword { get; set; }
        public string OutboundMailboxURL { get; set; }
    }
}
