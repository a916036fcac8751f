using System.Xml.Linq;
using Neo.Core;

namespace FrameworkBO.Util.NCPDPD
{
    /// <summary>
    /// The UpdateClinicName request: the practice's clinic name for the Surescripts directory entries of its providers.
    /// </summary>
    public class V6R1eUpdateClinicNameCorepointXMLGenerator
    {
        public XDocument GenerateUpdateClinicNameRequest(string clinicName, ObjectContext objectContext)
        {
            return new XDocument(new XElement("UpdateClinicName",
                new XElement("ClinicName", clinicName),
                SurescriptsProviderDirectory.Providers(objectContext)));
        }
    }
}
