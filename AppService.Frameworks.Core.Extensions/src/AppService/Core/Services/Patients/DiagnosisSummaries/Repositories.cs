/*
 * Declares a measurement loader tagged with a DiagnosisSummaryMeasurementType that turns tile
 * measurement DTOs into measurement DTOs for one patient.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Patients.DiagnosisSummaries;

namespace AppService.Core.Services.Patients.DiagnosisSummaries
{
    public interface IDiagnosisSummaryMeasurementRepository
    {
        DiagnosisSummaryMeasurementType Type { get; }
        IEnumerable<DiagnosisSummaryMeasurementDto> LoadMeasurement(IEnumerable<DiagnosisSummaryTileMeasurementDto> measurements, Guid patientId);
    }
}
