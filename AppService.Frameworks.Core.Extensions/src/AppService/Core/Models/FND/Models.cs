/*
 * Define visit-related transfer shapes. FndVisitInfoDto gathers a visit's patient, providers,
 * billing links, times and note access into one object. It reuses ARBatchDto from the
 * VisitInformation namespace and uses TimeDto for its default start and end times.
 * ClinicalNoteTypeDto and DefaultVisitDto are small id-and-name and date-and-id pairs. TimeDto
 * values can be built from a DateTime by the Create methods in its other part.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Common;
using AppService.Core.Models.FND.VisitInformation;
using AppService.Core.Models.Lists;
using AppService.Frameworks.DomainModels.DomainModels;

namespace AppService.Core.Models.FND
{
    public partial class ClinicalNoteTypeDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }

    public partial class DefaultVisitDto
    {
        public DateTime? VisitDate { get; set; }
        public Guid? VisitId { get; set; }
    }

    public partial class FndVisitInfoDto
    {
        public ARBatchDto ARBatch { get; set; }
        public AccountDto Account { get; set; }
        /// <summary>
        /// Qualified with the enclosing class, so the type is the nested AppointmentDto below,
        /// whatever AppointmentDto the imported namespaces may hold.
        /// </summary>
        public FndVisitInfoDto.AppointmentDto Appointment { get; set; }
        public string AuthorizationCode { get; set; }
        public bool AutoLinkSupervisorToVisit { get; set; }
        public ProviderDto BillingProvider { get; set; }
        public Guid? ConfigId { get; set; }
        public TimeDto DefaultEndTime { get; set; }
        public TimeDto DefaultStartTime { get; set; }
        public FinancialCenterDto FinancialCenter { get; set; }
        public HistorianDto Historian { get; set; }
        public string HistorianName { get; set; }
        public Guid? Id { get; set; }
        public bool IsCompleted { get; set; }
        public bool IsEM { get; set; }
        public PatientCaseDto PatientCase { get; set; }
        public List<ConditionDto> PatientConditions { get; set; }
        /// <summary>
        /// Non-nullable, unlike Id, so an unset patient reads as Guid.Empty rather than null.
        /// </summary>
        public Guid PatientId { get; set; }
        public string ReasonForVisitType { get; set; }
        public DateTime? ReferringDate { get; set; }
        public ProviderDto ReferringProvider { get; set; }
        public ProviderDto RenderingProvider { get; set; }
        public ServiceSiteDto ServiceSite { get; set; }
        public ProviderDto SupervisingProvider { get; set; }
        public DateTime? VisitDate { get; set; }
        public IEnumerable<UserGroupUserDto> VisitNoteAccess { get; set; }
        public VisitTypeDto VisitType { get; set; }

        public partial class AppointmentDto
        {
            public Guid Id { get; set; }
            public DateTime? StartDate { get; set; }
        }
    }

    public partial class TimeDto
    {
        /// <summary>
        /// Plain ints with no range check here; values made by TimeDto.Create fall in 0 to 23 for
        /// Hour and 0 to 59 for Minute.
        /// </summary>
        public int Hour { get; set; }
        public int Minute { get; set; }
    }
}
