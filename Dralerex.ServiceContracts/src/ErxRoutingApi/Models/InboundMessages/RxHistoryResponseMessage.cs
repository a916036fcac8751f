/*
 * Message bodies of the inbound routing API. Response, refill, change, fill, status and verify
 * messages are built from shared parts such as Medication, Patient, Prescriber, Pharmacy, Address
 * and Phone. InboundRoutingMessage adds SPI, organization and prescriber external IDs to the
 * RoutingMessage base, and its generic subclass carries one body in Message. Many members carry
 * the Supplemental attribute, which tags them without changing their types. Address, Phone and
 * Pharmacy here are separate from the same-named types in the directory and eligibility
 * namespaces.
 */
using System;
using System.Collections.Generic;
using Dralerex.ServiceContracts.EnterpriseErx;

namespace Dralerex.ServiceContracts.ErxRoutingApi.Models.InboundMessages
{
    /// <summary>
    /// History reply with an optional response type, approved reason codes, a note and dispensed
    /// medications. StartDate and EndDate are non-nullable and default to DateTime.MinValue when
    /// not set.
    /// </summary>
    public class RxHistoryResponseMessage
    {
        public ResponseType? Type { get; set; }
        /// <summary>
        /// Reason codes are the MedHistoryRequestReason type, unlike the plain string denial codes
        /// of CancelRxResponseMessage.
        /// </summary>
        public List<MedHistoryRequestReason> ApprovedReasonCode { get; set; }
        public string Note { get; set; }
        public List<MedicationDispensed> MedicationDispensed { get; set; }
        public DateTime StartDate { get; set;}
        public DateTime EndDate { get; set;}       
    }



    /// <summary>
    /// Height and weight, each a Measurement that pairs a double value with a date.
    /// </summary>
    public class Observation
    {
        public Measurement Height { get; set; }
        public Measurement Weight { get; set; }
    }
    public class Measurement
    {
        public Double Value { get; set; }
        public DateTime Date { get; set; }
    }

    /// <summary>
    /// One allergy: a code, an adverse flag, a coded reaction and an optional severity.
    /// </summary>
    public class Allergy
    {
        public Coding Code { get; set; }
        public Boolean IsAdverse { get; set; }
        public Coding Reaction { get; set; }
        public AllergySeverity? Severity { get; set; }
    }

