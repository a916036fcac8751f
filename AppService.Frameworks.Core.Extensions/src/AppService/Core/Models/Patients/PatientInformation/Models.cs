/*
 * Holds flat patient-information shapes for a responsible party, appointments, contacts,
 * insurance, an integration partner, the patient, a pharmacy and visits. Most values, dates and
 * ids included, are strings, so nothing here parses or validates them. The classes carry no
 * behavior.
 */
using System;

namespace AppService.Core.Models.Patients.PatientInformation
{
    public partial class AccountResponsiblePartyDto
    {
        public string CorporationName { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Phone numbers sit in fixed numbered slots rather than a list, so a fifth number needs a
        /// new property.
        /// </summary>
        public string Phone1 { get; set; }
        public string Phone2 { get; set; }
        public string Phone3 { get; set; }
        public string Phone4 { get; set; }
        public string PrimaryContact { get; set; }
        public string SecondaryContact { get; set; }
    }

    public partial class AppointmentDto
    {
        /// <summary>
        /// A string, not a DateTime, so its format is whatever the producer wrote, and string
        /// comparison orders it as text.
        /// </summary>
        public string AppointmentDate { get; set; }
        public string AppointmentStatus { get; set; }
        public string AppointmentType { get; set; }
        public string Id { get; set; }
        public string Provider { get; set; }
        /// <summary>
        /// A double, so it can carry a fractional count of days; nothing here computes it.
        /// </summary>
        public double TotalDays { get; set; }
        /// <summary>
        /// Nullable, unlike the string Id, so an appointment can be sent without a visit Guid.
        /// </summary>
        public Guid? VisitId { get; set; }
    }

    public partial class ContactDto
    {
        /// <summary>
        /// Held as a string while the next flag is a bool, so its allowed values are set by the
        /// producer, not by this type.
        /// </summary>
        public string AllowHIPAARelease { get; set; }
        public bool AuthorizedToMakzenmeRiaDecisions { get; set; }
        public string FullName { get; set; }
        public string Id { get; set; }
        public string Relationship { get; set; }
    }

    public partial class InsuranceDto
    {
        public string InsuranceCarrier { get; set; }
        public string InsurancePlan { get; set; }
    }

    public partial class IntegrationPartnerDto
    {
        /// <summary>
        /// Non-nullable, so an unset partner reads as Guid.Empty.
        /// </summary>
        public Guid IntegrationPartnerUid { get; set; }
        public string Name { get; set; }
    }

    public partial class PatientInformationDto
    {
        public string Address1 { get; set; }
        public string Birthdate { get; set; }
        public string CurrentEmployer { get; set; }
        public string Email { get; set; }
        public string FirstName { get; set; }
        public string FullName { get; set; }
        public string LastName { get; set; }
        public string Phone1 { get; set; }
        public string Phone2 { get; set; }
        public string Phone3 { get; set; }
        public string Phone4 { get; set; }
        public string ServiceSite { get; set; }
    }

    public partial class PharmacyDto
    {
        public string Address { get; set; }
        public string Id { get; set; }
        public string Name { get; set; }
        public string Phone1 { get; set; }
        public string Phone2 { get; set; }
        public string Phone3 { get; set; }
    }

    public partial class VisitDto
    {
        public string Id { get; set; }
        public string Provider { get; set; }
        public double TotalDays { get; set; }
        public string VisitDate { get; set; }
    }
}
