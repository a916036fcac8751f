// Stands in for the Surescripts Net2Net (Direct clinical messaging) library, which no registry serves: the
// message types as the callers use them, serialized with XmlSerializer.
using System.Xml.Serialization;

namespace Surescripts.Net2Net
{
    public class N2NBodyType
    {
        /// <summary>
        /// The body's one element: a clinical message, a status, a verify or an error.
        /// </summary>
        [XmlElement("ClinicalMessage", typeof(ClinicalMessageType))]
        [XmlElement("Status", typeof(Status))]
        [XmlElement("Verify", typeof(Verify))]
        [XmlElement("Error", typeof(Error))]
        public object Item { get; set; }
    }
}