    /// <summary>
    /// Name-only person, used as a prescriber's agent in Prescriber.
    /// </summary>
    public class User
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
    }
    /// <summary>
    /// Status with an optional success status and a description. VerifyRequestMessage has the same
    /// two members.
    /// </summary>
    public class StatusRequestMessage
    {
        public MessageSuccessStatus? SuccessStatus { get; set; }
        public string Description { get; set; }
    }
    /// <summary>
    /// Abstract, so it is never created directly. It holds the identifiers shared by every inbound
    /// body, and InboundRoutingMessage&lt;T&gt; supplies the body.
    /// </summary>
    public abstract class InboundRoutingMessage : RoutingMessage
    {
        public string SPI { get; set; }
        public string OrganizationExternalID { get; set; }
        public string PrescriberExternalID { get; set; }
        /// <summary>
        /// Nullable, so an unset value stays distinct from false.
        /// </summary>
        [Supplemental]
        public bool? IsSurescriptsV6Xml { get; set; }
    }

    /// <summary>
    /// For example, InboundRoutingMessage&lt;RefillRequestMessage&gt; carries a refill request in
    /// Message next to the inherited identifiers.
    /// </summary>
    public class InboundRoutingMessage<T> : InboundRoutingMessage
    {
        public T Message { get; set; }
    }
    /// <summary>
    /// Payer, cardholder, group and policy identifiers, included by RxChangeRequestMessage as
    /// supplemental data.
    /// </summary>
    public class BenefitsCoordination
    {
        public string PayerID { get; set; }
        public string PayerName { get; set; }
        public string CardholderID { get; set; }
        public string GroupID { get; set; }
        public string BINLocationNumber { get; set; }
        public string ProcessorIdentificationNumber { get; set; }
        public string IndividualPolicyNumber { get; set; }
    }
    /// <summary>
    /// Reply to a cancellation with an optional response type, a note and denial reason codes as
    /// plain strings.
    /// </summary>
    public class CancelRxResponseMessage
    {
        public ResponseType? Type { get; set; }
        public string Note { get; set; }
        public List<string> DenialReasonCode { get; set; }
    }

    /// <summary>
    /// State is the StateAbbr enum rather than a two-character string, and no length annotations
    /// apply.
    /// </summary>
    public class Address
    {
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string City { get; set; }
        public StateAbbr? State { get; set; }
        public string ZipCode { get; set; }
    }
    /// <summary>
    /// Number as text with a PhoneType. There is no extension field or constructor.
    /// </summary>
    public class Phone
    {
        public string Number { get; set; }
        public PhoneType Type { get; set; }
    }
    /// <summary>
    /// Drug details shared by refill, change, fill and history messages.
    /// </summary>
    public class Medication
    {
        /// <summary>
        /// Byte? limits refills and package counts to 0 through 255, with null when not given.
        /// </summary>
        public Byte? NumberOfRefills { get; set; }
        [Supplemental]
        public Byte? NumberOfPackagesDispensed { get; set; }
        public string NationalDrugCode { get; set; }
        public Boolean IsSubstitutionAllowed { get; set; }
        public string DrugDescription { get; set; }
        public string SigText { get; set; }
        public DateTime? LastFillDate { get; set; }
        public DateTime? WrittenDate { get; set; }
        public int? RxCui { get; set; }
        public RxNormTermType? RxCuiType { get; set; }
        public string Strength { get; set; }
        [Supplemental]
        public StrengthForm? StrengthForm { get; set; }
        [Supplemental]
        public StrengthUnitOfMeasure? StrengthUnitOfMeasure { get; set; }
        /// <summary>
        /// The dispense amount is decimal so fractional quantities are stored exactly. Its unit and
        /// qualifier are separate nullable enums.
        /// </summary>
        public UnitOfMeasure? RxUnitOfMeasure { get; set; }
        public decimal? RxDispenseAmount { get; set; }
        [Supplemental]
        public QuantityQualifier? RxDispenseQualifier { get; set; }
        public string NotesToPharmacy { get; set; }
        [Supplemental]
        public string PriorAuthorization { get; set; }
        [Supplemental]
        public int? DaysSupply { get; set; }
        [Supplemental]
        public Coding PrimaryDiagnosis { get; set; }
        [Supplemental]
        public Coding SecondaryDiagnosis { get; set; }
        [Supplemental]
        public MedicationType? Type { get; set; }
        public DeaClassCode? DeaClassCode { get; set; }
    }
    /// <summary>
    /// One dispensing record in a history reply, linking a medication to a patient, pharmacy,
    /// prescriber and the record's source.
    /// </summary>
    public class MedicationDispensed
    {
        public Medication Medication { get; set; }
        public Patient Patient { get; set; }
        public Pharmacy Pharmacy { get; set; }
        public Prescriber Prescriber { get; set; }
        public HistorySource Source { get; set; }

    }
    /// <summary>
    /// Store number and name, a phone list and an address, without the identifiers and length
    /// limits of the directory Pharmacy.
    /// </summary>
    public class Pharmacy
    {
        public string StoreNumber { get; set; }
        public string StoreName { get; set; }
        public List<Phone> PhoneNumbers { get; set; }
        public Address Address { get; set; }
    }
    /// <summary>
    /// Origin of a history entry as an optional type enum and a free-text description.
    /// </summary>
    public class HistorySource
    {
        public HistorySourceType? Type { get; set; }
        public string Description { get; set; }
    }
    /// <summary>
    /// PrescriberAgent is a User that holds only a name, and ClinicName is tagged Supplemental.
    /// </summary>
    public class Prescriber
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public List<Phone> PhoneNumbers { get; set; }
        public Address Address { get; set; }
        public string NPI { get; set; }
        public string DeaNumber { get; set; }
        public User PrescriberAgent { get; set; }
        [Supplemental]
        public string ClinicName { get; set; }
    }
    /// <summary>
    /// Gender is non-nullable and takes the enum's zero value when not set, while DateOfBirth may
    /// be null.
    /// </summary>
    public class Patient
    {
        public DateTime? DateOfBirth { get; set; }
        public string Email { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string MiddleName { get; set; }
        public List<Phone> PhoneNumbers { get; set; }
        public Address Address { get; set; }
        public Gender Gender { get; set; }
    }
    /// <summary>
    /// Error with a code, description and description code, like ErxDirectoryError without the
    /// type.
    /// </summary>
    public class ErrorMessage
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public string DescriptionCode { get; set; }
    }
    /// <summary>
    /// Carries both Medication and MedicationPrescribed. Supervisor, prescriber, observation and
    /// allergies are tagged Supplemental.
    /// </summary>
    public class RefillRequestMessage 
    {
        [Supplemental]
        public Prescriber Supervisor { get; set; }
        [Supplemental]
        public Prescriber Prescriber { get; set; }
        [Supplemental]
        public Observation Observation { get; set; }
        [Supplemental]
        public List<Allergy> Allergies { get; set; }
        public Medication Medication { get; set; }
        public Medication MedicationPrescribed { get; set; }
        public Pharmacy Pharmacy { get; set; }
        public Patient Patient { get; set; }
    }
    /// <summary>
    /// MedicationRequested is a list beside the single Medication, and most context members,
    /// including the change type and reason text, are tagged Supplemental.
    /// </summary>
    public class RxChangeRequestMessage
    {
        [Supplemental]
        public RxChangeType? Type { get; set; }
        [Supplemental]
        public List<PrescriberAuthorizationType> PrescriberAuthorizations { get; set; }
        [Supplemental]
        public Prescriber Supervisor { get; set; }
        [Supplemental]
        public Prescriber Prescriber { get; set; }
        public Patient Patient { get; set; }
        public Medication Medication { get; set; }
        public Pharmacy Pharmacy { get; set; }
        [Supplemental]
        public BenefitsCoordination BenefitsCoordination { get; set; }
        [Supplemental]
        public Observation Observation { get; set; }
        [Supplemental]
        public List<Allergy> Allergies { get; set; }
        public List<Medication> MedicationRequested { get; set; }
        
        [Supplemental]
        public string ChangeReasonText { get; set; }

       

    }
    /// <summary>
    /// Fill report with MedicationPrescribed and Medication, the patient, an optional FillStatus
    /// and a free-text note.
    /// </summary>
    public class RxFillRequestMessage
    {
        public Medication MedicationPrescribed { get; set; }
        public Medication Medication { get; set; }
        public Patient Patient { get; set; }
        public FillStatus? FillStatus { get; set; }
        public string FillStatusNote { get; set; }
    }
    /// <summary>
    /// Same shape as StatusRequestMessage: an optional success status and a description.
    /// </summary>
    public class VerifyRequestMessage
    {
        public MessageSuccessStatus? SuccessStatus { get; set; }
        public string Description { get; set; }
    }
}
