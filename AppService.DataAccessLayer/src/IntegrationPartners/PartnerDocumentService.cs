/*
 * Builds document-sharing metadata for an integration partner from an outbound XML feed, produces
 * CCDA documents, records disclosure audits and checks signed XML tokens. CreateAttachmentList
 * parses the feed and sends Attachment and Visit elements through the two mappers. The mappers
 * read child values with getNodeValue and stamp each DTO with the organisation name and
 * registration number, which are cached in instance fields on first use. CreateCCDA, getAttachment
 * and SaveDocumentRelease work with patient and visit records through object contexts, and only
 * SaveDocumentRelease commits its own changes. VerifyBase64Token decodes a token and hands the XML
 * to VerifyXml for signature checking.
 */
using AppService.Core.Models.IntegrationPartners;
using AppService.Core.Services.IntegrationPartner;
using AppService.WebApi.Core.Interfaces;
using FrameworkBO.Util.Cat1Config;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util.DisclosureReason;
using cyviRix.Prm.BusinessObject;
using Newtonsoft.Json;
using Neo.Extensions;
using System;
using System.Collections.Generic;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using Framework.Activation;

namespace AppService.DataAccessLayer.IntegrationPartners
{
    public class PartnerDocumentService : IPartnerDocumentService
    {

        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IRecordDisclosureAuditCreator _recordDisclosureAuditCreator;
        /// <summary>
        /// _orgName and _customerRegistrationNumber are filled lazily by their getters and reused
        /// for the life of the instance. Because the getters test IsNullOrEmpty, a stored value
        /// that is empty causes a database read on every call.
        /// </summary>
        private string _orgName;
        private string _customerRegistrationNumber;

        public PartnerDocumentService(IAppServerDbContext dbContextProvider, IRecordDisclosureAuditCreator recordDisclosureAuditCreator)
        {
            _dbContextProvider = dbContextProvider;
            _recordDisclosureAuditCreator = recordDisclosureAuditCreator;
        }

        public string getOrgName()
        {
            if (string.IsNullOrEmpty(_orgName))
            {
                LoadOrganizationName();
            }

            return _orgName;
        }

        public string getCustomerRegistrationNumber()
        {
            if (string.IsNullOrEmpty(_customerRegistrationNumber))
            {
                LoadCustomerNumber();
            }

            return _customerRegistrationNumber;    
        }

        private void LoadOrganizationName()
        {
            // Each load opens and disposes its own short-lived context, so the cached value
            // outlives the context it came from.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("Get organization name"))
            {
                _orgName = PracticeSettings.GetPracticeSettings(objectContext).Name;
            }
        }

