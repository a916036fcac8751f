/*
 * Declares integration partner contracts: CCDA validation in two forms, HIE partner lookup with
 * document persistence, and a patient document repository that lists, previews, downloads and
 * processes documents. IHIEPartnerRepository is partial, so the members declared here combine with
 * the GetHIEPatient overloads in IntegrationPartner BusinessObjectMembers.cs to form one
 * interface.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using AppService.Core.Models.CCDS.Validation;
using AppService.Core.Models.Fhir.Resources;
using AppService.Core.Models.Fhir.Structures;
using AppService.Core.Models.IntegrationPartners;
using FrameworkBO.Util.ChartDocParsing;

namespace AppService.Core.Repositories.IntegrationPartner
{
    public interface ICCDARepository
    {
        void Setup(FrameworkBO.Util.CorepointCertificateUtil certificateUtil);

        /// <summary>
        /// Takes the raw content bytes together with a resource string and a file name, and returns
        /// the response inside ErrorDto. ICCDAValidationRepository instead takes only an attachment
        /// id and returns the response without a wrapper.
        /// </summary>
        ErrorDto<AppService.Core.Models.CCDS.Validation.CCDAValidationResponse> Validate(string resource, byte[] content, string fileName);
    }

    public interface ICCDAValidationRepository
    {
        CCDAValidationResponse Validate(Guid attachmentUid);
    }

    public partial interface IHIEPartnerRepository
    {
        HIEPartnerDto GetHIEPartner(Guid integrationPartnerUid);
        List<HIEPartnerDto> GetHIEPartners(List<Guid> integrationPartnerUids);
        bool SavePatient(List<HIEPatientDto> patientData);
        /// <summary>
        /// Both of these members take the caller's Neo.Core.ObjectContext, so the read of existing
        /// documents and the save of new ones can run in one context that the caller supplies.
        /// </summary>
        global::System.Collections.Generic.List<global::AppService.Core.Models.IntegrationPartners.DocumentReferenceDto> GetPartnerExistingDocuments(global::Neo.Core.ObjectContext context, global::System.Guid patientUid, global::System.Guid integrationPartnerUid);
        void SavePartnerDocuments(global::Neo.Core.ObjectContext context, global::System.Guid hiePatientUid, global::System.Guid hieProviderUid, global::System.Collections.Generic.List<global::AppService.Core.Models.IntegrationPartners.DocumentReferenceDto> documents);
    }

    public interface ISureScriptsRLERepository
    {
        HIEPatientDto GetHIEPatient(Guid patientUid);
        string GetPatientId(Guid patientUid);
        List<DocumentReferenceDto> GetPatientDocumentList(Guid patientUid);
        List<DocumentReferenceDto> GetPatientDocumentList(Guid patientUid, string patientIdentifier);
        List<DocumentReferenceDto> GetPatientExistingDocumentList(Guid patientUid);
        ViewDocumentDto PreviewDocument(HIEPatientDto dto);
        List<DocumentReferenceDto> LoadPartnerDocuments(string patientIdentifier);
        byte[] DownloadDocument(PatientResource patientResource);
        bool SetPatientDocumentStatus(HIEPatientDto options);
        HIEPatientDto ProcessPatientDocuments(HIEPatientDto patientDto);
        HIEPatientDto ProcessDocuments(HIEPatientDto patientDto);
        bool CheckPatientDocuments(Guid patientUid);
        /// <summary>
        /// start and end default to null, so callers may omit the date range. As with any C#
        /// default value, the one applied is taken from the type the call is made through.
        /// </summary>
        Bundle GetDocumentList(Guid patientId, bool longCCDA, DateTime? start = null, DateTime? end = null);
        Binary GetDocument(string attachmentId, string requesterName, string requesterOrg, bool base64 = true);
        string display(XmlDocument documentToDisplay, XMLChartDocumentType docType);
    }
}
