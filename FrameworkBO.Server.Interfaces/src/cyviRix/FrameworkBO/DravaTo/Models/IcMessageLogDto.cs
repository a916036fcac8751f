/*
 * One message log entry: the message name, the raw text sent and returned, the diagnostic text,
 * the send time, and whether transmission succeeded.
 */
using System;

namespace cyviRix.FrameworkBO.DravaTo.Models
{
    public class IcMessageLogDto
    {
        public string DiagnosticMessage { get; set; }
        public string MessageName { get; set; }
        public string RawReturn { get; set; }
        public string RawSend { get; set; }
        public DateTime SentDateTime { get; set; }
        public bool SuccessfullyTransmitted { get; set; }
    }
}
