/*
 * Builds the directory request documents: a RequestType attribute, a MessageID and one child
 * element per filled field from a fixed name list. The provider and organization generators share
 * Fields, which reads each listed name from the entry, and the NewRx generator calls it with an
 * entity map's columns.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using cyviRix.Prm.BusinessObject;

namespace FrameworkBO.Util.NCPDPD
{
    /// <summary>
    /// The Surescripts provider directory request (add, update, ...) of a provider's directory entry for the
    /// interface engine: the request type, the message id and the entry's directory fields.
    /// </summary>
    public class V6R1eProviderDirectoryCorepointXMLGenerator
    {
        /// <summary>
        /// Order sets the element order in the request, and each name must be a property of the
        /// entry, since Fields reads them by name.
        /// </summary>
        internal static readonly string[] ProviderFields =
        {
            "SPI", "NPI", "DEANumber", "StateLicenseNumber", "StateControlSubstanceNumber", "MedicareNumber", "MedicaidNumber", "UPIN",
            "PPONumber", "DentistLicenseNumber", "SocialSecurity", "PriorAuthorization", "MutuallyDefined", "HIN", "CertificateToPrescribe",
            "REMSHealthcareProviderEnrollmentID", "Data2000WaiverID", "ClinicName", "Prefix", "FirstName", "MiddleName", "LastName", "Suffix",
            "SpecialtyQualifier", "SpecialtyCode", "Address", "Email", "Phone1", "Phone2", "Phone3", "Phone4", "Phone5", "Phone6", "Phone7", "Phone8",
            "ServiceLevel", "ServiceLevelList", "SpecialtyTypeList", "ActiveStartTime", "ActiveEndTime", "DirectAddress", "OrganizationID", "PortalID",
            "AccountID", "Testflag"
        };

        /// <summary>
        /// A null requestType becomes an empty attribute rather than a missing one.
        /// </summary>
        public XDocument GenerateProviderDirectoryRequest(string requestType, ProviderDirectory pd, Guid messageId)
        {
            return new XDocument(new XElement("ProviderDirectoryRequest",
                new XAttribute("RequestType", requestType ?? string.Empty),
                new XElement("MessageID", messageId),
                new XElement("Provider", Fields(pd, ProviderFields))));
        }

        /// <summary>An element per field of the entry that holds a value.</summary>
        internal static XElement[] Fields(Neo.Core.IEntityObject entry, string[] fields)
        {
            // A field is kept only when it is not DBNull, not null and not empty as text, so blank
            // fields are left out of the request, unlike in SurescriptsProviderDirectory; e.g. an
            // empty MiddleName gives no element.
            return fields.Where(f => !entry.IsDBNullValue(f) && entry.GetProperty(f) != null && entry.GetProperty(f).ToString().Length > 0)
                .Select(f => new XElement(f, entry.GetProperty(f))).ToArray();
        }
    }

    /// <summary>The Surescripts organization directory request of an organization's directory entry, as the provider one.</summary>
    public class V6R1eOrganizationDirectoryCorepointXMLGenerator
    {
        /// <summary>
        /// Read by name through Fields in the same way as ProviderFields, and its order sets the
        /// element order.
        /// </summary>
        private static readonly string[] OrganizationFields =
        {
            "OrganizationID", "ParentOrganizationID", "OrganizationName", "OrganizationType", "NPI", "NCPDPID", "StoreNumber", "DEANumber",
            "StateLicenseNumber", "MedicareNumber", "MedicaidNumber", "PPONumber", "PayerID", "BINLocationNumber", "HIN", "NAICCode",
            "PromotionNumber", "SocialSecurity", "PriorAuthorization", "MutuallyDefined", "Address", "CrossStreet", "Email", "Phone1", "Phone2",
            "Phone3", "Phone4", "Phone5", "Phone6", "Phone7", "Phone8", "ServiceLevelList", "SpecialtyTypeList", "UseCases", "ActiveStartTime",
            "ActiveEndTime", "DirectAddress", "Testflag"
        };

        /// <summary>
        /// Same shape as the provider request, with the organization's fields.
        /// </summary>
        public XDocument GenerateOrganizationDirectoryRequest(string requestType, OrganizationDirectory od, Guid messageId)
        {
            return new XDocument(new XElement("OrganizationDirectoryRequest",
                new XAttribute("RequestType", requestType ?? string.Empty),
                new XElement("MessageID", messageId),
                new XElement("Organization", V6R1eProviderDirectoryCorepointXMLGenerator.Fields(od, OrganizationFields))));
        }
    }
}
