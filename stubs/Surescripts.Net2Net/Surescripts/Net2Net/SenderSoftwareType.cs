// Stands in for the Surescripts Net2Net (Direct clinical messaging) library, which no registry serves: the
// message types as the callers use them, serialized with XmlSerializer.
namespace Surescripts.Net2Net
{
    public class SenderSoftwareType
    {
        public string SenderSoftwareDeveloper { get; set; }
        public string SenderSoftwareProduct { get; set; }
        public string SenderSoftwareVersionRelease { get; set; }
    }
}
