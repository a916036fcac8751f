/*
 * Outgoing text message; the numbers are 64-bit integers, so leading zeros or a plus sign cannot
 * be kept.
 */
using System;

namespace Dralerex.ServiceContracts.TextMessaging
{
    public class OutboundSmsRequest
    {
        public Int64 FromNumber { get; set; }
        public Int64 ToNumber { get; set; }
        public String Text { get; set; }
        
    }
}
