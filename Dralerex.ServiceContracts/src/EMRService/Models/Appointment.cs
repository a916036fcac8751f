using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    /// <summary>
    /// Class is used to hold/serialize Appointment AEF
    /// </summary>
    [Serializable]
    [DataContract]
    public class Appointment
    {
        /// <summary>
        /// An unique Identifier assigned to an Appointment.
        /// </summary>
        [DataMember(Name = "AppointmentID")]
        public string AppointmentID { get; set; }
        /// <summary>
        /// The unique identifier assigned to a customer.
        /// </summary>
        [DataMember(Name = "CustomerID")]
        public int CustomerID { get; set; }
        /// <summary>
        /// The unique identifier assigned to a patient.
        /// </summary>
        [DataMember(Name = "PatientID")]
        public string PatientID { get; set; }
        /// <summary>
        /// Name of the patient.FirstName
        /// </summary>
        [DataMember(Name = "PatientFirstName")]
        public string PatientFirstName { get; set; }
        /// <summary>
        /// Name of the patient.LastName
        /// </summary>
        [DataMember(Name = "PatientLastName")]
        public string PatientLastName { get; set; }
        /// <summary>
        /// Contains patient's email address.
        /// </summary>
        [DataMember(Name = "PatientEmail")]
        public string PatientEmail { get; set; }
        /// <summary>
        /// A unique identifier for resource.
        /// </summary>
        [DataMember(Name = "ResourceID")]
        public string ResourceID { get; set; }
        /// <summary>
        /// Name of the resource.
        /// </summary>
        [DataMember(Name = "ResourceName")]
        public string ResourceName { get; set; }
        /// <summary>
        /// Holds provider resource qualification
        /// </summary>
        [DataMember(Name = "ResourceQualification")]
        public string ResourceQualification { get; set; }
        /// <summary>
        /// Holds provider resource type
        /// </summary>
        [DataMember(Name = "ResourceType")]
        public string ResourceType { get; set; }
        /// <summary>
        /// Highly Recommended
        /// Hold Unique identifier to identify VisitReason
        /// </summary>
        [DataMember(Name = "VisitReasonID")]
        public string VisitReasonID { get; set; }
        /// <summary>
        /// Explicit Names across this class pin the wire names; renaming properties is safe, but
        /// changing Name values is not.
        /// </summary>
        [DataMember(Name = "VisitReason")]
        public string VisitReason { get; set; }
        /// <summary>
        /// Unique identifier for Appointment Type.
        /// </summary>
        [DataMember(Name = "AppointmentTypeID")]
        public string AppointmentTypeID { get; set; }
        /// <summary>
        /// Description of the AppointmentType.
        /// </summary>
        [DataMember(Name = "AppointmentTypeDescription")]
        public string AppointmentTypeDescription { get; set; }
        /// <summary>
        /// Start Time of the Appointment.
        /// </summary>
        [DataMember(Name = "StartTimeValue")]
        public DateTime? StartTimeValue { get; set; }
        /// <summary>
        /// Start Time of the Appointment.
        /// </summary>
        [DataMember(Name = "StartTime")]
        public DateTime? StartTime { get; set; }
        /// <summary>
        /// Date of the Appointment.
        /// </summary>
        [DataMember(Name = "AppointmentDate")]
        public DateTime? AppointmentDate { get; set; }
        /// <summary>
        /// AEF requested duration.
        /// </summary>
        [DataMember(Name = "Duration")]
        public int Duration { get; set; }
        /// <summary>
        /// [XmlIgnore] only affects XmlSerializer; the data-contract serializer still sends this
        /// member.
        /// </summary>
        [DataMember(Name = "VisitDateValue")]
        [XmlIgnore]
        public DateTime? VisitDateValue { get; set; }
        /// <summary>
        /// Free text, with no format enforced here.
        /// </summary>
        [DataMember(Name = "ContactNumber")]
        public string ContactNumber { get; set; }
        /// <summary>
        /// A unique identifier for the facility loaded in make sure.
        /// </summary>
        [DataMember(Name = "FacilityID")]
        public string FacilityID { get; set; }
        /// <summary>
        /// Indicates the name of the facility..
        /// </summary>
        [DataMember(Name = "FacilityName")]
        public string FacilityName { get; set; }
        /// <summary>
        /// Indicates the code of the facility.
        /// </summary>
        [DataMember(Name = "FacilityCode")]
        public string FacilityCode { get; set; }
        /// <summary>
        /// Date of the Appointment.
        /// </summary>
        [DataMember(Name = "AppointmentDateValue")]
        [XmlAttribute("AppointmentDateValue")]
        public DateTimeOffset? AppointmentDateValue { get; set; }
        /// <summary>
        /// End Time of the Appointment.
        /// </summary>
        [DataMember(Name = "EndTimeValue")]
        [XmlAttribute("EndTimeValue")]
        public DateTime? EndTimeValue { get; set; }
        /// <summary>
        /// Identifier assigned to the support entity.
        /// </summary>
        [DataMember(Name = "EntityID")]
        public string EntityID { get; set; }
        /// <summary>
        /// Separate from VisitReason, FreeTextVisitReason and OtherVisitReason; nothing here links
        /// these fields.
        /// </summary>
        [DataMember(Name = "AppointmentVisitReasonText")]
        public string AppointmentVisitReasonText { get; set; }
        /// <summary>
        /// Additional Visit Reason IDs which indicates the reason for patient for an appointment.
        /// </summary>
        [DataMember(Name = "AdditionalVisitReasonID")]
        public string AdditionalVisitReasonIDs { get; set; }
        /// <summary>
        /// Description of the AdditionalReason .
        /// </summary>
        [DataMember(Name = "AdditionalVisitReasonDescription")]
        public string AdditionalVisitReasonDescription { get; set; }
        /// <summary>
        /// A string, so its allowed values are not constrained by this type.
        /// </summary>
        [DataMember(Name = "ExternalAppointmentStatus")]
        public string ExternalAppointmentStatus { get; set; }
        /// <summary>
        /// String forms of times that also exist as DateTime members; nothing here keeps the two in
        /// step.
        /// </summary>
        [DataMember(Name = "AppointmentStartTime")]
        public string AppointmentStartTime { get; set; }
        [DataMember(Name = "AppointmentEndTime")]
        public string AppointmentEndTime { get; set; }
        /// <summary>
        /// Bools in this class read as false when missing from a message.
        /// </summary>
        [DataMember(Name = "IsNoShow")]
        public bool IsNoShow { get; set; }
        [DataMember(Name = "AppointmentTypeCode")]
        public string AppointmentTypeCode { get; set; }
        /// <summary>
        /// Name of the patient.
        /// </summary>
        [DataMember(Name = "PatientName")]
        public string PatientName { get; set; }
        /// <summary>
        /// Name of the resource referring to the patient..
        /// </summary>
        [DataMember(Name = "RefferedBy")]
        public string RefferedBy { get; set; }
        /// <summary>
        /// Defaults to false, so an appointment is marked urgent only when the sender says so.
        /// </summary>
        [DataMember(Name = "Urgent")]
        public bool Urgent { get; set; }
        [DataMember(Name = "IsResAppt")]
        public bool IsResAppt { get; set; }
        /// <summary>
        /// Optional text; null when not sent.
        /// </summary>
        [DataMember(Name = "OtherVisitReason")]
        public string OtherVisitReason { get; set; }
        [DataMember(Name = "ProviderQualification")]
        public string ProviderQualification { get; set; }
        /// <summary>
        /// Several confirmation flags are kept independently; none is derived from another here.
        /// </summary>
        [DataMember(Name = "IsConfirmed")]
        public bool IsConfirmed { get; set; }
        /// <summary>
        /// Matches AvailableSlots.SlotID by name only; no link is enforced by these types.
        /// </summary>
        [DataMember(Name = "SlotID")]
        public string SlotID { get; set; }

        /// <summary>
        /// Pairs with ROSWrapper.AnswerSetID by name; the answers travel in ROSQuestionsList.
        /// </summary>
        [DataMember(Name = "AnswerSetID")]
        public string AnswerSetID { get; set; }
        /// <summary>
        /// IList arrives as null when omitted.
        /// </summary>
        [DataMember(Name = "ROSQuestionsList")]
        public IList<SegmentItem> ROSQuestionsList { get; set; }

        /// <summary>
        /// Independent of IsConfirmed, IsConfirmedFromPortal and IsConfirmedByPhone; a sender may
        /// set any mix.
        /// </summary>
        [DataMember(Name = "IsConfirmedByPatient")]
        public bool IsConfirmedByPatient { get; set; }
        /// <summary>
        /// Defaults to false when absent.
        /// </summary>
        [DataMember(Name = "IsCheckedIn")]
        public bool IsCheckedIn { get; set; }

        /// <summary>
        /// Defaults to false when absent.
        /// </summary>
        [DataMember(Name = "IsConfirmedFromPortal")]
        public bool IsConfirmedFromPortal { get; set; }

        /// <summary>
        /// Defaults to false when absent.
        /// </summary>
        [DataMember(Name = "IsConfirmedByPhone")]
        public bool IsConfirmedByPhone { get; set; }

        /// <summary>
        /// SenderEmailAddress
        /// </summary>
        [DataMember(Name = "SenderEmailAddress")]
        public string SenderEmailAddress { get; set; }
        /// <summary>
        /// AppointmentEmailNotificationBody
        /// </summary>
        [DataMember(Name = "AppointmentEmailNotificationBody")]
        public string AppointmentEmailNotificationBody { get; set; }
        /// <summary>
        /// AppointmentEmailNotificationSubject
        /// </summary>
        [DataMember(Name = "AppointmentEmailNotificationSubject")]
        public string AppointmentEmailNotificationSubject { get; set; }

        /// <summary>
        /// FreeText Visit Reason
        /// </summary>
        [DataMember(Name ="FreeTextVisitReason")]
        public string FreeTextVisitReason { get; set; }

        /// <summary>
        /// Get/Set To identify whether appointment is Canceled.
        /// </summary>
        [DataMember(Name = "IsAppointmentCanceled")]
        public bool IsAppointmentCanceled { get; set; }

        /// <summary>
        /// Get/Set To identify whether Resource is Active.
        /// </summary>
        [DataMember(Name = "IsResourceActive")]
        public bool IsResourceActive { get; set; }

        /// <summary>
        /// Get/Set Provider Id for the Appointment
        /// </summary>
        [DataMember(Name = "ProviderID")]
        public string ProviderID { get; set; }
    }
}
