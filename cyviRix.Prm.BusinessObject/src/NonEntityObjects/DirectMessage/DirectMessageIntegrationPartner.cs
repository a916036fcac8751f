/*
 * Builds an in-memory description of a direct mail integration partner from one
 * ViewDirectMailIntegrationPartner row. The constructor copies the plain columns, then Parse reads
 * the partner's additional outbound XML fragments into domain, version and subdomain settings, and
 * for Nitor partners into the Nitor credentials and service URIs. A transmission type containing
 * "Nitor" reads both the transmission configuration XML and the integration partner XML, and any
 * other type is read with the Surescripts layout. The text subdomain flags stored by parsing then
 * drive the enablement checks and the fully qualified domain name. UpdateNitorIntegrationPartner
 * runs the Nitor partner parse again on new XML, overwriting the same properties.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage
{
    using System;
    using System.Linq;
    using System.Xml.Linq;
    using cyviRix.Framework.Xml;
    using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage.Nitor;

    public class DirectMessageIntegrationPartner
    {
        /// <summary>
        /// A null row leaves every property at its default, including a null Nitor, and skips
        /// parsing.
        /// </summary>
        public DirectMessageIntegrationPartner(ViewDirectMailIntegrationPartner vdmip)
        {
            if (vdmip == null)
                return;

            TransmissionConfigurationUid = vdmip.TransmissionConfigurationUid;
            IntegrationPartnerUid = vdmip.IntegrationPartnerUid;
            Name = vdmip.Name;
            Inactive = vdmip.Inactive;
            TransmissionType = vdmip.TransmissionType;

            // Parse runs last because IsNitor reads the TransmissionType copied just above.
            Parse(vdmip);
        }

        public string DomainName { get; set; }
        public bool Inactive { get; set; }
        public Guid IntegrationPartnerUid { get; set; }
        public string Name { get; set; }
        public string SubdomainRequired { get; set; }
        public string Subdomain { get; set; }
        public string SubdomainCertificateActive { get; set; }
        public Guid TransmissionConfigurationUid { get; set; }
        public string TransmissionType { get; set; }
        public string Version { get; set; }
        public NitorDirectMailIntegrationPartner Nitor { get; set; }

        public bool IsNitor
        {
            // A case-sensitive substring test on the transmission type; Parse uses it to choose
            // the XML layout.
            get { return TransmissionType.Contains(@"Nitor"); }
        }

        public bool IsSurescripts
        {
            get { return TransmissionType.Contains(@"Surescripts"); }
        }

        public string GetFullyQualifiedDomainName()
        {
            return CreateFullyQualifiedDomainName(Subdomain);
        }

        /// <summary>
        /// When no subdomain is required, the domain name is returned alone; otherwise the given
        /// subdomain is prefixed, so subdomain "a" with domain "b.c" gives "a.b.c". Surescripts
        /// partners always take the prefixed form because their parse sets SubdomainRequired to
        /// "true".
        /// </summary>
        public string CreateFullyQualifiedDomainName(string subdomainName)
        {
            if(IsSubdomainRequired() == false)
                return DomainName;

            return subdomainName + "." + DomainName;
        }

        /// <summary>
        /// Same rule as IsDriectMessageSendingEnabled: enabled when no subdomain is required,
        /// otherwise only when the subdomain certificate is flagged active.
        /// </summary>
        public bool IsDirectAddressCreationEnabled()
        {
            //no subdomain requirements. always enabled
            if (IsSubdomainRequired() == false)
                return true;

            //subdomain certificates are required. check the domain certificate active setting.
            return IsSubdomainActive();
        }

        public bool IsDriectMessageSendingEnabled()
        {
            //no subdomain requirements. always enabled
            if (IsSubdomainRequired() == false)
                return true;

            //subdomain certificates are required. check the domain certificate active setting.
            return IsSubdomainActive();
        }

        public bool IsSubdomainActive()
        {
            // The flag is kept as text, and only the exact, case-sensitive value "true" counts, so
            // "True", "1" or an empty value all mean inactive.
            return string.IsNullOrEmpty(SubdomainCertificateActive) == false && SubdomainCertificateActive.Equals(@"true");
        }

        public bool IsSubdomainCertificateRequired()
        {
            // Surescripts partners always need a certificate; for others it is required unless
            // Nitor.IsDeprecatedFacilityVersion reports the parsed Version as deprecated.
            if (IsSurescripts)
                return true;

            var portalVersion = Nitor.IsDeprecatedFacilityVersion(Version);
            return (portalVersion == false);
        }

        public bool IsSubdomainRequired()
        {
            // Same exact "true" text rule as IsSubdomainActive.
            return string.IsNullOrEmpty(SubdomainRequired) == false && SubdomainRequired.Equals(@"true");
        }

        public void UpdateNitorIntegrationPartner(string additionalOutboundXml)
        {
            // Null and empty input are both rejected with ArgumentNullException.
            if (string.IsNullOrEmpty(additionalOutboundXml))
                throw new ArgumentNullException("additionalOutboundXml");

            // Wrapping the text in a root element lets XElement.Parse accept a fragment with
            // several top-level elements.
            var modifiedXML = @"<root>" + additionalOutboundXml + @"</root>";
            var root = XElement.Parse(modifiedXML);
            ParseNitorIntegrationPartnerAdditionalOutboundData(root);
        }

        private void Parse(ViewDirectMailIntegrationPartner vdmip)
        {
            // Nitor is created for every partner, so it is non-null after construction from a row,
            // even on the Surescripts path.
            Nitor = new NitorDirectMailIntegrationPartner();
            if (IsNitor)
            {
                ParseNitorTransmissionConfigurationAdditionalOutboundXml(vdmip);
                ParseNitorIntegrationPartnerAdditionalOutboundXml(vdmip);
                return;
            }

            ParseSurescriptsIntegrationPartnerAdditionalOutboundXml(vdmip);
        }
        
        #region Nitor Version

        private void ParseNitorTransmissionConfigurationAdditionalOutboundXml(ViewDirectMailIntegrationPartner vdmip)
        {
            // String concatenation turns a null XML column into an empty root element, so parsing
            // still succeeds and every lookup returns an empty string.
            var modifiedXml = @"<root>" + vdmip.TransmissionConfigurationAdditionalOutboundXML + @"</root>";
            var root = XElement.Parse(modifiedXml);

            Nitor.DomainUserName = GetAttributeValueFromTransmisionConfigurationAdditionalXmlData(root, "DomainUserName");
            // The stored password passes through NitorPassword.DecodePassword before it is kept.
            Nitor.DomainPassword = NitorPassword.DecodePassword(GetAttributeValueFromTransmisionConfigurationAdditionalXmlData(root, "DomainPassword"));
            Nitor.DomainVersion = GetAttributeValueFromTransmisionConfigurationAdditionalXmlData(root, "Version");
        }

        private void ParseNitorIntegrationPartnerAdditionalOutboundXml(ViewDirectMailIntegrationPartner vdmip)
        {
            var modifiedXml = @"<root>" + vdmip.IntegrationPartnerAdditionalOutboundXML + @"</root>";
            var root = XElement.Parse(modifiedXml);
            ParseNitorIntegrationPartnerAdditionalOutboundData(root);
        }

        private void ParseNitorIntegrationPartnerAdditionalOutboundData(XElement additionalXmlData)
        {
            Nitor.ServiceUrl = GetAttributeValueFromIntegrationPartnerAdditionalXmlData(additionalXmlData, "ServiceUrl");
            DomainName = GetAttributeValueFromIntegrationPartnerAdditionalXmlData(additionalXmlData, "DomainName");
            Nitor.DomainAdminUri = GetAttributeValueFromIntegrationPartnerAdditionalXmlData(additionalXmlData, "DomainAdminUri");
            Nitor.FacilityUserName = GetAttributeValueFromIntegrationPartnerAdditionalXmlData(additionalXmlData, "FacilityUserName");
            Nitor.FacilityPassword = NitorPassword.DecodePassword(GetAttributeValueFromIntegrationPartnerAdditionalXmlData(additionalXmlData, "FacilityPassword"));
            Nitor.FacilityAdminUri = GetAttributeValueFromIntegrationPartnerAdditionalXmlData(additionalXmlData, "FacilityAdminUri");
            Version = GetAttributeValueFromIntegrationPartnerAdditionalXmlData(additionalXmlData, "Version");
            Nitor.FacilityListAccountsUri = GetAttributeValueFromIntegrationPartnerAdditionalXmlData(additionalXmlData, "FacilityListAccountsUri");
            Nitor.SendMessageUri = GetAttributeValueFromIntegrationPartnerAdditionalXmlData(additionalXmlData, "SendMessageUri");
            Nitor.SendMessageAttachmentUri = GetAttributeValueFromIntegrationPartnerAdditionalXmlData(additionalXmlData, "SendMessageAttachmentUri");
            Nitor.GetMessageAttachmentUri = GetAttributeValueFromIntegrationPartnerAdditionalXmlData(additionalXmlData, "GetMessageAttachmentUri");
            Nitor.GetMessageUri = GetAttributeValueFromIntegrationPartnerAdditionalXmlData(additionalXmlData, "GetMessageUri");
            Nitor.GetDirectMailSummaryUri = GetAttributeValueFromIntegrationPartnerAdditionalXmlData(additionalXmlData, "GetDirectMailSummaryUri");
            Nitor.GetMessageByAccountUri = GetAttributeValueFromIntegrationPartnerAdditionalXmlData(additionalXmlData, "GetMessageByAccountUri");

            // SubdomainRequired is read first because the subdomain values are read only when it
            // is exactly "true". Otherwise Subdomain and SubdomainCertificateActive keep what they
            // held: null after construction, or the earlier values after an update.
            SubdomainRequired = GetAttributeValueFromIntegrationPartnerAdditionalXmlData(additionalXmlData, "SubdomainRequired");
            if (IsSubdomainRequired() == false)
                return;

            Subdomain = GetAttributeValueFromIntegrationPartnerAdditionalXmlData(additionalXmlData, "FacilitySubdomain");
            SubdomainCertificateActive = GetAttributeValueFromIntegrationPartnerAdditionalXmlData(additionalXmlData, "FacilityCertificateActive");
        }

        private static string GetAttributeValueFromIntegrationPartnerAdditionalXmlData(XElement node, string elementName)
        {
            // Searches Control elements at any depth and takes the first whose Name attribute
            // matches; a missing element yields an empty string rather than null.
            var child = node.Descendants(@"Control").FirstOrDefault(x => x.Attribute(@"Name").Value == elementName);
            if (child != null)
                return child.GetAttributeValue<string>(@"Value");

            return string.Empty;
        }

        private static string GetAttributeValueFromTransmisionConfigurationAdditionalXmlData(XElement node, string elementName)
        {
            // Same lookup as the integration partner helper, but over DirectMessage elements,
            // which is the layout of the transmission configuration XML.
            var child = node.Descendants(@"DirectMessage").FirstOrDefault(x => x.Attribute(@"Name").Value == elementName);
            if (child != null)
                return child.GetAttributeValue<string>(@"Value");

            return string.Empty;
        }

        #endregion

        #region Surescripts Version

        private void ParseSurescriptsIntegrationPartnerAdditionalOutboundXml(ViewDirectMailIntegrationPartner vdmip)
        {
            var modifiedXml = @"<root>" + vdmip.IntegrationPartnerAdditionalOutboundXML + @"</root>";
            var root = XElement.Parse(modifiedXml);
            ParseSurescriptsIntegrationPartnerAdditionalOutboundData(root);
        }

        private void ParseSurescriptsIntegrationPartnerAdditionalOutboundData(XElement additionalXmlData)
        {
            DomainName = GetAttributeValueFromIntegrationPartnerAdditionalXmlData(additionalXmlData, "DomainName");
            Version = GetAttributeValueFromIntegrationPartnerAdditionalXmlData(additionalXmlData, "Version");

            // Surescripts always requires a subdomain, so this flag is set here rather than read;
            // the certificate state comes from the SubdomainActive control.
            SubdomainRequired = @"true";
            Subdomain = GetAttributeValueFromIntegrationPartnerAdditionalXmlData(additionalXmlData, "Subdomain");
            SubdomainCertificateActive = GetAttributeValueFromIntegrationPartnerAdditionalXmlData(additionalXmlData, "SubdomainActive");
        }

        #endregion
    }
}