        private void LoadCustomerNumber()
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("Get customer number"))
            {
                // FindFirst filters product parameters by name, and the StringValue of the first
                // match becomes the cached number.
                _customerRegistrationNumber = new ListProductParameterFactory(objectContext).FindFirst("ParameterName={0}", "RegistrationCustomerNumber").StringValue; 
            }
        }

        private string getOrgOid()
        {
            var orgId = getCustomerRegistrationNumber();
            // The OID is a fixed prefix followed by the registration number, so every documentId
            // built by this instance ends with the same suffix.
            return "2.16.840.1.113883.3.8.1.9.5.4.169879." + orgId;
        }

        /// <summary>
        /// The whole string is parsed with XmlDocument, so malformed XML throws XmlException before
        /// any DTO is built. GetElementsByTagName matches elements at any depth. With episodic
        /// true, Attachment elements are ignored and only Visit elements produce entries. Otherwise
        /// attachments come first in document order, then visits.
        /// </summary>
        public List<PartnerAttachmentDto> CreateAttachmentList(string xml, bool episodic)
        {
            var listObj = new List<PartnerAttachmentDto>();

            var outboundItems = new XmlDocument();
            outboundItems.LoadXml(xml);

            var attachmentNodes = outboundItems.GetElementsByTagName("Attachment");
            var visitNodes = outboundItems.GetElementsByTagName("Visit");

            if (!episodic)
            {
                foreach (XmlNode node in attachmentNodes)
                {
                    var attachmentDto = MapAttachmentNode(node);
                    // MapAttachmentNode returns null for unsupported file extensions, so those
                    // attachments are left out of the list.
                    if (attachmentDto != null)
                    {
                        listObj.Add(attachmentDto);
                    }
                }
            }

            foreach (XmlNode node in visitNodes)
            {
                var attachmentDto = MapVisitNode(node);
                if (attachmentDto != null)
                {
                    listObj.Add(attachmentDto);
                }
            }

            return listObj;
        }

        PartnerAttachmentDto MapAttachmentNode(XmlNode attachmentNode)
        {
            bool supportedType;
            // setType decides support from FileExtension and also seeds the DTO with documentType
            // and mimeType. The mapper only continues for recognised types.
            var partnerAttachmentDto = setType(getNodeValue(attachmentNode, "FileExtension"), out supportedType);

            if (!supportedType)
            {
                return null;
            }
            // documentId joins the attachment uid and the org OID with an underscore: uid X
            // becomes X_ followed by the OID.
            partnerAttachmentDto.documentId = getNodeValue(attachmentNode, "AttachmentUid") + "_" + getOrgOid();
            // new Guid throws ArgumentNullException if PatientUid is missing and FormatException
            // if it is not in a Guid format.
            partnerAttachmentDto.patientId = new Guid(getNodeValue(attachmentNode, "PatientUid"));

            var fileName = getNodeValue(attachmentNode, "FileName");
            var name = getNodeValue(attachmentNode, "Name");
            // FileName wins over Name. Only a missing element falls through to the next choice; an
            // empty one is kept.
            partnerAttachmentDto.title = getAttachmentName(fileName, name);

            var createdByUidNode = getNodeValue(attachmentNode, "CreatedByUid");
            // A missing CreatedByUid and an empty one both become "System".
            partnerAttachmentDto.authorPerson = string.IsNullOrEmpty(createdByUidNode) ? "System" : createdByUidNode;
            partnerAttachmentDto.dateCreated = getNodeValue(attachmentNode, "FileDate");

            // Common Well
            partnerAttachmentDto.authorInstitution = getOrgName();
            // The "s" format gives a sortable ISO 8601 time with no offset. UtcNow plus the
            // appended Z makes the value a correct UTC timestamp.
            partnerAttachmentDto.startTime = DateTime.UtcNow.ToString("s") + "Z";
            partnerAttachmentDto.generatedDocument = false;
            partnerAttachmentDto.practiceSettingCode = "General medicine";
            // The fallback type applies only when AttachmentType is absent; an empty element
            // yields an empty typeCode.
            partnerAttachmentDto.typeCode = getNodeValue(attachmentNode, "AttachmentType") ?? "Discharge summarization note";


            return partnerAttachmentDto;
        }

        PartnerAttachmentDto MapVisitNode(XmlNode visitNode)
        {
            var attachmentDto = new PartnerAttachmentDto
            {
                documentId = getNodeValue(visitNode, "VisitUid") + "_Visit_" + getOrgOid(),
                documentType = "XML",
                mimeType = MimeTypes.XML,
                patientId = new Guid(getNodeValue(visitNode, "PatientUid")),
                authorPerson = "System"
            };

            // VisitDate is copied verbatim into both title and dateCreated, in whatever format the
            // feed uses.
            var visitDate = getNodeValue(visitNode, "VisitDate");
            attachmentDto.title = "CCDA for Visit - " + visitDate;
            attachmentDto.dateCreated = visitDate;

            // Common Well
            attachmentDto.authorInstitution = getOrgName();
            attachmentDto.startTime = DateTime.UtcNow.ToString("s") + "Z";
            attachmentDto.generatedDocument = true;
            attachmentDto.practiceSettingCode = "General medicine";
            attachmentDto.typeCode = "Continuty of Care Document";

            return attachmentDto;
        }

        public string getNodeValue(XmlNode baseNode, string innerNodeName) 
        {
            // SelectSingleNode treats the name as a relative XPath, so only a direct child element
            // with that name matches. The null-conditional returns null when the child is absent.
            return baseNode.SelectSingleNode(innerNodeName)?.InnerText;
        }

        /// <summary>
        /// documentType keeps the raw extension while the comparison uses a normalised copy. For
        /// example, ".Pdf" loses every dot and is upper-cased to "PDF", which maps to
        /// MimeTypes.PDF. Unrecognised extensions come back with supportedType false and no
        /// mimeType set.
        /// </summary>
        public PartnerAttachmentDto setType(string fileType, out bool supportedType)
        {
            var partnerAttachmentDto = new PartnerAttachmentDto {documentType = fileType};
            supportedType = true;
            fileType = fileType.Replace(".", string.Empty);
            fileType = fileType.ToUpper();

            if (fileType == "PDF")
            {
                partnerAttachmentDto.mimeType = MimeTypes.PDF;
                return partnerAttachmentDto;
            }

            if (fileType == "XML" || fileType == "CCD")
            {
                partnerAttachmentDto.mimeType = MimeTypes.XML;
                return partnerAttachmentDto;
            }

            if (fileType == "GIF")
            {
                partnerAttachmentDto.mimeType = MimeTypes.GIF;
                return partnerAttachmentDto;
            }

            if (fileType == "JPEG" || fileType == "JPG")
            {
                partnerAttachmentDto.mimeType = MimeTypes.JPEG;
                return partnerAttachmentDto;
            }

            if (fileType == "TIFF")
            {
                partnerAttachmentDto.mimeType = MimeTypes.TIFF;
                return partnerAttachmentDto;
            }

            if (fileType == "DICOM" || fileType == "DCM")
            {
                partnerAttachmentDto.mimeType = MimeTypes.DICOM;
                return partnerAttachmentDto;
            }

            supportedType = false;

            return partnerAttachmentDto;
        }

        /// <summary>
        /// Builds creation arguments for the CCDA section of one patient. The creator type is
        /// located by its assembly-qualified name at run time rather than referenced directly.
        /// </summary>
        private Cat1GeneratedDocument GenerateCcda(Neo.Core.ObjectContext objectContext, Guid patientId, Guid visitId, string purpose)
        {
            var creationArgs = new Cat1DocumentCreationArguments(SystemGuid.ListRuleMeasureCcdaCcdDocumentTypeUid, purpose, true, true)
            {
                CdaSectionUid = SystemGuid.CdaSectionCcda,
                PatientUid = patientId
            };

            // Guid.Empty means no visit was given, and VisitUid is left unset.
            if (visitId != Guid.Empty) 
            { 
                creationArgs.VisitUid = visitId;
            }

            var documentCreator = (ICat1DocumentCreator) TypeResolver.CreateInstance("PQRSUtil.Cat1.Cat1DocumentCreator, PQRSUtil");
            return documentCreator.GenerateCat1Document(objectContext ,creationArgs, string.Empty);
        }

        /// <summary>
        /// The return value is either the generated document or the error text, and callers must
        /// read error to know which. Any non-empty Errors string counts as failure, even if a
        /// document was also produced.
        /// </summary>
        public string CreateCCDA(Guid patientId, Guid visitId, out bool error)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("Generate CCDA").AuditDescription("Generating CCDA for Patient: " + patientId))
            {
                var cat1Document = GenerateCcda(objectContext, patientId, visitId, "DataExchange");
                var errorMessage = cat1Document.Errors;
                error = !string.IsNullOrEmpty(errorMessage);
                var ccdaString = cat1Document.Document;
                return error ? errorMessage : ccdaString;
            }
        }

        public string getAttachmentName(Guid attachmentUid, Neo.Core.ObjectContext oc)
        {
            var attachmentFactory = new AttachmentFactory(oc);

            // FindUnique looks the attachment up by AttachmentUid, and the name then follows the
            // same fallback order as the other overloads.
            var attachment = attachmentFactory.FindUnique("AttachmentUid={0}", attachmentUid);

            return getAttachmentName(attachment);
        }

        public string getAttachmentName(Attachment a)
        {
            // Uses null-coalescing only, so an empty FileName is returned as is rather than
            // falling back to Name.
            return a.FileName ?? a.Name ?? "Un-named File";
        }
        public string getAttachmentName(string fileName, string name)
        {
            return fileName ?? name ?? "Un-named File";
        }

        /// <summary>
        /// Returns the uid of the first attachment of the export type found in any attachment group
        /// linked to the visit. If none exists, it creates a group, an attachment and a link row
        /// that ties the group to the visit and patient, all in the caller's context. Nothing is
        /// saved here, so the caller must call SaveChanges on oc for them to persist.
        /// </summary>
        public Guid getAttachment(Visit visit, Neo.Core.ObjectContext oc)
        {
           var attachmentFactory = new AttachmentFactory(oc);
           var groupAttachmentFactory = new AttachmentGroupFactory(oc);
           var relAttachmentGroupFactory = new RelAttachmentGroupFactory(oc);

            // A null collection and an empty one both fall through to creating new records.
            if (visit.RelAttachmentGroupVisit != null && visit.RelAttachmentGroupVisit.Count > 0)
            {
                foreach (var relAttachmentGroup in visit.RelAttachmentGroupVisit)
                {
                    if (relAttachmentGroup.AttachmentGroup != null && relAttachmentGroup.AttachmentGroup.AttachmentAttachmentGroup != null && relAttachmentGroup.AttachmentGroup.AttachmentAttachmentGroup.Count > 0)
                    {
                        foreach (var attachment in relAttachmentGroup.AttachmentGroup.AttachmentAttachmentGroup)
                        {
                            if (attachment.AttachmentTypeUid == SystemGuid.AttachmentType_CCDCDataExchangExport)
                            {
                                return attachment.AttachmentUid;
                            }
                        }
                    }
                }
            }

            var newAttachmentGroup = groupAttachmentFactory.CreateObject();
            newAttachmentGroup.AttachmentTypeUid = SystemGuid.AttachmentType_CCDCDataExchangExport;
            newAttachmentGroup.Name = "CCDA document exchange";
            newAttachmentGroup.Notes = "CCDA for document API";

            var newAttachment = attachmentFactory.CreateObject();
            newAttachment.AttachmentGroupUid = newAttachmentGroup.AttachmentGroupUid;
            // Slashes in the short date are replaced with dashes, so the file name carries no
            // slash. The date format itself depends on the current culture.
            newAttachment.FileName = "CCDA for Visit - " + visit.VisitDate.ToShortDateString().Replace("/", "-");
            newAttachment.FileExtension = ".xml";
            newAttachment.AttachmentContentType = ".xml";
            newAttachment.Notes = "CCDA for document API";
            newAttachment.AttachmentTypeUid = SystemGuid.AttachmentType_CCDCDataExchangExport;
            newAttachment.DisplayOrder = 1;

            var newRelAttachmentGroup = relAttachmentGroupFactory.CreateObject();
            newRelAttachmentGroup.AttachmentGroupUid = newAttachmentGroup.AttachmentGroupUid;
            newRelAttachmentGroup.VisitUid = visit.VisitUid;
            newRelAttachmentGroup.PersonUid = visit.PersonUid;        

            return newAttachment.AttachmentUid;
        }

        private Guid GetAttachmentGroupUid(Attachment attachment)
        {
            // A missing attachment yields Guid.Empty, so the audit is still written, just without
            // a group link.
            if (attachment == null)
                return Guid.Empty;

            return attachment.AttachmentGroupUid;
        }

        /// <summary>
        /// Opens its own context and looks up the patient, the integration partner with a fixed
        /// name and the shared attachment. It then writes one disclosure audit through the injected
        /// creator and saves. patientId must match a person and the named partner must exist, since
        /// both results are dereferenced.
        /// </summary>
        public void SaveDocumentRelease(string requesterName, string requesterOrg, PartnerAttachmentDto attachmentDto, Guid attachmentUidShared)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("Recording record disclose audit").AuditDescription("Recording record disclose audit")) 
            {
                // One timestamp is reused for both DisclosureDate and RequestedDate, so the two
                // match exactly.
                var currentDate = DateTime.UtcNow;
                var personFactory = new PersonFactory(oc);
                var person = personFactory.FindUnique("PersonUid={0}", attachmentDto.patientId);

                var listIntegrationPartnerFactory = new ListIntegrationPartnerFactory(oc);
                var listIntegrationPartners = listIntegrationPartnerFactory.FindUnique("Name={0}", "CommonWell");

                var attachmentFactory = new AttachmentFactory(oc);
                var attachment = attachmentFactory.FindUnique("AttachmentUid={0}", attachmentUidShared);

                var data = new RecordDisclosureAuditCreationData(listIntegrationPartners.IntegrationPartnerUid, "Integration Partner API")
                {
                    DisclosureDate = currentDate,
                    PatientUid = person.PersonUid,
                    DisclosedTo = requesterName,
                    DisclosedToDescription = requesterOrg + " - " + requesterName,
                    DisclosureDescription = "Patient: " + person.FullName + " Address: " + person.Address1.FullAddress + " Disclosed Document to Requester:" + requesterName + " Org:" + requesterOrg,
                    DisclosureReason = "Integration Partner Request",
                    AttachmentGroupUid = GetAttachmentGroupUid(attachment),
                    DocumentName = attachmentDto.title,
                    RequestedDate = currentDate
                };
                _recordDisclosureAuditCreator.CreateAudit(oc, data);

                // This save commits the audit data written into oc.
                oc.SaveChanges(true);
            }
        }

        /// <summary>
        /// Invalid base64 makes Convert.FromBase64String throw FormatException instead of returning
        /// false. The decoded bytes are read as UTF-8. On success errorMessage is empty.
        /// </summary>
        public bool VerifyBase64Token(string base64token, out string errorMessage)
        {
            var xmlContent = Encoding.UTF8.GetString(Convert.FromBase64String(base64token));

            errorMessage = string.Empty;
            if (string.IsNullOrEmpty(xmlContent) || !VerifyXml(xmlContent))
            {
                errorMessage = "Assertion was empty or Token failed to verify";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Uses the first X509Certificate, Reference and Signature elements found anywhere in the
        /// document. If any of them is missing, the method throws rather than returning false.
        /// </summary>
        public bool VerifyXml(string xml)
        {
            var xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(xml);

            var cert = new System.Security.Cryptography.X509Certificates.X509Certificate2(Convert.FromBase64String(xmlDoc.GetElementsByTagName("X509Certificate")[0].InnerText));
            var rsaKey = (System.Security.Cryptography.RSACryptoServiceProvider)cert.PublicKey.Key;

            var signatureBlock = xmlDoc.GetElementsByTagName("Signature");

            var referenceUri = xmlDoc.GetElementsByTagName("Reference")[0].Attributes["URI"].Value;

            if (!string.IsNullOrEmpty(referenceUri))
            {
                // A URI starting with '#' names an element by ID: "#abc" refers to the Assertion
                // whose ID attribute is "abc". Only on that match is the document reloaded as the
                // Assertion alone, so the reference resolves against it. An empty URI or a
                // non-matching ID leaves the whole document in place.
                if (referenceUri.Substring(0, 1) == "#") //Document contains reference is internally. Example #xyz.
                {
                    var xmlIDNode = xmlDoc.GetElementsByTagName("Assertion")[0];

                    if (xmlIDNode!=null && xmlIDNode.Attributes["ID"].Value == referenceUri.Substring(1) )
                    {
                        xmlDoc.LoadXml(xmlIDNode.OuterXml);
                    }
                }
            }

            var signedXml = new SignedXml(xmlDoc);

            signedXml.LoadXml((XmlElement)signatureBlock[0]);

            // With verifySignatureOnly false, CheckSignature also validates the certificate
            // itself. A correct signature with a certificate that fails validation therefore
            // returns false.
            return signedXml.CheckSignature(cert, false);
        }
    }
}
