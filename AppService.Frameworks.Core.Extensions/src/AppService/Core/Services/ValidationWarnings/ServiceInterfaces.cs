/*
 * Declares two checks answering a ValidationResultDto: one on provider, patient and optional
 * account; one on a calendar's date range.
 */
using System;
using AppService.Core.Models.ValidationWarnings;

namespace AppService.Core.Services.ValidationWarnings
{
    public interface IValidationWarningService
    {
        ValidationResultDto CheckProviderExclusion(Guid providerId, Guid patientId, Guid? accountId = null);
        ValidationResultDto CheckInOfficeHours(Guid calendarId, DateTime startDate, DateTime endDate);
    }
}
