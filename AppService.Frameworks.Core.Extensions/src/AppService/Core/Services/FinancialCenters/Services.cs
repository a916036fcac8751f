/*
 * Declares a default financial center lookup. Called with no arguments, defaultToMain is true and
 * the provider, site and calendar Guids are null.
 */
using System;
using AppService.Core.Models.Appointments.SubTypes;

namespace AppService.Core.Services.FinancialCenters
{
    public interface IFinancialCenterService
    {
        FinancialCenterDto GetDefaultFinancialCenter(bool defaultToMain = true, Guid? providerId = null, Guid? serviceSiteId = null, Guid? calendarId = null);
    }
}
