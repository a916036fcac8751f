/*
 * Defines the object model that XmlSerializer maps to and from prescription messages: an
 * RxMessage<T> root element named Message carries version attributes, a header and one body whose
 * concrete type T is picked by the caller from the RxMessageBody subclasses below. The classes are
 * plain data holders with public read-write members, so a message round-trips through
 * XmlSerializer without custom code. Some optional booleans and dates are nullable and paired with
 * ShouldSerialize methods, so an unset value is left out of the XML rather than written as nil. A
 * few body types add helper methods that turn coded fields into display text or pick one note from
 * the medications, reading only properties already filled in by deserialization.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Net;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    public partial class RxMessageCompare<T> where T : RxMessageBody
    {
    }

    /// <summary>
    /// XmlRoot fixes the root name as Message for every closed type, so RxMessage&lt;NewRx&gt; and
    /// RxMessage&lt;Status&gt; share one root element and the reader has to know T before
    /// deserializing, since the XML name does not say which body follows.
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "Message")]
    public class RxMessage<T> where T : RxMessageBody
    {
        public RxVersionInfo VersionInfo { get; set; }
        public RxMessageHeader Header { get; set; }
        /// <summary>
        /// Typed as T, so it is written as a Body element holding T's members; a null Body is
        /// simply omitted.
        /// </summary>
        public T Body { get; set; }
    }

    /// <summary>
    /// Version markers for the message: the six properties tagged XmlAttribute become attributes on
    /// the VersionInfo element, while the untagged ones become child elements, so moving a tag
    /// changes the XML shape readers expect.
    /// </summary>
    public class RxVersionInfo
    {
        [XmlAttribute]
        public string TransactionDomain { get; set; }
        [XmlAttribute]
        public string DatatypesVersion { get; set; }
        [XmlAttribute]
        public string TransportVersion { get; set; }
        [XmlAttribute]
        public string TransactionVersion { get; set; }
        [XmlAttribute]
        public string StructuresVersion { get; set; }
        [XmlAttribute]
        public string ECLVersion { get; set; }
        /// <summary>
        /// No XmlAttribute tag applies from here down, so these four are child elements.
        /// </summary>
        public string PAStructuresVersion { get; set; }
        /// <summary>
        /// The element name comes from the property name, so version and release stay lower-case in
        /// the XML; renaming them changes what is read and written.
        /// </summary>
        public string version { get; set; }
        public string release { get; set; }
        public string HighestVersionSupported { get; set; }
    }

    /// <summary>
    /// Routing and tracking data for one message: sender and receiver ids with qualifiers, message
    /// ids, send time, and nested classes for the structured security, signature, mailbox and
    /// order-group blocks.
    /// </summary>
    public class RxMessageHeader
    {
        public string To { get; set; }
        public string ToQualifier { get; set; }
        public string From { get; set; }
        public string FromQualifier { get; set; }
        public string MessageID { get; set; }
        public string RelatesToMessageID { get; set; }
        public DateTime? SentTime { get; set; }
        public RxSenderSoftware SenderSoftware { get; set; }
        public bool? TestMessage { get; set; }
        /// <summary>
        /// XmlSerializer calls this before writing TestMessage; returning false when no value is
        /// set keeps the element out, so an absent flag stays absent after a round trip.
        /// </summary>
        public bool ShouldSerializeTestMessage()
        {
            return TestMessage.HasValue;
        }
        public string PrescriberOrderNumber { get; set; }
        public string RxReferenceNumber { get; set; }
        public string TertiaryIdentifier { get; set; }
        public RxDigitalSignature DigitalSignature { get; set; }
        public RxSecurity Security { get; set; }
        public RxMailbox Mailbox { get; set; }
        public RxOrderGroup PrescriberOrderGroup { get; set; }
        public RxOrderGroup RxReferenceOrderGroup { get; set; }
        /// <summary>
        /// A jagged array, which XmlSerializer writes as nested array elements, one per inner
        /// array; many classes in this model carry an Extension of the same shape.
        /// </summary>
        public string[][] Extension { get; set; }
        public bool? MessageIndicatorFlag { get; set; }
        public RxReferenceNumberType OtherReferenceNumber { get; set; }
        public bool? ReturnReceipt { get; set; }

        /// <summary>
        /// Each recipient is an id with its qualifier; a null array leaves the element out.
        /// </summary>
        public RxRecipient[] FromRecipient { get; set; }
        public RxRecipient[] ToRecipient { get; set; }


        /// <summary>
        /// Identifies the sending software as developer, product and version strings plus
        /// extensions.
        /// </summary>
        public class RxSenderSoftware
        {
            public string SenderSoftwareDeveloper { get; set; }
            public string SenderSoftwareProduct { get; set; }
            public string SenderSoftwareVersionRelease { get; set; }
            public string[][] Extension { get; set; }
        }

        /// <summary>
        /// Credentials and party ids for the header: a user-name token and separate sender and
        /// receiver identifications that share one class.
        /// </summary>
        public class RxSecurity
        {
            public RxUserNameToken UsernameToken { get; set; }
            public RxSecurityIdentification Sender { get; set; }
            public RxSecurityIdentification Receiver { get; set; }

            public string[][] Extension { get; set; }

            /// <summary>
            /// Username, password, nonce and creation time; Created is nullable and only written
            /// when ShouldSerializeCreated finds a value.
            /// </summary>
            public class RxUserNameToken
            {
                public string Username { get; set; }
                public RxPassword Password { get; set; }
                public string Nonce { get; set; }
                public DateTime? Created { get; set; }
                public bool ShouldSerializeCreated()
                {
                    return Created.HasValue;
                }
                public string[][] Extension { get; set; }


                /// <summary>
                /// Keeps the password Value together with its Type string; both are child elements,
                /// as neither is tagged XmlAttribute.
                /// </summary>
                public class RxPassword
                {
                    public string Type { get; set; }
                    public string Value { get; set; }
                }
            }
            public class RxSecurityIdentification
            {
                public string SecondaryIdentification { get; set; }
                public string TertiaryIdentification { get; set; }
                public string[][] Extension { get; set; }
            }
        }

        /// <summary>
        /// Signature data as a version string plus a list of typed items, where each item's Type
        /// says which signature part its Value holds.
        /// </summary>
        public class RxDigitalSignature
        {
            public string Version { get; set; }

            public RxDigitalSignatureItem[] Items { get; set; }

            public class RxDigitalSignatureItem
            {
                /// <summary>
                /// A public field rather than a property; XmlSerializer writes public fields too,
                /// so Value appears in the XML like the properties around it.
                /// </summary>
                public string Value;

                public RxDigitalSignatureItemType Type { get; set; }

                /// <summary>
                /// None is the first member, so it is the default for a new item and also what
                /// StringToItemType returns for names it does not know.
                /// </summary>
                public enum RxDigitalSignatureItemType
                {
                    None,
                    DigestMethod,
                    DigestValue,
                    DigitalSignatureIndicator,
                    SignatureValue,
                    X509Data
                }

                /// <summary>
                /// Maps a name to its enum member by exact, case-sensitive match; anything else,
                /// including null or a spelling such as "digestvalue", falls to default and gives
                /// None instead of throwing, so None marks an unrecognised name.
                /// </summary>
                public static RxDigitalSignatureItemType StringToItemType(string s)
                {
                    switch (s)
                    {
                        case "DigestMethod":
                            return RxDigitalSignatureItemType.DigestMethod;
                        case "DigestValue":
                            return RxDigitalSignatureItemType.DigestValue;
                        case "DigitalSignatureIndicator":
                            return RxDigitalSignatureItemType.DigitalSignatureIndicator;
                        case "SignatureValue":
                            return RxDigitalSignatureItemType.SignatureValue;
                        case "X509Data":
                            return RxDigitalSignatureItemType.X509Data;
                        default:
                            return RxDigitalSignatureItemType.None;
                    }
                }
            }
        }

        /// <summary>
        /// Mailbox tracking ids, all held as strings.
        /// </summary>
        public class RxMailbox
        {
            public string AcknowledgementID { get; set; }
            public string AdditionalTraceNumber { get; set; }
            public string DeliveredID { get; set; }
            public string MailboxID { get; set; }
            public string[][] Extension { get; set; }
        }

        /// <summary>
        /// The counts are held as strings, so a value such as "3" is stored as text and any
        /// arithmetic on it needs a parse first.
        /// </summary>
        public class RxOrderGroup
        {
            public string ItemCountInOrderGroup { get; set; }
            public string OrderGroupNumber { get; set; }
            public string OrderGroupReason { get; set; }
            public string TotalCountForOrderGroup { get; set; }
            public string[][] Extension { get; set; }
        }

        public class RxRecipient
        {
            public string Recipient { get; set; }
            public string Qualifier { get; set; }
        }
        public object Test { get; set; }
    }

    /// <summary>
    /// Empty base class that serves as the constraint for T in RxMessage&lt;T&gt;; each message
    /// kind below derives from it and declares all of its own members.
    /// </summary>
    public class RxMessageBody
    {

    }

    /// <summary>
    /// Body for a status reply: a code, its description and description codes, plus a delivery
    /// method.
    /// </summary>
    public class Status : RxMessageBody
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public string[] DescriptionCode { get; set; }
        public string PrescriptionDeliveryMethod { get; set; }
        public string[][] Extension { get; set; }
    }

    /// <summary>
    /// Like Status but without DescriptionCode.
    /// </summary>
    public class Verify : RxMessageBody
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public string PrescriptionDeliveryMethod { get; set; }
        public string[][] Extension { get; set; }
    }

    /// <summary>
    /// Like Status but without PrescriptionDeliveryMethod.
    /// </summary>
    public class Error : RxMessageBody
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public string[] DescriptionCode { get; set; }
        public string[][] Extension { get; set; }
    }

    /// <summary>
    /// Body for a cancel request: single-valued parties and medications, the request and urgency
    /// codes, and an array of ReasonForCancellation strings.
    /// </summary>
    public class CancelRx : RxMessageBody
    {
        public RxPharmacy Pharmacy { get; set; }

        public RxProvider Prescriber { get; set; }

        public RxProvider Supervisor { get; set; }

        public RxPatient Patient { get; set; }

        public RxFacility Facility { get; set; }

        public RxMedication MedicationRequested { get; set; }

        public RxMedication MedicationDispensed { get; set; }

        public RxMedication MedicationPrescribed { get; set; }

        public RxBenefitsCoordination BenefitsCoordination { get; set; }

        public RxObservation Observation { get; set; }

        public RxDrugAdministrationRequest DrugAdministrationRequest { get; set; }

        public string ChangeRequestType { get; set; }

        public string ChangeOfPrescriptionStatusFlag { get; set; }

        public string ChangeReasonText { get; set; }

        public string FollowUpRequest { get; set; }

        public bool? ReturnReceipt { get; set; }

        /// <summary>
        /// Returning false for an unset ReturnReceipt keeps the element out of the XML;
        /// ProhibitRenewalRequest below follows the same rule.
        /// </summary>
        public bool ShouldSerializeReturnReceipt()
        {
            return ReturnReceipt.HasValue;
        }

        public bool? ProhibitRenewalRequest { get; set; }

        public bool ShouldSerializeProhibitRenewalRequest()
        {
            return ProhibitRenewalRequest.HasValue;
        }

        public string RequestReferenceNumber { get; set; }

        public string MessageRequestCode { get; set; }
        public string UrgencyIndicatorCode { get; set; }

        public RxDateRange RequestedDates { get; set; }

        public RxFillStatus FillStatus { get; set; }
        public string[][] Extension { get; set; }

        public RxAllergy[] AllergyOrAdverseEvent { get; set; }

        /// <summary>
        /// A plain string array, so several reasons can be sent, each as its own element.
        /// </summary>
        public string[] ReasonForCancellation { get; set; }
    }

    /// <summary>
    /// Unlike CancelRx, most parties, medications and observations are arrays here, so one response
    /// can carry several of each; FollowUpPrescriber and Response stay single. The plural names
    /// Patients, BenefitsCoordinations and Observations become the element names, so they differ
    /// from the singular names used in CancelRx.
    /// </summary>
    public class CancelRxResponse : RxMessageBody
    {
        public RxAllergy[] AllergyOrAdverseEvent { get; set; }

        public RxPharmacy[] Pharmacy { get; set; }

        public RxProvider[] Prescriber { get; set; }

        public RxProvider[] Supervisor { get; set; }

        public RxProvider FollowUpPrescriber { get; set; }

        public RxPatient[] Patients { get; set; }

        public RxFacility[] Facility { get; set; }

        public RxMedication[] MedicationResponse { get; set; }

        public RxMedication[] MedicationDispensed { get; set; }

        public RxMedication[] MedicationDispensedAdministered { get; set; }

        public RxMedication[] MedicationPrescribed { get; set; }

        public RxBenefitsCoordination[] BenefitsCoordinations { get; set; }

        public RxObservation[] Observations { get; set; }

        public RxResponse Response { get; set; }

        public string ChangeRequestType { get; set; }

        public string ChangeOfPrescriptionStatusFlag { get; set; }

        public string RequestReferenceNumber { get; set; }

        public bool? ReturnReceipt { get; set; }

        public bool ShouldSerializeReturnReceipt()
        {
            return ReturnReceipt.HasValue;
        }

        public string MessageRequestCode { get; set; }

        public string[] MessageRequestSubCode { get; set; }

        public string UrgencyIndicatorCode { get; set; }
        public string[][] Extension { get; set; }
    }

    /// <summary>
    /// Body for a change request; MedicationRequested and BenefitsCoordination are arrays here
    /// while the other medications stay single, and two helpers derive display text from the codes
    /// and the notes.
    /// </summary>
    public class RxChangeRequest : RxMessageBody
    {
        public RxPharmacy Pharmacy { get; set; }

        public RxProvider Prescriber { get; set; }

        public RxProvider Supervisor { get; set; }

        public RxProvider FollowUpPrescriber { get; set; }

        public RxPatient Patient { get; set; }

        public RxFacility Facility { get; set; }

        /// <summary>
        /// An array, so GetChangeRequestNote walks every entry; MedicationDispensed and
        /// MedicationPrescribed are single objects.
        /// </summary>
        public RxMedication[] MedicationRequested { get; set; }

        public RxMedication MedicationDispensed { get; set; }

        public RxMedication MedicationPrescribed { get; set; }

        public RxBenefitsCoordination[] BenefitsCoordination { get; set; }

        public RxObservation Observation { get; set; }

        public RxAllergy[] AllergyOrAdverseEvent { get; set; }

        public RxDrugAdministrationRequest DrugAdministrationRequest { get; set; }

        public string ChangeRequestType { get; set; }

        public string ChangeOfPrescriptionStatusFlag { get; set; }

        public string ChangeReasonText { get; set; }

        public string DispensingRequestCode { get; set; }

        public string FollowUpRequest { get; set; }

        public bool? ReturnReceipt { get; set; }

        /// <summary>
        /// Same rule as on CancelRx: an unset ReturnReceipt is not written.
        /// </summary>
        public bool ShouldSerializeReturnReceipt()
        {
            return ReturnReceipt.HasValue;
        }

        public bool? ProhibitRenewalRequest { get; set; }

        public bool ShouldSerializeProhibitRenewalRequest()
        {
            return ProhibitRenewalRequest.HasValue;
        }

        public string RequestReferenceNumber { get; set; }

        public string MessageRequestCode { get; set; }

        public string UrgencyIndicatorCode { get; set; }

        public string[] MessageRequestSubCode { get; set; }

        public RxDateRange RequestedDates { get; set; }

        public RxFillStatus FillStatus { get; set; }

        #region Helper Methods
            /// <summary>
            /// Gives a readable label for the request, checking MessageRequestCode first and
            /// ChangeRequestType only as a fallback. A known MessageRequestCode maps to its label,
            /// and an unknown non-empty one comes back unchanged, so ChangeRequestType is then
            /// ignored. Matching is case-sensitive, so "os" returns "os". Example:
            /// MessageRequestCode null with ChangeRequestType "T" gives "Therapeutic";
            /// MessageRequestCode "X" with ChangeRequestType "G" gives "X".
            /// </summary>
            public string GetChangeRequestType()
            {
                switch (MessageRequestCode)
                {
                    case "G":
                        return "Generic";
                    case "T":
                        return "Therapeutic";
                    case "P":
                        return "Prior Authorization";
                    case "D":
                        return "Drug Use Evaluation";
                    case "S":
                        return "Script Clarification";
                    case "OS":
                        return "Out of Stock";
                    case "U":
                        return "Prescriber Authorization";
                    default:
                    // Only a null or empty code leaves this switch; every other code has returned
                    // above.
                    if (!String.IsNullOrEmpty(MessageRequestCode))
                    {
                        return MessageRequestCode;
                    }
                    break;
                }
                

                // Reached only when MessageRequestCode is null or empty. This switch knows just G,
                // T and P; null or empty gives String.Empty, and any other value reaches the final
                // return unchanged, so the method never returns null.
                switch (ChangeRequestType)
                {
                    case "G":
                        return "Generic";
                    case "T":
                        return "Therapeutic";
                    case "P":
                        return "Prior Authorization";
                    default:
                        if (String.IsNullOrEmpty(ChangeRequestType)) return String.Empty;
                        break;
                }

                return ChangeRequestType;
            }

            /// <summary>
            /// Picks one note by priority: ChangeReasonText if non-empty, else the first Note of
            /// MedicationPrescribed, else the first Note of the earliest requested medication whose
            /// first Note is non-empty; String.Empty when none qualifies, never null.
            /// </summary>
            public string GetChangeRequestNote()
            {
                if (!String.IsNullOrEmpty(this.ChangeReasonText))
                {
                    return this.ChangeReasonText;
                }
                if (this.MedicationPrescribed != null && this.MedicationPrescribed.Note != null && this.MedicationPrescribed.Note.Length > 0 && !String.IsNullOrEmpty(this.MedicationPrescribed.Note[0]))
                {
                    return this.MedicationPrescribed.Note[0];
                }
                if (this.MedicationRequested != null && this.MedicationRequested.Length > 0)
                {
                    // Only Note[0] of each entry is checked and null entries are skipped. Example:
                    // entries [null, Note [""], Note ["x", "y"]] give "x"; an entry with Note ["",
                    // "z"] is passed over, since its first note is empty.
                    for (int i = 0; i < this.MedicationRequested.Length; i++)
                    {
                        if (this.MedicationRequested[i] != null && this.MedicationRequested[i].Note != null && this.MedicationRequested[i].Note.Length > 0 && !String.IsNullOrEmpty(this.MedicationRequested[i].Note[0]))
                        {
                            return this.MedicationRequested[i].Note[0];
                        }
                    }
                }

                return String.Empty;
            }
        #endregion
        public string[][] Extension { get; set; }

        public DateTime? RequestExpirationDate { get; set; }
    }

    /// <summary>
    /// Reply to a change request: a Response element plus single-valued parties and medications,
    /// including MedicationResponse and MedicationDispensedAdministered.
    /// </summary>
    public class RxChangeResponse : RxMessageBody
    {
        public RxResponse Response { get; set; }

        public RxPharmacy Pharmacy { get; set; }

        public RxProvider Prescriber { get; set; }

        public RxProvider Supervisor { get; set; }

        public RxProvider FollowUpPrescriber { get; set; }

        public RxPatient Patient { get; set; }

        public RxFacility Facility { get; set; }

        public RxMedication MedicationDispensed { get; set; }

        public RxMedication MedicationDispensedAdministered { get; set; }

        public RxMedication MedicationPrescribed { get; set; }

        public RxMedication MedicationResponse { get; set; }

        public RxBenefitsCoordination BenefitsCoordination { get; set; }

        public RxObservation Observation { get; set; }

        public RxAllergy[] AllergyOrAdverseEvent { get; set; }

        public string ChangeRequestType { get; set; }

        public string ChangeOfPrescriptionStatusFlag { get; set; }

        public bool? ReturnReceipt { get; set; }

        /// <summary>
        /// An unset ReturnReceipt is left out; ProhibitRenewalRequest has no such method here.
        /// </summary>
        public bool ShouldSerializeReturnReceipt()
        {
            return ReturnReceipt.HasValue;
        }

        public string RequestReferenceNumber { get; set; }

        public string MessageRequestCode { get; set; }

        public string UrgencyIndicatorCode { get; set; }

        public string[] MessageRequestSubCode { get; set; }
        public string[][] Extension { get; set; }

        public bool? ProhibitRenewalRequest { get; set; }
    }

    /// <summary>
    /// Renewal request body; it has every NewRx member except AllergyOrAdverseEvent, and adds
    /// RequestExpirationDate and two helpers.
    /// </summary>
    public class RxRenewalRequest : RxMessageBody
    {
        public RxPharmacy Pharmacy { get; set; }

        public RxProvider Prescriber { get; set; }

        public RxProvider Supervisor { get; set; }

        public RxProvider FollowUpPrescriber { get; set; }

        public RxPatient Patient { get; set; }

        public RxFacility Facility { get; set; }

        public RxMedication MedicationRequested { get; set; }
        public RxMedication MedicationDispensed { get; set; }

        public RxMedication MedicationPrescribed { get; set; }

        public RxBenefitsCoordination[] BenefitsCoordination { get; set; }

        public RxObservation Observation { get; set; }

        public RxDrugAdministrationRequest DrugAdministrationRequest { get; set; }

        public string ChangeRequestType { get; set; }

        public string ChangeOfPrescriptionStatusFlag { get; set; }

        public string ChangeReasonText { get; set; }

        public string DispensingRequestCode { get; set; }

        public string FollowUpRequest { get; set; }

        public bool? ReturnReceipt { get; set; }

        public bool ShouldSerializeReturnReceipt()
        {
            return ReturnReceipt.HasValue;
        }

        public bool? ProhibitRenewalRequest { get; set; }

        public bool ShouldSerializeProhibitRenewalRequest()
        {
            return ProhibitRenewalRequest.HasValue;
        }

        public string RequestReferenceNumber { get; set; }

        public string MessageRequestCode { get; set; }

        public string UrgencyIndicatorCode { get; set; }

        public RxDateRange RequestedDates { get; set; }

        public RxFillStatus FillStatus { get; set; }
        public string[][] Extension { get; set; }

        public DateTime? RequestExpirationDate { get; set; }

        #region Helper Methods
            /// <summary>
            /// Reduces ChangeRequestType to a flag: String.Empty when it is null or empty, and "R"
            /// for every other value, since the switch has only a default case. Example: "G" and
            /// "Q" both give "R".
            /// </summary>
            public string GetRefillRequestType()
            {
                if (String.IsNullOrEmpty(this.ChangeRequestType))
                {
                    return String.Empty;
                }

                switch (this.ChangeRequestType)
                {
                    default:
                        return "R";
                }
            }

            /// <summary>
            /// Returns the first Note of MedicationPrescribed, checking each link in turn, so a
            /// missing medication, a null or empty Note array, or an empty first note each give
            /// String.Empty instead of throwing. Unlike GetChangeRequestNote, it never looks at
            /// ChangeReasonText or MedicationRequested.
            /// </summary>
            public string GetRefillRequestNote()
            {
                if (MedicationPrescribed == null) 
                {
                    return String.Empty;
                }
                if (MedicationPrescribed.Note == null)
                {
                    return String.Empty;
                }
                if (MedicationPrescribed.Note.Length == 0)
                {
                    return String.Empty;
                }
                if (String.IsNullOrEmpty(MedicationPrescribed.Note[0]))
                {
                    return String.Empty;
                }

                return MedicationPrescribed.Note[0];
            }
        #endregion
    }

    #region NewRx (Rx Renewal)
    /// <summary>
    /// Inherits every member of RxRenewalResponse and adds none, so it serializes the same content
    /// under its own type.
    /// </summary>
    public class RefillResponse : RxRenewalResponse
    {

    }
    #endregion

    /// <summary>
    /// Reply to a renewal request, with the same members as RxChangeResponse except
    /// ChangeRequestType and MessageRequestSubCode.
    /// </summary>
    public class RxRenewalResponse : RxMessageBody
    {
        public RxResponse Response { get; set; }

        public RxPharmacy Pharmacy { get; set; }

        public RxProvider Prescriber { get; set; }

        public RxProvider Supervisor { get; set; }

        public RxProvider FollowUpPrescriber { get; set; }

        public RxPatient Patient { get; set; }

        public RxFacility Facility { get; set; }

        public RxMedication MedicationDispensed { get; set; }

        public RxMedication MedicationDispensedAdministered { get; set; }

        public RxMedication MedicationPrescribed { get; set; }

        public RxMedication MedicationResponse { get; set; }

        public RxBenefitsCoordination BenefitsCoordination { get; set; }

        public RxObservation Observation { get; set; }

        public RxAllergy[] AllergyOrAdverseEvent { get; set; }

        public string ChangeOfPrescriptionStatusFlag { get; set; }

        public bool? ReturnReceipt { get; set; }

        public bool ShouldSerializeReturnReceipt()
        {
            return ReturnReceipt.HasValue;
        }

        public string RequestReferenceNumber { get; set; }

        public string MessageRequestCode { get; set; }

        public string UrgencyIndicatorCode { get; set; }
        public string[][] Extension { get; set; }

        public bool? ProhibitRenewalRequest { get; set; }
    }

    /// <summary>
    /// Body for a new prescription; BenefitsCoordination and AllergyOrAdverseEvent are arrays,
    /// while the parties and medications are single objects.
    /// </summary>
    public class NewRx : RxMessageBody
    {
        public RxPharmacy Pharmacy { get; set; }

        public RxProvider Prescriber { get; set; }

        public RxProvider Supervisor { get; set; }

        public RxProvider FollowUpPrescriber { get; set; }

        public RxPatient Patient { get; set; }

        public RxFacility Facility { get; set; }

        public RxMedication MedicationRequested { get; set; }

        public RxMedication MedicationDispensed { get; set; }

        public RxMedication MedicationPrescribed { get; set; }

        public RxBenefitsCoordination[] BenefitsCoordination { get; set; }

        public RxObservation Observation { get; set; }

        public RxAllergy[] AllergyOrAdverseEvent { get; set; }

        public RxDrugAdministrationRequest DrugAdministrationRequest { get; set; }

        public string ChangeRequestType { get; set; }

        public string ChangeOfPrescriptionStatusFlag { get; set; }

        public string ChangeReasonText { get; set; }

        public string DispensingRequestCode { get; set; }

        public string FollowUpRequest { get; set; }

        public bool? ReturnReceipt { get; set; }

        public bool ShouldSerializeReturnReceipt()
        {
            return ReturnReceipt.HasValue;
        }

        public bool? ProhibitRenewalRequest { get; set; }

        /// <summary>
        /// As on the other bodies, an unset ProhibitRenewalRequest is not written.
        /// </summary>
        public bool ShouldSerializeProhibitRenewalRequest()
        {
            return ProhibitRenewalRequest.HasValue;
        }

        public string RequestReferenceNumber { get; set; }

        public string MessageRequestCode { get; set; }

        public string UrgencyIndicatorCode { get; set; }

        public RxDateRange RequestedDates { get; set; }

        public RxFillStatus FillStatus { get; set; }
        public string[][] Extension { get; set; }
    }

    /// <summary>
    /// Body of the RxFill message; unlike NewRx, its BenefitsCoordination is a single object and it
    /// has no FollowUpPrescriber, ChangeRequestType or UrgencyIndicatorCode.
    /// </summary>
    public class RxFill : RxMessageBody
    {
        public RxPharmacy Pharmacy { get; set; }

        public RxProvider Prescriber { get; set; }

        public RxProvider Supervisor { get; set; }

        public RxPatient Patient { get; set; }

        public RxFacility Facility { get; set; }

        public RxMedication MedicationRequested { get; set; }

        public RxMedication MedicationDispensed { get; set; }

        public RxMedication MedicationPrescribed { get; set; }

        public RxBenefitsCoordination BenefitsCoordination { get; set; }

        public RxObservation Observation { get; set; }

        public RxAllergy[] AllergyOrAdverseEvent { get; set; }

        public RxDrugAdministrationRequest DrugAdministrationRequest { get; set; }

        public string ChangeOfPrescriptionStatusFlag { get; set; }

        public string ChangeReasonText { get; set; }

        public string DispensingRequestCode { get; set; }

        public string FollowUpRequest { get; set; }

        public bool? ReturnReceipt { get; set; }

        /// <summary>
        /// An unset ReturnReceipt is omitted, and ShouldSerializeProhibitRenewalRequest below does
        /// the same for its flag.
        /// </summary>
        public bool ShouldSerializeReturnReceipt()
        {
            return ReturnReceipt.HasValue;
        }

        public bool? ProhibitRenewalRequest { get; set; }

        public bool ShouldSerializeProhibitRenewalRequest()
        {
            return ProhibitRenewalRequest.HasValue;
        }

        public string RequestReferenceNumber { get; set; }

        public string MessageRequestCode { get; set; }

        public RxDateRange RequestedDates { get; set; }

        public RxFillStatus FillStatus { get; set; }
        public string[][] Extension { get; set; }
    }
}
