/*
 * Send status of an outgoing text message, with an error message.
 */
using System;

namespace Dralerex.ServiceContracts.TextMessaging
{
    public class OutboundSmsResponse
    {
        public SmsSendStatus SendStatus { get; set; }
        public String ErrorMessage { get; set; }
    }
}
