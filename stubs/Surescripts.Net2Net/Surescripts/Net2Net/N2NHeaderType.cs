// Stands in for the Surescripts Net2Net (Direct clinical messaging) library, which no registry serves: the
// message types as the callers use them, serialized with XmlSerializer.
using System;

namespace Surescripts.Net2Net
{
    public class N2NHeaderType
    {
        public N2NAddressType From { get; set; }
        public string MessageID { get; set; }
        public PatientInformationType PatientInformation { get; set; }
        public N2NHeaderTypeTO[] Recipients { get; set; }
        public string RelatesToMessageID { get; set; }
        public SenderSoftwareType SenderSoftware { get; set; }
        public DateTime SentTime { get; set; }
    }
}
