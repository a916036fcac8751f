/*
 * Turns an XML record set into a list of partner document descriptors: each Visit element becomes
 * a generated XML document entry, and each Attachment element with a supported file type becomes a
 * file entry unless the request is episodic. Every document id ends with an organization
 * identifier built from a fixed OID prefix, the base class's customer registration number and a
 * seed value read from the database. GetOrgOid runs once per mapped node, so each entry costs one
 * database query.
 */
using AppService.Core.Models.IntegrationPartners;
using Neo.Core;
using Neo.Database;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics.Contracts;
using System.Xml;
using cyviRix.Framework.Interfaces;

namespace AppService.DataAccessLayer.IntegrationPartners.SureScripts
{
    /**
     * Retrieves documents for SureScripts Record Locator service
     */
    public class RLEPartnerDocumentService : PartnerDocumentService
    {

        /// <summary>
        /// Kept in addition to handing it to the base class, so that GetSeedValue can open its own
        /// object contexts.
        /// </summary>
        private readonly cyviRix.FrameworkBO.Interfaces.IAppServerDbContext _dbContextProvider;

        /// <summary>
        /// Fixed prefix that GetOrgOid extends with two more dot-separated parts.
        /// </summary>
        public readonly String DRALANO_OID = "2.16.840.1.113883.3.638";

        public RLEPartnerDocumentService(cyviRix.FrameworkBO.Interfaces.IAppServerDbContext dbContextProvider,
            cyviRix.FrameworkBO.Interfaces.IRecordDisclosureAuditCreator recordDisclosureAuditCreator) : base(dbContextProvider, recordDisclosureAuditCreator)
        {
            _dbContextProvider = dbContextProvider;
        }

        public String GetOrgOid()
        { 
            // With registration number 1234 and seed 7, the result is the prefix followed by
            // ".1234.7".
            return String.Format("{0}.{1}.{2}", DRALANO_OID, getCustomerRegistrationNumber(), GetSeedValue());
        }

        private int GetSeedValue()
        {
            // A fresh context per call, disposed when the using block ends.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(GetType().FullName, null))
            {
                var dataCommand = new DbObjectContextCommand("GetSeedValue");
                dataCommand.AddParameter("@SeedName", "SureScriptsRLE");
                // Unboxing to int throws if the scalar comes back null or as another numeric type.
                return (int)objectContext.ExecuteScalar(dataCommand);
            }
        }

        private PartnerAttachmentDto MapVisitNode(XmlNode visitNode)
        {
            // The "_Visit_" infix keeps visit ids apart from attachment ids, which use a bare "_".
            // new Guid throws FormatException if PatientUid is not GUID text.
            var partnerAttachmentDto = new PartnerAttachmentDto
            {
                documentId = getNodeValue(visitNode,"VisitUid") + "_Visit_" + GetOrgOid(),
                documentType = "XML",
                mimeType = MimeTypes.XML,
                patientId = new Guid(getNodeValue(visitNode,"PatientUid")),
                authorPerson = "System"
            };
            string date = getNodeValue(visitNode, "VisitDate");
            partnerAttachmentDto.title = "CCDA for Visit - " + date;
            partnerAttachmentDto.dateCreated = date;
            partnerAttachmentDto.authorInstitution = getOrgName();
            // The "s" format has no zone designator, so the appended Z marks the UtcNow value as
            // UTC, giving yyyy-MM-ddTHH:mm:ss followed by Z.
            partnerAttachmentDto.startTime = DateTime.UtcNow.ToString("s") + "Z";
            partnerAttachmentDto.generatedDocument = true;
            partnerAttachmentDto.practiceSettingCode = "General medicine";
            partnerAttachmentDto.typeCode = "Continuty of Care Document";
            return partnerAttachmentDto;
        }
        private PartnerAttachmentDto MapAttachmentNode(XmlNode attachmentNode)
        {
            PartnerAttachmentDto partnerAttachmentDto;
            var supported = false;
            // setType builds the DTO from the extension and reports through supported whether the
            // type is accepted. Unsupported types yield null, and the caller skips them.
            partnerAttachmentDto = setType(getNodeValue(attachmentNode, "FileExtension"), out supported);
            if (!supported)
            {
                return null;
            }

            partnerAttachmentDto.documentId = getNodeValue(attachmentNode, "AttachmentUid") + "_" + GetOrgOid();
            partnerAttachmentDto.patientId = new Guid(getNodeValue(attachmentNode,"PatientUid"));
            var fileName = getNodeValue(attachmentNode, "FileName");
            string name = getNodeValue(attachmentNode, "Name");
            partnerAttachmentDto.title = getAttachmentName(fileName, name);
            string createdBy = getNodeValue(attachmentNode, "CreatedByUid");
            // Both null and empty creator ids fall back to "System".
            partnerAttachmentDto.authorPerson = string.IsNullOrEmpty(createdBy) ? "System" : createdBy;
            partnerAttachmentDto.dateCreated = getNodeValue(attachmentNode, "FileDate");
            partnerAttachmentDto.authorInstitution = getOrgName();
            partnerAttachmentDto.startTime = DateTime.UtcNow.ToString("s") + "Z";
            partnerAttachmentDto.generatedDocument = false;
            partnerAttachmentDto.practiceSettingCode = "General medicine";
            // The ?? default only applies when the value is null; an empty string is kept as it
            // is.
            partnerAttachmentDto.typeCode = getNodeValue(attachmentNode, "AttachmentType") ?? "Discharge summarization note";
            return partnerAttachmentDto;

        }

        /// <summary>
        /// The output lists attachments first and then visits, each in document order; episodic set
        /// to true leaves out attachments entirely.
        /// </summary>
        public List<PartnerAttachmentDto> CreateAttachmentList(string xml, bool episodic)
        {
            var partnerAttachmentDtos = new List<PartnerAttachmentDto>();
            XmlDocument doc = new XmlDocument();
            // Malformed XML throws XmlException here, and nothing in this method catches it.
            doc.LoadXml(xml);
            // GetElementsByTagName matches elements at any depth, not only direct children of the
            // root.
            XmlNodeList attachmentNodes = doc.GetElementsByTagName("Attachment");
            XmlNodeList visitNodes = doc.GetElementsByTagName("Visit");
            if (!episodic)
            {
                foreach (XmlNode node in attachmentNodes)
                {
                    var partnerAttachmentDto = MapAttachmentNode(node);
                    if (partnerAttachmentDto != null)
                    {
                        partnerAttachmentDtos.Add(partnerAttachmentDto);
                    }
                }
            }

            foreach (XmlNode visitNode in visitNodes)
            {
                var partnerAttachmentDto = MapVisitNode(visitNode);
                if (partnerAttachmentDto != null)
                {
                    partnerAttachmentDtos.Add(partnerAttachmentDto);
                }
            }

            return partnerAttachmentDtos;


        }

    }
}
