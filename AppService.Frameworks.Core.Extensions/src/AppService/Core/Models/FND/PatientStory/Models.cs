/*
 * Group patient-story shapes: educational forms by group name, health maintenance reminders, past
 * and future appointments with past visits, and problem and diagnosis search filters.
 * FacilityPatientDetailsDto, PatientBannerDto and PatientHeaderDetailsDto declare no members in
 * this part.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.PatientPortal;
using AppService.Core.Models.Patients.PatientInformation;

namespace AppService.Core.Models.FND.PatientStory
{
    public partial class EduFormGroupDto
    {
        public IEnumerable<EducationalMaterialDto> Forms { get; set; }
        public string GroupName { get; set; }
    }

    public partial class FacilityPatientDetailsDto
    {
    }

    public partial class PatientBannerDto
    {
    }

    public partial class PatientHeaderDetailsDto
    {
    }

    public partial class PatientHealthMaintenanceReminderDto
    {
        public DateTime? DueDate { get; set; }
        public bool Inactive { get; set; }
        public DateTime? LastPerformDate { get; set; }
        /// <summary>
        /// A non-nullable Guid beside a nullable LastPerformDate, so when unset it reads as
        /// Guid.Empty even where LastPerformDate is null.
        /// </summary>
        public Guid LastPerformProviderUid { get; set; }
        public string Name { get; set; }
        public bool PastDue { get; set; }
        public DateTime? PastDueDate { get; set; }
    }

    public partial class PatientInfoVisitsDto
    {
        public List<AppointmentDto> FutureAppointments { get; set; }
        public List<AppointmentDto> PreviousAppointments { get; set; }
        /// <summary>
        /// Qualified from the global root, so VisitDto means the Patients.Commands type and not a
        /// same-named type in an imported namespace.
        /// </summary>
        public List<global::AppService.Core.Models.Patients.Commands.VisitDto> PreviousVisits { get; set; }
    }

    public partial class PatientProblemDiagnosisSearchDto
    {
        public bool ActiveOnly { get; set; }
        /// <summary>
        /// A required Guid, whereas PatientId is optional and null when not given.
        /// </summary>
        public Guid MedicationSigId { get; set; }
        public Guid? PatientId { get; set; }
    }

    public partial class PatientStoryDto
    {
        public string Content { get; set; }
    }
}
