/*
 * Defines the visit summary contract and related item types. VisitSummary gathers education
 * documents, follow-ups, note orders, referrals, assessments, addenda, medications, vitals, note
 * information and several free-text summaries. Most types are plain data. UpcomingOrder is the
 * exception: it parses its due-date string into DueDate whenever that string is set to a non-empty
 * value.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System;
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [Serializable]
    [DataContract]
    public class Education
    {
        [DataMember]
        public string ID { get; set; }

        [DataMember]
        public string DocumentDescription { get; set; }

        [DataMember]
        public string SourceDescription { get; set; }

        /// <summary>
        /// Extension and MimeType travel as separate strings, and nothing here checks that they
        /// agree.
        /// </summary>
        [DataMember]
        public string Extension { get; set; }

        [DataMember]
        public string MimeType { get; set; }
    }

    [Serializable]
    [DataContract]
    public class FollowUp
    {
        [DataMember]
        public string FollowUpID { get; set; }

        [DataMember]
        public string ProviderName { get; set; }

        [DataMember]
        public string FacilityName { get; set; }

        [DataMember]
        public DateTimeOffset FollowUpDate { get; set; }

        [DataMember]
        public string Comment { get; set; }

        /// <summary>
        /// An int duration paired with a free-text DurationDescription, each set independently.
        /// Referral uses the same pairing.
        /// </summary>
        [DataMember]
        public int Duration { get; set; }

        [DataMember]
        public string DurationDescription { get; set; }
    }

    [Serializable]
    [DataContract]
    public class NoteOrder
    {
        [DataMember]
        public string OrderID { get; set; }

        [DataMember]
        public string OrderName { get; set; }
    }

    /// <summary>
    /// Mixes DateTimeOffset members, which keep a UTC offset, with Note_-prefixed DateTime members,
    /// which carry only a Kind. Comparing the two kinds needs an explicit conversion.
    /// </summary>
    [Serializable]
    [DataContract]
    public class PastVisitDate
    {
        [DataMember]
        public DateTimeOffset DateCreated { get; set; }

        [DataMember]
        public string ID { get; set; }

        [DataMember]
        public DateTimeOffset EncounterDate { get; set; }

        [DataMember]
        public DateTime Note_DateOccurred { get; set; }

        [DataMember]
        public string Visit_ID { get; set; }

        [DataMember]
        public DateTime Note_DateCreated { get; set; }
    }

    [Serializable]
    public class PhysicalExam
    {
        [DataMember]
        public string PESystemSynonymDescription { get; set; }

        [DataMember]
        public string PEExamTypeSynonymDescription { get; set; }

        [DataMember]
        public string Component_Description { get; set; }

        [DataMember]
        public int PESystemSequence { get; set; }

        [DataMember]
        public String Text { get; set; }

        [DataMember]
        public String Comment { get; set; }

        [DataMember]
        public string NormalComment { get; set; }

        [DataMember]
        public string AbnormalComment { get; set; }
    }

    /// <summary>
    /// Derives from FacilityDetails and adds the facility name, a second address line, area code,
    /// fax and web address as plain strings with no DataMember marks.
    /// </summary>
    [Serializable]
    public class PrintHeader : FacilityDetails
    {
        public String FacilityName { get; set; }

        public String Address2 { get; set; }

        public String AreaCode { get; set; }

        public String FaxNumber { get; set; }

        public String WebAddress { get; set; }

    }

    [Serializable]
    [DataContract]
    public class Referral
    {
        [DataMember]
        public string ID { get; set; }

        [DataMember]
        public string ProviderName { get; set; }

        [DataMember]
        public DateTimeOffset Date { get; set; }

        /// <summary>
        /// A bare int kept next to Date. No values for it are defined in this contract.
        /// </summary>
        [DataMember]
        public int DatePrecision { get; set; }

        [DataMember]
        public string Organization { get; set; }

        [DataMember]
        public int Duration { get; set; }

        [DataMember]
        public string Comment { get; set; }

        [DataMember]
        public string DurationDescription { get; set; }

        [DataMember]
        public DateTimeOffset DateCreated { get; set; }

        [DataMember]
        public string SpecialityDescription { get; set; }

        [DataMember]
        public string PurposeDescription { get; set; }
    }

    [Serializable]
    [DataContract]
    public class UpcomingOrder
    {
        /// <summary>
        /// Holds the raw string as given, even when it later fails to parse.
        /// </summary>
        private string _orderNextDueDate;

        [DataMember]
        public string OrderID { get; set; }

        [DataMember]
        public string OrderName { get; set; }

        [DataMember]
        public string OrderNextDueDate
        {
            get
            {
                return _orderNextDueDate;
            }
            // The raw string is stored first, then a non-empty value is parsed with
            // Convert.ToDateTime under the current culture. Null or empty leaves DueDate
            // unchanged. A whitespace-only string is not empty, so it reaches the parse and throws
            // FormatException, as does any unparsable text, after the store. Under data contract's
            // default alphabetical order, DueDate is read before OrderNextDueDate, so a non-empty
            // due-date string overwrites it.
            set
            {
                _orderNextDueDate = value;
                if (!string.IsNullOrEmpty(_orderNextDueDate))
                    DueDate = Convert.ToDateTime(_orderNextDueDate);
            }
        }

        /// <summary>
        /// Settable on its own, so it can disagree with OrderNextDueDate when set directly or when
        /// that string is null or empty.
        /// </summary>
        [DataMember]
        public DateTime DueDate { get; set; }
    }

    /// <summary>
    /// Links one visit reason, by problem ID and description, to its list of PatientEducation
    /// items.
    /// </summary>
    [Serializable]
    public class VisitReasonPatientEducatiuon
    {
        [DataMember]
        public string ProblemID { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public List<PatientEducation> PatientEducation { get; set; }
    }

    /// <summary>
    /// Aggregates one visit's sections. Nothing here initializes the list members, so they start as
    /// null and callers check for null before iterating.
    /// </summary>
    [Serializable]
    [DataContract]
    /// <summary>
    /// Symphony Object to hold the data points of a visit summary
    /// </summary>
    public class VisitSummary
    {
        [DataMember]
        public HealthSummary HealthSummary { get; set; }

        [DataMember]
        public List<Assessment> Assessments { get; set; }

        [DataMember]
        public String Notation { get; set; }

        [DataMember]
        public List<Education> Educations { get; set; }

        [DataMember]
        public List<FollowUp> FollowUps { get; set; }

        [DataMember]
        public List<NotlanleRiation> NotlanleRiations { get; set; }

        [DataMember]
        public List<NoteOrder> NoteOrders { get; set; }

        [DataMember]
        public List<Referral> Referrals { get; set; }

        [DataMember]
        public List<Addenda> Addendas { get; set; }

        /// <summary>
        /// Marked obsolete but still a DataMember, so it keeps serializing alongside HealthSummary.
        /// </summary>
        [DataMember]
        [Obsolete("Use HealthSummary.SocialHistory property.")]
        public Habit Habits { get; set; }

        [DataMember]
        public List<VisitReasonPatientEducatiuon> VisitReasonPatientEducatiuon { get; set; }

        [DataMember]
        public String ChiefComplaintSummary { get; set; }

        [DataMember]
        public String ReviewOfSystemsSummary { get; set; }

        [DataMember]
        public String HPISummary { get; set; }

        [DataMember]
        public String DiscussionSummary { get; set; }

        [DataMember]
        public String PhysicalExamSummary { get; set; }

        [DataMember]
        public String ProceduresSummary { get; set; }

        [DataMember]
        public String RecommendationsSummary { get; set; }

        [DataMember]
        public NoteInformation NoteInformation { get; set; }

        [DataMember]
        public List<HistoricalVitalSet> HistoricalVitalSet { get; set; }

        [DataMember]
        public String HealthSummaryFreeText { get; set; }

        /// <summary>
        /// A single flag for the whole summary. Which sections are restricted is not recorded here.
        /// </summary>
        [DataMember]
        public bool HasRestrictedSections { get; set; }

        /// <summary>
        /// Holds XML as a plain string that nothing here parses or checks.
        /// </summary>
        [DataMember]
        public string Xml { get; set; }
    }
}
