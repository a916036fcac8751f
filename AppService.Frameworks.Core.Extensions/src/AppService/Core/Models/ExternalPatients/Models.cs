/*
 * Carries a profile's external patient list together with a change flag held as a string. The
 * dates are non-nullable, so an unset admit or discharge date reads as DateTime.MinValue rather
 * than null. ProviderIds is a single string despite its plural name.
 */
using System;
using System.Collections.Generic;

namespace AppService.Core.Models.ExternalPatients
{
    public partial class EDDExternalPatientsDto
    {
        public string ChangeDetected { get; set; }
        public List<ExternalPatientDto> ExternalPatients { get; set; }
        public Guid ProfileId { get; set; }
    }

    public partial class ExternalPatientDto
    {
        public DateTime AdmitDate { get; set; }
        public DateTime DateOfBirth { get; set; }
        public DateTime DischargeDate { get; set; }
        public Guid ExternalPatientId { get; set; }
        public string GenderInitial { get; set; }
        public bool HasUnsubmittedChargeCapture { get; set; }
        public string Location { get; set; }
        public string Notes { get; set; }
        public Guid PatientId { get; set; }
        public string PatientName { get; set; }
        public string ProviderIds { get; set; }
        public Guid ServiceSiteId { get; set; }
        public string ServiceSiteName { get; set; }
    }
}
