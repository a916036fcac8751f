/*
 * Assembles the complete diagnosis summary for a patient from a stored tile definition.
 * Measurements come from type-specific measurement repositories, while procedures and medications
 * come from the summary repository. The constructor indexes the measurement repositories by their
 * Type. LoadDiagnosisSummary returns null when no tile exists for summaryId and otherwise fills
 * every section.
 */
using AppService.Core.Models.Patients.DiagnosisSummaries;
using AppService.Core.Services.Patients.DiagnosisSummaries;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AppService.DataAccessLayer.Patients.DiagnosisSummaries {
    public class DiagnosisSummaryService : IDiagnosisSummaryService {
        #region private/internal references
        private readonly IDiagnosisSummaryTileRepository _tileRepository;
        private readonly IDiagnosisSummaryRepository _dxSummaryRepository;
        private readonly IDictionary<DiagnosisSummaryMeasurementType, IDiagnosisSummaryMeasurementRepository> _valueRepositories;
        #endregion


        #region public/constructor
        public DiagnosisSummaryService(IDiagnosisSummaryTileRepository tileRepository, IDiagnosisSummaryRepository dxSummaryRepository, IEnumerable<IDiagnosisSummaryMeasurementRepository> valueRepositories) {
            _tileRepository = tileRepository;
            _dxSummaryRepository = dxSummaryRepository;
            // Two repositories reporting the same Type make ToDictionary throw when the service is
            // constructed.
            _valueRepositories = valueRepositories.ToDictionary(x => x.Type);
        }
        #endregion


        #region IDiagnosisSummaryService Members

        public DiagnosisSummaryDto? LoadDiagnosisSummary(Guid patientId, Guid summaryId) {
            var tileDefinition = _tileRepository.Get(summaryId);
            if (tileDefinition == null) {
                return null;
            }

            var measurements = LoadMeasurements(tileDefinition, patientId);

            //  load procedure information
            var procedures = _dxSummaryRepository.GetDiagnosisSummaryProcedures(tileDefinition, patientId);

            //  load the list of medications
            var medications = _dxSummaryRepository.LoadMedications(tileDefinition, patientId);

            return new DiagnosisSummaryDto {
                TileDefinition = tileDefinition,
                Measurements = measurements,
                OutstandingProcedures = procedures.OutstandingProcedure,
                RecentProcedures = procedures.RecentProcedures,
                Medications = medications
            };
        }

        #endregion

        /// <summary>
        /// Grouping by MeasurementType means each repository is called once with all of its
        /// measurements. For example, three lab and two vital measurements cause two calls. The
        /// combined results are then ordered by DisplayOrder across types and materialized.
        /// </summary>
        private IEnumerable<DiagnosisSummaryMeasurementDto> LoadMeasurements(DiagnosisSummaryTileDto tileDefinition, Guid patientId) {
            var results = tileDefinition.Measurements
                .GroupBy(x => x.MeasurementType)
                .SelectMany(y => LoadMeasurement(y.Key, y, patientId))
                .OrderBy(x => x.DisplayOrder);

            return results.ToList();
        }

        private IEnumerable<DiagnosisSummaryMeasurementDto> LoadMeasurement(DiagnosisSummaryMeasurementType type, IEnumerable<DiagnosisSummaryTileMeasurementDto> measurements, Guid patientId) {
            // The dictionary indexer throws KeyNotFoundException when no repository is registered
            // for the type.
            return _valueRepositories[type].LoadMeasurement(measurements, patientId);
        }

    }
}
