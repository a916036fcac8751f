using System;
using AppService.Frameworks.Validation;

namespace AppService.Core.Services.Patients
{
    public partial interface IPatientChartUtilities
    {
        /// <summary>
        /// The patient's continuity of care document for one CDA section and date range, as HTML or as XML text.
        /// </summary>
        CommandResult<string> GetCcdDocument(global::cyviRix.Framework.Interfaces.IDBContext dbContext, Guid patientId, string releasedTo, Guid cdaSectionUid, bool isHtml, DateTime? startDate, DateTime? endDate);
    }
}
