/*
 * Plain data records passed between the shared services: clinic accounts, per-application
 * key/value settings, an EPCS drug check request and its results, stored messages with a wider
 * history view, and the routing input and outcome for a message. The drug check request groups a
 * customer, an optional facility, one Provider and a list of Medication, each naming its own
 * Pharmacy. ErxResponseData returns a list of MedicationResponse together with a call-level error
 * flag and the raw request and response XML. Apart from MessageHistory.DateInserted, every member
 * is an auto-property, so nothing is checked or defaulted here.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace Dralerex.ServiceContracts.SureScriptsService.Models.SharedColo
{
    public class Clinic
    {
        public int ID { get; set; }
        /// <summary>
        /// CustomerID is nullable, so a clinic can be recorded without a customer. FacilityKeys
        /// holds several GUID keys while FacilityID is a single string, and nothing here ties the
        /// two together.
        /// </summary>
        public Nullable<Guid> CustomerID { get; set; }
        public string LoginID { get; set; }
        public string Title { get; set; }
        public string SoftwareVersion { get; set; }
        public string Password { get; set; }
        public string PreviousPassword { get; set; }
        public string WebServiceName { get; set; }
        public string RegisteredIP { get; set; }
        public string OrganizationLabel { get; set; }
        public string OrganizationName { get; set; }
        public string SourceOrganizationId { get; set; }
        public List<Guid> FacilityKeys { get; set; }
        public string FacilityID { get; set; }
    }

    /// <summary>
    /// One setting, scoped by the Application and Key pair; this type does not enforce that the
    /// pair is unique.
    /// </summary>
    public class ColoConfigValue
    {
        public int ID { get; set; }
        public string Application { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }
        public DateTime LastModifiedDate { get; set; }
    }

    public class EPCSDrugCheck
    {
        public Guid CustomerId { get; set; }
        /// <summary>
        /// Only the facility is optional; CustomerId is a plain Guid and cannot be null.
        /// </summary>
        public Nullable<Guid> FacilityKey { get; set; }
        public Provider Provider { get; set; }
        public List<Medication> Medications { get; set; }
    }

    public class EpcsError
    {
        public string NPI { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorText { get; set; }
    }

    public class ErxResponseData
    {
        public List<MedicationResponse> Medications { get; set; }
        /// <summary>
        /// This call-level error flag and message are separate from the IsError on each
        /// MedicationResponse, so a reader has to look at both levels.
        /// </summary>
        public bool IsError { get; set; }
        public string ErrorMessage { get; set; }
        public string RequestXml { get; set; }
        public string ResponseXml { get; set; }
    }

    public class Medication
    {
        /// <summary>
        /// Because each medication carries its own pharmacy, one check can cover medications bound
        /// for different pharmacies.
        /// </summary>
        public Pharmacy Pharmacy { get; set; }
        public string DrugName { get; set; }
        public string FDBDispensableDrugId { get; set; }
        public string NdcId { get; set; }
    }

    public class MedicationResponse
    {
        public bool IsControlled { get; set; }
        public bool IsError { get; set; }
        public string Medication_ID { get; set; }
        public string Status { get; set; }
        public string ErrorMessage { get; set; }
        public string MessageId { get; set; }
        public string NdcId { get; set; }
        public IEnumerable<string> ValidationErrors { get; set; }
        public string DEASchedule { get; set; }
        public string Schedule { get; set; }
        public bool DEAScheduleSpecified { get; set; }
        public bool IsGHBRequired { get; set; }
        public bool IsNadeanRequired { get; set; }
        public string StatusMessage { get; set; }
        public string PharmacyNoteDescription { get; set; }
        public string PharmacyNotePrefix { get; set; }
        public DrugCheckResponseSourceLkup DrugCheckResponseSource { get; set; }
        public string DrFirstDrugCheckErrors { get; set; }
    }

    /// <summary>
    /// A stored message row. MessageHistory repeats these fields and adds prescriber and pharmacy
    /// details, the type and status ids, and customer and facility ids.
    /// </summary>
    public class Message
    {
        public int ID { get; set; }
        public string MessageID { get; set; }
        public string RelatedMessageID { get; set; }
        public DateTime DateInserted { get; set; }
        public string Text { get; set; }
        public string From { get; set; }
        public string To { get; set; }
        public string MessageType { get; set; }
        public string Status { get; set; }
        public string Description { get; set; }
        public string Patient { get; set; }
        public string PrescriberSPI { get; set; }
        public string PharmacyNCPDPID { get; set; }
        public int ClinicID { get; set; }
    }

    public class MessageHistory
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public string MessageID { get; set; }
        [DataMember]
        public string RelatedMessageID { get; set; }
        [DataMember]
        public string DateInserted { get { return DateInsertedDisplay.ToString(); } set { DateInsertedDisplay = DateTime.Parse(value); } }
        [DataMember]
        public DateTime DateInsertedDisplay { get; set; }
        [DataMember]
        public string Text { get; set; }
        [DataMember]
        public string From { get; set; }
        [DataMember]
        public string To { get; set; }
        [DataMember]
        public string MessageType { get; set; }
        [DataMember]
        public int MessageTypeID { get; set; }
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public int StatusTypeID { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string Patient { get; set; }
        [DataMember]
        public string Prescriber { get; set; }
        [DataMember]
        public string PrescriberSPI { get; set; }
        [DataMember]
        public string Pharmacy { get; set; }
        [DataMember]
        public string PharmacyNCPDPID { get; set; }
        [DataMember]
        public string StoreName { get; set; }
        [DataMember]
        public string StoreNumber { get; set; }
        [DataMember]
        public string Phone { get; set; }
        [DataMember]
        public string Fax { get; set; }
        [DataMember]
        public string AddressLine1 { get; set; }
        [DataMember]
        public string AddressLine2 { get; set; }
        [DataMember]
        public string City { get; set; }
        [DataMember]
        public string State { get; set; }
        [DataMember]
        public string Zip { get; set; }
        [DataMember]
        public int ClinicID { get; set; }
        [DataMember]
        public string CustomerID { get; set; }
        /// <summary>
        /// CustomerID is a string and CustomerIDGuid is a nullable Guid; nothing here keeps the two
        /// in step.
        /// </summary>
        [DataMember]
        public Nullable<Guid> CustomerIDGuid { get; set; }
        [DataMember]
        public string FacilityID { get; set; }
        /// <summary>
        /// MessageTypeList and StatusTypeList are the only two properties in this class without
        /// [DataMember].
        /// </summary>
        public string MessageTypeList { get; set; }
        public string StatusTypeList { get; set; }
    }

    /// <summary>
    /// Holds only a State, the one provider detail that EPCSDrugCheck carries.
    /// </summary>
    public class Provider
    {
        public string State { get; set; }
    }

    public class RoutingDetail
    {
        /// <summary>
        /// Identifies the same sender both by number (ClinicID) and by string (LoginID,
        /// FacilityID). The incoming message id is an int while the outbound id is a string.
        /// </summary>
        public Nullable<Guid> CustomerID { get; set; }
        public int ClinicID { get; set; }
        public string LoginID { get; set; }
        public string FacilityID { get; set; }
        public string EpcsFacilityKey { get; set; }
        public int OriginatingMessageID { get; set; }
        public string OutboundMessageID { get; set; }
        public string Message { get; set; }
        public Nullable<Guid> OrganizationID { get; set; }
    }

    public class RoutingResponseMessage
    {
        /// <summary>
        /// Success and Errors are set independently; nothing here forces Errors to be empty when
        /// Success is true.
        /// </summary>
        public bool Success { get; set; }
        public List<string> Errors { get; set; }
    }
}
