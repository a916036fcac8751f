/*
 * Carries data exchanged with external callers: attachment and document uploads, lookup entries
 * for document types and message urgencies, patient, user and visit search criteria and results,
 * and visit orders and referrals. The classes are partial data holders. A document upload arrives
 * either as a raw DocumentData string or as a typed Root whose uid lists cover observation orders,
 * patients, referrals and visits.
 */
using System;
using System.Collections.Generic;

namespace AppService.Core.Models.External
{
    public partial class AttachmentExternalDto
    {
        public Guid GroupUid { get; set; }
    }

    public partial class AttachmentExternalJsonDto
    {
        public string ErrorMessage { get; set; }
        /// <summary>
        /// Message is a list of strings, so one response can carry several messages next to a
        /// single ErrorMessage.
        /// </summary>
        public List<string> Message { get; set; }
    }

    public partial class DocumentTypeDto
    {
        /// <summary>
        /// Lookup entries pair a Guid with an ExternalID string and a name; NeedsApproval defaults
        /// to false.
        /// </summary>
        public Guid AttachmentTypeUid { get; set; }
        public string ExternalID { get; set; }
        public string Name { get; set; }
        public bool NeedsApproval { get; set; }
        public string Notes { get; set; }
    }

    public partial class DocumentUploadDto
    {
        public string Document { get; set; }
        /// <summary>
        /// Text form of the upload data; DocumentUploadJsonDto carries the same Document with its
        /// data already as an object.
        /// </summary>
        public string DocumentData { get; set; }
    }

    public partial class DocumentUploadJsonDto
    {
        public string Document { get; set; }
        public DocumentUploadJsonDataDto DocumentData { get; set; }
    }

    public partial class DocumentUploadJsonDataDto
    {
        public DocumentUploadJsonRootDto Root { get; set; }
    }

    public partial class DocumentUploadJsonRootDto
    {
        /// <summary>
        /// Single ids here are strings while the target lists hold Guids, so each string must parse
        /// as a Guid before use.
        /// </summary>
        public string AttachmentTypeUid { get; set; }
        public string CurrentUserUid { get; set; }
        public string Filename { get; set; }
        public string Filetype { get; set; }
        public string MessageUrgencyFlag { get; set; }
        public string MessageUrgencyUid { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// None of these lists is initialized, so each is null unless the sender provides it.
        /// </summary>
        public List<Guid> ObservationOrderUids { get; set; }
        public List<Guid> PatientUids { get; set; }
        public List<Guid> ReferralUids { get; set; }
        /// <summary>
        /// A list of strings despite the singular name, so more than one reviewer id may come in.
        /// </summary>
        public List<string> ReviewerUid { get; set; }
        public string UserGroupUid { get; set; }
        public List<Guid> VisitUids { get; set; }
    }

    public partial class LogInfoDto
    {
        public string Location { get; set; }
    }

    public partial class MessageUrgencyDto
    {
        public string ExternalID { get; set; }
        public Guid MessageUrgencyUid { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
    }

    public partial class OrderExternalDto
    {
        public DateTime OrderDate { get; set; }
        public string OrderDescription { get; set; }
        public string OrderProcedureCode { get; set; }
        public string OrderProcedureExternalID { get; set; }
        public Guid OrderUid { get; set; }
        public Guid VisitSPUid { get; set; }
    }

    public partial class PatientDemographicsExternalDto
    {
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public DateTime? Birthdate { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string FirstName { get; set; }
        public string FullName { get; set; }
        public string Gender { get; set; }
        /// <summary>
        /// Defaults to false, so a patient not marked reads as active.
        /// </summary>
        public bool Inactive { get; set; }
        public string LastName { get; set; }
        public string MedicalRecordNumber { get; set; }
        public string MiddleName { get; set; }
        public string PatientID { get; set; }
        public Guid PatientUid { get; set; }
        public string Phone { get; set; }
        public string PhoneType { get; set; }
        public string SocialSecurityNumber { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
    }

    public partial class PatientDemographicsSearchExternalDto
    {
        /// <summary>
        /// Every criterion is optional: the strings may be null and Birthdate is nullable.
        /// </summary>
        public DateTime? Birthdate { get; set; }
        public string MedicalRecordNumber { get; set; }
        public string PatientFirstName { get; set; }
        public string PatientId { get; set; }
        public string PatientLastName { get; set; }
        public string SocialSecurityNumber { get; set; }
    }

    public partial class PrmUserDto
    {
        public string Email { get; set; }
        public string ExternalID { get; set; }
        public string FirstName { get; set; }
        public string FullName { get; set; }
        public string LastName { get; set; }
        public string Login { get; set; }
        public string MiddleName { get; set; }
        public Guid UserUid { get; set; }
    }

    public partial class PrmUserSearchDto
    {
        public string ExternalId { get; set; }
        public string UserEmail { get; set; }
        public string UserFirstName { get; set; }
        public string UserLastName { get; set; }
        public string Username { get; set; }
    }

    public partial class ReferralExternalDto
    {
        /// <summary>
        /// Not nullable, so an unset appointment date reads as DateTime.MinValue.
        /// </summary>
        public DateTime AppointmentDate { get; set; }
        public string Notes { get; set; }
        public Guid PatientProviderRelationshipUid { get; set; }
        public Guid PatientReferralUid { get; set; }
        public Guid ReferralTrackingStatusUid { get; set; }
        public Guid ReferredByProviderUid { get; set; }
        public Guid VisitProcedureUid { get; set; }
        public Guid VisitUid { get; set; }
    }

    public partial class VisitExternalDto
    {
        public List<OrderExternalDto> Orders { get; set; }
        /// <summary>
        /// Typed as IEnumerable while Orders is a List, so it may be a deferred sequence that runs
        /// again on each enumeration.
        /// </summary>
        public IEnumerable<ReferralExternalDto> Referrals { get; set; }
        public DateTime VisitDate { get; set; }
        public string VisitProvider { get; set; }
        public Guid VisitUid { get; set; }
    }

    public partial class VisitSearchExternalDto
    {
        /// <summary>
        /// The date and id filters are nullable, so each can be left open; isOpen is a plain bool
        /// and always has a value, false by default.
        /// </summary>
        public DateTime? EndDate { get; set; }
        public Guid? PatientUid { get; set; }
        public Guid? ProviderUid { get; set; }
        public DateTime? StartDate { get; set; }
        public bool isOpen { get; set; }
    }
}
