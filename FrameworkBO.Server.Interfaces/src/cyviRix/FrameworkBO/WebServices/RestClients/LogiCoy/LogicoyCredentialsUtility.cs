/*
 * Reuses the base class's parsing and migration. It overrides only the root name that IsConverted
 * expects and the type that gets serialized, so the output carries a LogicoyCredentials root.
 */
using System.IO;
using System.Xml.Serialization;
using cyviRix.FrameworkBO.WebServices.RestClients.ApprissHealth;
using cyviRix.FrameworkBO.WebServices.RestClients.LogiCoy.DTO;

namespace cyviRix.FrameworkBO.WebServices.RestClients.LogiCoy
{
    /// <summary>As ApprissCredentialsUtility, for the LogiCoy partner's LogicoyCredentials layout.</summary>
    public class LogicoyCredentialsUtility : ApprissCredentialsUtility
    {
        protected override string RootName
        {
            get { return nameof(LogicoyCredentials); }
        }

        protected override string Serialize(ApprissCredentials credentials)
        {
            // The Config list is the same instance the ApprissCredentials argument holds; it is
            // not copied.
            var logicoy = new LogicoyCredentials { Url = credentials.Url, Config = credentials.Config };
            using (var writer = new StringWriter())
            {
                new XmlSerializer(typeof(LogicoyCredentials)).Serialize(writer, logicoy);
                return writer.ToString();
            }
        }
    }
}
