/*
 * Data shapes for integration partners and health information exchange. Document references,
 * patients and partner attachments describe exchanged documents. Partner, login and parameter
 * shapes carry connection details and credentials. ErrorDto<T> wraps any response with an error
 * flag and text. String constant classes name login result codes, document formats and a pregnancy
 * code. Several partial classes add members to the CommonWell resource shapes in this namespace.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.FNC.Dx;
using AppService.Core.Models.Identity;
using AppService.Core.Models.IntegrationPartners.SureScripts.JsonObjects;
using AppService.Core.Models.Security;

namespace AppService.Core.Models.IntegrationPartners
{
    public partial class CallarexObject
    {
        public string URL { get; set; }
        public string assigningAuth { get; set; }
        public string clientApplicationId { get; set; }
        public string localIP { get; set; }
        public string localMachine { get; set; }
        public string loggedInUser { get; set; }
        public string patientID { get; set; }
        public string patientIDType { get; set; }
        public string userName { get; set; }
    }

    public partial class DocumentInfo
    {
        public string Action { get; set; }
    }

    public partial class DocumentReferenceDto
    {
        public Guid? AttachmentUid { get; set; }
        public bool Completed { get; set; }
        public string Creator { get; set; }
        /// <summary>
        /// A string, not a date, so its format is whatever the sender wrote.
        /// </summary>
        public string DateCreated { get; set; }
        public string Id { get; set; }
        public string Name { get; set; }
        public string ProviderName { get; set; }
        public Guid ProviderUid { get; set; }
        /// <summary>
        /// An unset status is Approve, the enum's first member, because enums default to 0.
        /// </summary>
        public HIEDocumentStatus Status { get; set; }
        public string Type { get; set; }
        public string Url { get; set; }
    }

    public partial class ErrorDto<T>
    {
        /// <summary>
        /// Error and ErrorText travel beside Response, which stays default(T) when unset.
        /// </summary>
        public bool Error { get; set; }
        public string ErrorText { get; set; }
        public T Response { get; set; }
    }

    public partial class FinancialCenterNode
    {
        public string ClearGageID { get; set; }
        /// <summary>
        /// A string property named Guid, not a System.Guid value.
        /// </summary>
        public string Guid { get; set; }
        public string Key { get; set; }
        public string Name { get; set; }
        public string Password { get; set; }
        public string Username { get; set; }
    }

    public partial class HIEPartnerDto
    {
        public Guid IntegrationPartnerUid { get; set; }
        public string Name { get; set; }
    }

    public partial class HIEPatientDto
    {
        /// <summary>
        /// An array that stays null when unset.
        /// </summary>
        public DocumentReferenceDto[] Documents { get; set; }
        public bool HasNewDocuments { get; set; }
        public Guid IntegrationPartnerUid { get; set; }
        public string PatientId { get; set; }
        public Guid PatientUid { get; set; }
        public string ProviderName { get; set; }
        public Guid ProviderUid { get; set; }
    }

    public partial class IntegrationPartnerDto
    {
        public bool AllowAccess { get; set; }
        public IEnumerable<string> ClientFeatures { get; set; }
        public string ClientId { get; set; }
        public string DeviceId { get; set; }
        public bool IsActive { get; set; }
        public bool IsEnabled { get; set; }
        public Guid PartnerId { get; set; }
        public string PartnerName { get; set; }
        public string Password { get; set; }
        public TypeDto Type { get; set; }
        /// <summary>
        /// An unset value is that enum's zero value.
        /// </summary>
        public DralanoUserType UserType { get; set; }
    }

    public partial class IntegrationPartnerLoginInfoDto
    {
        public IntegrationPartnerLoginInfoDto()
        {
        }

        public IntegrationPartnerLoginInfoDto(IntegrationPartnerLoginResultDto result)
        {
        }

        public string ErrorCode { get; set; }
        public IEnumerable<string> SupportedFeatures { get; set; }
    }

    public partial class LinkChange
    {
    }

    /// <summary>
    /// String codes rather than an enum; each value spells the constant's own name.
    /// </summary>
    public static class LoginResultCode
    {
        public const string PartnerNotFound = "PartnerNotFound";
    }

    public static class MimeTypes
    {
        /// <summary>
        /// The values are upper-case format names, not MIME strings; code must compare them with
        /// these exact spellings.
        /// </summary>
        public const string DICOM = "DICOM";
        public const string GIF = "GIF";
        public const string JPEG = "JPEG";
        public const string PDF = "PDF";
        public const string TIFF = "TIFF";
        public const string XML = "XML";
    }

    public partial class ParametersDTO
    {
        public string clientID { get; set; }
        public string environment { get; set; }
        public string key { get; set; }
        public string name { get; set; }
        public string password { get; set; }
        /// <summary>
        /// The only Guid here, so Guid.Empty when unset; the other fields are strings.
        /// </summary>
        public Guid patientUid { get; set; }
        public string planId { get; set; }
        public string prodUrl { get; set; }
        public string subscriptionId { get; set; }
        public string typeOfCall { get; set; }
        public string username { get; set; }
    }

    public partial class PartnerAttachmentDto
    {
        public string authorInstitution { get; set; }
        public string authorPerson { get; set; }
        /// <summary>
        /// Dates and times in this class (dateCreated, startTime) are strings, and document is a
        /// string too.
        /// </summary>
        public string dateCreated { get; set; }
        public string document { get; set; }
        public string documentId { get; set; }
        public string documentType { get; set; }
        public bool generatedDocument { get; set; }
        public string mimeType { get; set; }
        public Guid patientId { get; set; }
        public string practiceSettingCode { get; set; }
        public string startTime { get; set; }
        public string title { get; set; }
        public string typeCode { get; set; }
    }

    public partial class PatientLinkChange
    {
        /// <summary>
        /// Adds the assurance level to PatientLinkChange, next to its patient address.
        /// </summary>
        public string assuranceLevel { get; set; }
    }

    public partial class PatientOptionsDto
    {
        /// <summary>
        /// Stays null when unset; the two Guids default to Guid.Empty.
        /// </summary>
        public List<Guid> IntegrationPartnerUids { get; set; }
        public Guid PatientUid { get; set; }
        public Guid ProviderUid { get; set; }
    }

    public partial class PatientResponse
    {
    }

    public partial class PersonResponse
    {
        public string lola { get; set; }
    }

    public static class PregnancyConstants
    {
        /// <summary>
        /// The value spells the constant's name.
        /// </summary>
        public const string GA_UNK = "GA_UNK";
    }

    public partial class ViewDocumentDto
    {
        /// <summary>
        /// The document and its type as strings, the same types as PartnerAttachmentDto uses.
        /// </summary>
        public string document { get; set; }
        public string mimeType { get; set; }
    }
}
