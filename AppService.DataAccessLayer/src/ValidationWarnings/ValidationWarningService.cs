/*
 * Produces advisory warnings, not errors, for two checks. One asks whether the patient's primary
 * insurance carrier excludes a provider; the other asks whether a time range falls within a
 * calendar's office hours. Each check opens its own default object context. Data that cannot be
 * found along the way yields ValidationResultDto.None() instead of an exception.
 */
using AppService.Core.Models.ValidationWarnings;
using AppService.Core.Services.ValidationWarnings;
using AppService.Frameworks.Core.Extensions;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo;
using System;

namespace AppService.DataAccessLayer.ValidationWarnings
{
    public class ValidationWarningService : IValidationWarningService
    {
        private readonly IAppServerDbContext _dbContextProvider;

        private const string ProviderNonParticipation = "The selected provider does not participate with the patient's primary insurance payer.";

        public ValidationWarningService(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        /// <summary>
        /// When accountId is omitted, the patient's main account is used. A warning is raised only
        /// if an exclusion row links this provider to the carrier of the primary insurance on that
        /// account. A missing patient, account, insurance or carrier gives no warning.
        /// </summary>
        public ValidationResultDto CheckProviderExclusion(Guid providerId, Guid patientId, Guid? accountId = null)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("Provider Validation"))
            {
                // Get the primary insurance payer of the patient and/or account.
                var patient = new PatientFactory(context).FindObject(patientId);
                accountId = accountId ?? patient?.Person.MainAccount?.AccountUid;
                if (patient == null || !accountId.HasValue)
                {
                    return ValidationResultDto.None();
                }
                var primaryInsurance = patient.GetPrimaryInsurance(accountId.Value);
                var carrierId = primaryInsurance?.InsuranceCarrierUid.AsNullable();
                if (!carrierId.HasValue)
                {
                    return ValidationResultDto.None();
                }

                // Look up the identified payer to see what providers are participating with them.
                var relInsuranceCarrierProviderExclusion = new RelInsuranceCarrierProviderExclusionFactory(context)
                    .FindFirst(
                        "ProviderUid = {0} AND CorporationUid = {1}",
                        new object[] { providerId, carrierId.Value });

                // Return result
                return relInsuranceCarrierProviderExclusion == null ? ValidationResultDto.None() : ValidationResultDto.Warn(ProviderNonParticipation);
            }
        }

        /// <summary>
        /// No warning is returned when the calendar or its utilities cannot be found, or when
        /// IsInOfficeHours accepts the range.
        /// </summary>
        public ValidationResultDto CheckInOfficeHours(Guid calendarId, DateTime startDate, DateTime endDate)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("Calendar Office Hours Validation"))
            {
                // Get the calendar and calendar utilities.
                var calendar = new ListCalendarFactory(context).FindObject(calendarId);
                var calendarUtilities = calendar?.CalendarUtilities;
                if (calendar == null || calendarUtilities == null)
                {
                    return ValidationResultDto.None();
                }

                if (calendarUtilities.IsInOfficeHours(startDate, endDate))
                {
                    return ValidationResultDto.None();
                }
                // The message spans four lines. Under an English culture, a Monday range from 9:00
                // to 9:30 reads (Mon 9:00 AM - Mon 9:30 AM).
                return ValidationResultDto
                    .Warn($"The time frame{Environment.NewLine}({startDate:ddd h:mm tt} - {endDate:ddd h:mm tt}){Environment.NewLine}is outside of the office hours for{Environment.NewLine}'{calendar.Name}'.");
            }
        }
    }
}
