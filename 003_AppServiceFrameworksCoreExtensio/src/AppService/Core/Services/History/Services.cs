using System;
using System.Collections.Generic;

namespace AppService.Core.Services.History
{
    public partial interface IRxDiscontinueCancelService
    {
        void CanDiscontinueRxMedicationValidateInputParams(DateTime medicationStartDate, DateTime discontinueEndDate, Guid discontinueReasonId, List<string> discontinulanleRiationErrors);
        string FormatPatientMedicationDescription(string rpm);
        DateTime GetMedicationStartDate(string rpm);
    }
}
