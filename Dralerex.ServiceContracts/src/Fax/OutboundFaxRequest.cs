/*
 * Gathers what is needed to send a fax: the sender and recipient numbers and names, and the
 * document as raw bytes.
 */
namespace Dralerex.ServiceContracts.Fax
{
    public class OutboundFaxRequest
    {
        public string FromNumber { get; set; }
        public string FromName { get; set; }
        public string ToNumber { get; set; }
        public string ToName { get; set; }
        public byte[] Payload { get; set; }
    }
}
