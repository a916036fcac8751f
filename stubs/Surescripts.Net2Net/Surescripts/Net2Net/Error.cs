// Stands in for the Surescripts Net2Net (Direct clinical messaging) library, which no registry serves: the
// message types as the callers use them, serialized with XmlSerializer.
namespace Surescripts.Net2Net
{
    public class Error
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public string[] DescriptionCode { get; set; }
    }
}
