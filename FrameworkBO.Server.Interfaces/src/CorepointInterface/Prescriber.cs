using System.Xml.Linq;

namespace CorepointInterface
{
    /// <summary>
    /// A prescriber entry of a Corepoint directory reply.
    /// </summary>
    public class Prescriber
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }

        public static Prescriber CreateFromXml(XElement element)
        {
            return new Prescriber
            {
                FirstName = DirectoryXml.Value(element, "FirstName"),
                LastName = DirectoryXml.Value(element, "LastName"),
            };
        }
    }

    /// <summary>
    /// An organization entry of a Corepoint directory reply.
    /// </summary>
    public class Organization
    {
        public string Name { get; set; }

        public static Organization CreateFromXml(XElement element)
        {
            return new Organization
            {
                Name = DirectoryXml.Value(element, "OrganizationName") ?? DirectoryXml.Value(element, "Name"),
            };
        }
    }

    internal static class DirectoryXml
    {
        /// <summary>
        /// The attribute of that name, else the child element of that name, else null.
        /// </summary>
        internal static string Value(XElement element, string name)
        {
            return element.Attribute(name)?.Value ?? element.Element(name)?.Value;
        }
    }
}
