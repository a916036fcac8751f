// Stands in for the Surescripts Net2Net (Direct clinical messaging) library, which no registry serves: the
// message types as the callers use them, serialized with XmlSerializer.
namespace Surescripts.Net2Net
{
    public class N2NHeaderTypeTO
    {
        public bool CC { get; set; }
        public string Qualifier { get; set; }
        public string Value { get; set; }
    }
}
