/*
 * Declares the lookups that every appointment repository adds to the generic domain repository,
 * with T limited to appointment entities. Each lookup takes an id and returns a value object,
 * except the authorization code, which takes a patient case and a start time, and the allocated
 * slots, which take the whole entity.
 */
using AppService.DomainLayer.Appointments.Common.Entities;
using AppService.DomainLayer.Appointments.Common.Values;
using AppService.DomainLayer.Common.Values;
using AppService.Frameworks.DomainModels;
using System;
using System.Collections.Generic;

namespace AppService.DomainLayer.Appointments.Common.Interfaces
{
    /// <summary>
    /// Lookups shared by every appointment repository. GetAllocatedSlots feeds the
    /// blocked-template-slot validation.
    /// </summary>
    public interface IAppointmentEntityRepository<T> : IDomainRepository<T>
        where T : AppointmentEntityBase
    {
        /// <summary>
        /// Both the case and the start time are parameters, so the returned code can differ by
        /// start time for the same case.
        /// </summary>
        string GetAuthorizationCode(PatientCaseValue patientCase, DateTime startDateTime);

        AccountValue GetAccountValue(Guid accountId);

        AppointmentStatusValue GetAppointmentStatusValue(Guid apptStatusId);

        AppointmentTypeValue GetAppointmentTypeValue(Guid apptTypeId);

        CalendarValue GetCalendarValue(Guid calendarId);

        /// <summary>
        /// The account id is optional.
        /// </summary>
        PatientValue GetPatientValue(Guid patientId, Guid? accountId = null);

        ProviderValue GetProviderValue(Guid providerId);

        ServiceSiteValue GetServiceSiteValue(Guid serviceSiteId);

        FinancialCenterValue GetFinancialCenterValue(Guid financialCenterId);

        /// <summary>
        /// Unlike the id-based lookups, this one receives the whole entity.
        /// </summary>
        IEnumerable<CalendarTemplateDaySlotValue> GetAllocatedSlots(AppointmentEntityBase entity);
    }
}
