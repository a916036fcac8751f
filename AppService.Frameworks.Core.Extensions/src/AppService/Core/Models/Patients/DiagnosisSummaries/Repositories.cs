/*
 * Declares lookups for summary tiles, all at once, by id or by patient, and per-tile loads of a
 * patient's procedures and medications.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Surescripts.RFS;

namespace AppService.Core.Models.Patients.DiagnosisSummaries
{
    public interface IDiagnosisSummaryRepository
    {
        DiagnosisSummaryProceduresDto GetDiagnosisSummaryProcedures(DiagnosisSummaryTileDto tile, Guid patientId);
        /// <summary>
        /// The fully qualified name pins the result to the nested medication type whatever the
        /// imports bring in.
        /// </summary>
        IEnumerable<global::AppService.Core.Models.Patients.DiagnosisSummaries.DiagnosisSummaryDto.MedicationDto> LoadMedications(DiagnosisSummaryTileDto tile, Guid patientId);
    }

    public interface IDiagnosisSummaryTileRepository
    {
        IEnumerable<DiagnosisSummaryTileDto> Get();
        DiagnosisSummaryTileDto Get(Guid id);
        IEnumerable<DiagnosisSummaryTileDto> GetForPatient(Guid patientId);
    }
}
