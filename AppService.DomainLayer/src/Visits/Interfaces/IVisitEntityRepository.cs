/*
 * Visit repository queries beyond the generic domain repository. Most members turn one Guid into a
 * value object such as a service site, account, provider or eRx status, while GetFromAppointment
 * returns a whole VisitEntity and GetMainPatientAccountValue takes a patient id rather than an
 * account id.
 */
using AppService.DomainLayer.Common.Values;
using AppService.DomainLayer.Visits.Entities;
using AppService.DomainLayer.Visits.Values;
using AppService.Frameworks.DomainModels;
using System;

namespace AppService.DomainLayer.Visits.Interfaces
{
    public interface IVisitEntityRepository : IDomainRepository<VisitEntity>
    {
        /// <summary>
        /// Both ids are nullable, so a caller may supply either one, both or neither.
        /// </summary>
        FinancialCenterValue DeriveFinancialCenter(Guid? providerId, Guid? serviceSiteId);

        VisitEntity GetFromAppointment(Guid appointmentId);

        ServiceSiteValue GetServiceSiteValue(Guid serviceSiteId);

        AccountValue GetAccountValue(Guid accountId);

        AccountValue GetMainPatientAccountValue(Guid patientId);

        AppointmentValue GetAppointmentValue(Guid appointmentId);

        ClinicalNoteTypeValue GetClinicalNoteTypeValue(Guid clinicalNoteTypeId);

        FinancialCenterValue GetFinancialCenterValue(Guid financialCenterId);

        PatientValue GetPatientValue(Guid patientId);

        ProviderCareTypeValue GetProviderCareTypeValue(Guid providerCareTypeId);

        ProviderValue GetProviderValue(Guid providerId);

        VisitTypeValue GetVisitTypeValue(Guid visitTypeId);

        PatientCaseValue GetPatientCaseValue(Guid patientCaseId);

        ERxStatusValue GetERxStatus(Guid eRxStatusId);

    }
}
