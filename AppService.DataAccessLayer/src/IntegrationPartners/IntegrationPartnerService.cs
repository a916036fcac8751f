/*
 * Decides whether a password gives access to an integration partner. The partner must be active
 * and have outbound option XML. A loginHash attribute is read from that XML, and the check passes
 * only when the SHA-256 hash of the password equals that value.
 */
using System;
using System.Xml;
using AppService.Core.Services.IntegrationPartner;
using AppService.Core.Services.Security;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.IntegrationPartners
{
    public class IntegrationPartnerService : IIntegrationPartnerService
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly ISha256Service _sha256Service;

        public IntegrationPartnerService(IAppServerDbContext dbContextProvider,
            ISha256Service sha256Service)
        {
            _dbContextProvider = dbContextProvider;
            _sha256Service = sha256Service;
        }

        public bool AllowAccess(string password, ListIntegrationPartner partner)
        {
            // Inactive partners and partners without option XML are refused before any parsing or
            // hashing.
            if (string.IsNullOrEmpty(partner.AdditionalOutboundXML) || (partner.Inactive))
            {
                return false;
            }
            
            var doc = new XmlDocument();
            // Malformed XML makes LoadXml throw, and the exception propagates to the caller.
            doc.LoadXml(partner.AdditionalOutboundXML);
            var loginHash = GetMessageOptionValue(doc, "loginHash");
            
            if (string.IsNullOrEmpty(loginHash))
            {
                throw new Exception("The requested partner does not have a password associated to it.");
            }
            // The comparison ignores letter case, so stored hashes written in upper or lower case
            // both match.
            return string.Equals(_sha256Service.Hash(password), loginHash, StringComparison.CurrentCultureIgnoreCase);
        }

        private string GetMessageOptionValue(XmlNode xMapping, string optionName)
        {
            // Looks first for a root element carrying a PartnerName attribute, for example an
            // Options element with PartnerName and loginHash attributes. Without one it falls back
            // to the document's first child node and reads the option from that node's attributes.
            var node = xMapping.SelectSingleNode("*[@PartnerName]") ?? xMapping;
                
            if (node.NodeType == XmlNodeType.Document)
            {
                node = node.FirstChild;
            }

            if (node.Attributes != null && node.Attributes[optionName] != null)
            {
                return node.Attributes[optionName].Value;
            }

            return null;
        }
    }
}
