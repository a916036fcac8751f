/*
 * Declares a diagnosis summary loader keyed by patient and summary Guid, and an empty IMacroAction
 * marker interface.
 */
using System;
using AppService.Core.Models.Patients.DiagnosisSummaries;

namespace AppService.Core.Services.Patients.DiagnosisSummaries
{
    public interface IDiagnosisSummaryService
    {
        DiagnosisSummaryDto LoadDiagnosisSummary(Guid patientId, Guid summaryId);
    }

    public interface IMacroAction
    {
    }
}
