using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace cyviRix.FrameworkBO.WebServices.RestClients.ApprissHealth
{
    /// <summary>
    /// Brings a PDMP partner's stored settings (AdditionalOutboundXML) to the ApprissCredentials layout (the URL
    /// and one sign-in per state). The older layout held one sign-in: Url, UserName, Password and State as
    /// attributes or child elements of its root; it becomes a single Config.
    /// </summary>
    public class ApprissCredentialsUtility
    {
        /// <summary>Whether the XML already is in the ApprissCredentials layout (or empty).</summary>
        public bool IsConverted(string additionalOutboundXml)
        {
            if (string.IsNullOrWhiteSpace(additionalOutboundXml))
                return true;
            XElement root = Parse(additionalOutboundXml);
            return root != null && root.Name.LocalName == RootName;
        }

        /// <summary>The XML in the ApprissCredentials layout; unreadable XML gives empty settings.</summary>
        public string MigrateCredentials(string additionalOutboundXml)
        {
            XElement root = Parse(additionalOutboundXml);
            var credentials = new ApprissCredentials();
            if (root != null)
            {
                credentials.Url = Value(root, "Url");
                credentials.Config.Add(new Config
                {
                    UserName = Value(root, "UserName"),
                    Password = Value(root, "Password"),
                    State = new State(Value(root, "State"), Value(root, "State"))
                });
            }
            return Serialize(credentials);
        }

        protected virtual string RootName
        {
            get { return nameof(ApprissCredentials); }
        }

        protected virtual string Serialize(ApprissCredentials credentials)
        {
            using (var writer = new StringWriter())
            {
                new XmlSerializer(typeof(ApprissCredentials)).Serialize(writer, credentials);
                return writer.ToString();
            }
        }

        private static XElement Parse(string xml)
        {
            try
            {
                return string.IsNullOrWhiteSpace(xml) ? null : XElement.Parse(xml);
            }
            catch (XmlException)
            {
                return null;
            }
        }

        private static string Value(XElement root, string name)
        {
            return (string)root.Attribute(name) ?? (string)root.Element(name);
        }
    }
}
