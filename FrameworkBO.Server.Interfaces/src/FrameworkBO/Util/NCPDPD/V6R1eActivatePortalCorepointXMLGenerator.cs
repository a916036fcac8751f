using System.Linq;
using System.Xml.Linq;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace FrameworkBO.Util.NCPDPD
{
    /// <summary>
    /// The ActivatePortal request: moves the practice's Surescripts organizations and providers to a portal version. The
    /// engine answers with the same lists, each entry with its MigrateStatus.
    /// </summary>
    public class V6R1eActivatePortalCorepointXMLGenerator
    {
        public enum PortalVersionEnum
        {
            eRx,
            eRx2017,
            Next
        }

        public XDocument GenerateActivatePortalRequest(PortalVersionEnum portalVersion, ObjectContext objectContext)
        {
            var organizations = new OrganizationDirectoryFactory(objectContext).Find("IntegrationPartnerUid = {0} and Inactive = {1}",
                SystemGuid.ListIntegrationPartnerSurescriptseRxServiceUid, false);
            return new XDocument(new XElement("ActivatePortal",
                new XElement("PortalVersion", portalVersion),
                new XElement("Organizations", organizations.Cast<OrganizationDirectory>().Select(organization => new XElement("Organization",
                    new XElement("OrganizationID", organization.OrganizationID),
                    new XElement("OrganizationName", organization.OrganizationName)))),
                SurescriptsProviderDirectory.Providers(objectContext)));
        }
    }
}
