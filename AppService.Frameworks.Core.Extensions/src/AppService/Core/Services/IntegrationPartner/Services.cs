/*
 * Declares partner document handling: attachment DTOs from XML, CCDA text per patient and visit,
 * document release records, token and XML checks, and a SHA-256 hashing service.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using AppService.Core.Models.IntegrationPartners;

namespace AppService.Core.Services.IntegrationPartner
{
    public partial interface IIntegrationPartnerService
    {
    }

    public interface IPartnerDocumentService
    {
        string getOrgName();
        string getCustomerRegistrationNumber();
        List<PartnerAttachmentDto> CreateAttachmentList(string xml, bool episodic);
        string getNodeValue(XmlNode baseNode, string innerNodeName);
        /// <summary>
        /// setType and CreateCCDA report through the out flags supportedType and error as well as
        /// their return values, so callers need to read the flag before trusting the result.
        /// </summary>
        PartnerAttachmentDto setType(string fileType, out bool supportedType);
        string CreateCCDA(Guid patientId, Guid visitId, out bool error);
        string getAttachmentName(string fileName, string name);
        void SaveDocumentRelease(string requesterName, string requesterOrg, PartnerAttachmentDto attachmentDto, Guid attachmentUidShared);
        /// <summary>
        /// Returns bool and passes a message back through errorMessage.
        /// </summary>
        bool VerifyBase64Token(string base64token, out string errorMessage);
        bool VerifyXml(string xml);
    }

    public interface ISha256Service
    {
        string Hash(string value);
    }
}
