using System;
using System.Xml;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.WebServices;
using Neo.Core;

namespace cyviRix.FrameworkBO.Util.IntegrationPartners.JalvoTec
{
    /// <summary>
    /// The JalvoTec partner's settings, kept in the partner's AdditionalOutboundXML: the mode in use, a root URL per
    /// mode and the route of each endpoint under it.
    /// </summary>
    public class JalvoTecIntegrationDetailsCfg
    {
        public enum Mode
        {
            test,
            dev,
            prod
        }

        public enum EndpointType
        {
            attestation,
            demographicAttestation,
            facilityPortal,
            ProviderPortal,
            CareManagementPortal
        }

        /// <summary>The partner is the one whose fields editor is the JalvoTec details control.</summary>
        private const string FieldsEditorName = "ControlJalvoTecIntegrationDetails";

        private readonly ObjectContext context;
        private readonly ListIntegrationPartner partner;
        private readonly XmlDocument cfg = new XmlDocument();

        public JalvoTecIntegrationDetailsCfg(ObjectContext context)
        {
            this.context = context;
            partner = new ListIntegrationPartnerFactory(context).FindFirst("FieldsEditorControlAQN like {0}", "%" + FieldsEditorName + "%");
            try
            {
                cfg.LoadXml(string.IsNullOrWhiteSpace(partner?.AdditionalOutboundXML) ? "<JalvoTec />" : partner.AdditionalOutboundXML);
            }
            catch (XmlException)
            {
                cfg.LoadXml("<JalvoTec />");
            }
        }

        /// <summary>The mode in use; prod when none is stored.</summary>
        public Mode GetMode()
        {
            Mode mode;
            return Enum.TryParse(cfg.DocumentElement.GetAttribute("Mode"), out mode) ? mode : Mode.prod;
        }

        public void SetModeValue(Mode mode)
        {
            cfg.DocumentElement.SetAttribute("Mode", mode.ToString());
        }

        /// <summary>The root URL of the mode; empty when none is stored.</summary>
        public string GetRootURL(Mode mode)
        {
            return (cfg.DocumentElement.SelectSingleNode("RootURL[@Mode='" + mode + "']") as XmlElement)?.InnerText ?? string.Empty;
        }

        /// <summary>The route of the endpoint under the root URL; empty when none is stored.</summary>
        public string GetEndpoint(EndpointType type)
        {
            return (cfg.DocumentElement.SelectSingleNode("Endpoint[@Type='" + type + "']") as XmlElement)?.InnerText ?? string.Empty;
        }

        /// <summary>The endpoint's address in the mode in use.</summary>
        public string GetUrl(EndpointType type)
        {
            return GetRootURL(GetMode()).TrimEnd('/') + "/" + GetEndpoint(type).TrimStart('/');
        }

        /// <summary>Writes the settings back to the partner; the caller saves the context.</summary>
        public void SaveCfg()
        {
            if (partner != null)
                partner.AdditionalOutboundXML = cfg.OuterXml;
        }

        /// <summary>True when the partner is active and the customer's licence holds the JalvoTec attestation.</summary>
        public bool IsLicensed()
        {
            if (partner == null || partner.Inactive)
                return false;
            var license = new XmlDocument();
            try
            {
                license.LoadXml(RegistrationSvc.GetRegistrationInfo(context).CustomerLicense ?? string.Empty);
            }
            catch (XmlException)
            {
                return false;
            }
            return LicensedProducts.GetControlFromLicense("ControlJalvoTecAttestation", license.DocumentElement, false) != null;
        }
    }
}
