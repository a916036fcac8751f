/*
 * Carries patient command payloads and results: attachment and photo updates holding raw image
 * bytes, a facility search hit, a billing summary, eligibility items with their message dates, and
 * PatientData. PatientData bundles a patient's information, contacts, appointments, visits,
 * insurance, pharmacies and partners into one object. Several PatientData members use global::
 * qualified type names, which pin each to one exact namespace whatever the using directives
 * import.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Common;
using AppService.Core.Models.Patients.PatientInformation;

namespace AppService.Core.Models.Patients.Commands
{
    public partial class AddPatientAttachmentCommand
    {
        public Guid AttachmentTypeId { get; set; }
        public string Extension { get; set; }
        /// <summary>
        /// Raw bytes of the file; AddPatientAttachmentDto has the same other fields but carries the
        /// image as a string.
        /// </summary>
        public byte[] ImageBytes { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
        public Guid PatientId { get; set; }
    }

    public partial class FacilityPatientSearchResultDto
    {
        public DateTime BirthDate { get; set; }
        public string ExternalId { get; set; }
        public string FirstName { get; set; }
        public bool IsCompletedVisit { get; set; }
        public string LastName { get; set; }
        public Guid PatientId { get; set; }
        /// <summary>
        /// PatientProgramDto resolves through the enclosing namespace to
        /// AppService.Core.Models.Patients.PatientProgramDto.
        /// </summary>
        public List<PatientProgramDto> PatientPrograms { get; set; }
        public string PracticeProvider { get; set; }
        public ServiceSiteDto ServiceSite { get; set; }
        /// <summary>
        /// VisitDate and VisitId are non-nullable, so a result with no visit set reads
        /// DateTime.MinValue and Guid.Empty, not null.
        /// </summary>
        public DateTime VisitDate { get; set; }
        public Guid VisitId { get; set; }
    }

    public partial class PatientBillingDto
    {
        public Guid AccountResponsiblePartyId { get; set; }
        public DateTime CurrentBalanceDate { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Name { get; set; }
        public Guid PatientId { get; set; }
        /// <summary>
        /// Held as decimal, so amounts keep exact cents; CurrentBalanceDate is non-nullable and
        /// reads DateTime.MinValue when unset.
        /// </summary>
        public decimal PersonBalanceAll { get; set; }
        public string Prefix { get; set; }
        public string Suffix { get; set; }
    }

    public partial class PatientData
    {
        public global::AppService.Core.Models.PatientPortal.AccountResponsiblePartyDto AccountResponsibleParty { get; set; }
        public List<ContactDto> Contacts { get; set; }
        public List<AppointmentDto> FutureAppointments { get; set; }
        public global::AppService.Core.Models.Lists.InsuranceDto Insurance { get; set; }
        public List<global::AppService.Core.Models.IntegrationPartners.HIEPartnerDto> Partners { get; set; }
        public PatientInformationDto Patient { get; set; }
        public List<global::AppService.Core.Models.Common.PharmacyDto> Pharmacies { get; set; }
        public List<AppointmentDto> PreviousAppointments { get; set; }
        /// <summary>
        /// Fully qualified to the VisitDto in this namespace, while the appointment lists use
        /// AppointmentDto as resolved through the using directives.
        /// </summary>
        public List<global::AppService.Core.Models.Patients.Commands.VisitDto> PreviousVisits { get; set; }
        public string sex { get; set; }
        public string stateRegistryId { get; set; }
    }

    public partial class PatientPhotoResultDto
    {
        public Guid ImageId { get; set; }
    }

    public partial class PatienteRxElgibilityItemDto
    {
        public string CoverageType { get; set; }
        public string DEA { get; set; }
        public string InsuranceType { get; set; }
        /// <summary>
        /// Message dates are a separate array of objects whose effective and expiration dates are
        /// strings, not DateTime, so no parsing or checking happens in these types.
        /// </summary>
        public PatienteRxElgibilityMessageDateDto[] MessageDates { get; set; }
        public string[] MessageTexts { get; set; }
        public string MonetaryAmount { get; set; }
        public string OrganizationName { get; set; }
        public string PlanCoverageDescription { get; set; }
        public string ServiceType { get; set; }
    }

    public partial class PatienteRxElgibilityMessageDateDto
    {
        public string EffectiveDate { get; set; }
        public string ExpirationDate { get; set; }
    }

    public partial class UpdatePatientPhotoCommand
    {
        public string Extension { get; set; }
        public string FileName { get; set; }
        public Guid Id { get; set; }
        public byte[] ImageBytes { get; set; }
    }

    public partial class VisitDto
    {
    }
}
