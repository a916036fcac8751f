/*
 * Builds diagnosis-summary tile values for observation measurements. It combines observation item
 * names with the patient's most recent values, ordered dates and due dates from the observation
 * values repository. Only the most-recent-values call shares the local object context; the
 * ordered-date and due-date calls are made without it.
 */
using System;

using System.Collections.Generic;
using System.Linq;

using AppService.Core.Repositories;

using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;

using AppService.Core.Models.Patients.DiagnosisSummaries;
using AppService.Core.Services.Patients.DiagnosisSummaries;
using AppService.Frameworks.Core.Extensions;

using Neo;
using Neo.Extensions;

namespace AppService.DataAccessLayer.Patients.DiagnosisSummaries.MeasurementTypes
{
    public class ObservationMeasurementRepository : IDiagnosisSummaryMeasurementRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IObservationValuesRepository _observationValuesRepository;

        public ObservationMeasurementRepository(IAppServerDbContext dbContextProvider, IObservationValuesRepository observationValuesRepository)
        {
            _dbContextProvider = dbContextProvider;
            _observationValuesRepository = observationValuesRepository;
        }

        public DiagnosisSummaryMeasurementType Type =>
            DiagnosisSummaryMeasurementType.Observation;
        public IEnumerable<DiagnosisSummaryMeasurementDto> LoadMeasurement(IEnumerable<DiagnosisSummaryTileMeasurementDto> measurements, Guid patientId)
        {
            // Materialized once because it is enumerated for the id list and again for the
            // projection.
            measurements = measurements as IList<DiagnosisSummaryTileMeasurementDto> ?? measurements.ToList();
            using (var c = _dbContextProvider.GetDefaultObjectContext(nameof(ObservationMeasurementRepository), null))
            {
                var itemIds = measurements.Select(x => x.MeasurementId).ToList();
                var observationItems = c.GetAllById<ListObservationItem>(itemIds);
                var observationValues = _observationValuesRepository.GetMostRecentValues(c, patientId, itemIds);
                // Lookups are keyed by item id, and an id with no rows yields an empty sequence
                // rather than an error.
                var orderedObservationValues =
                    _observationValuesRepository
                        .GetOrderedValues(patientId, itemIds).ToLookup(x => x.ObservationItemId, x => x.OrderedDate);
                var dueDates = _observationValuesRepository.GetObservationItemDueDates(patientId, itemIds).ToLookup(x => x.ObservationItemId, x => x.DueDate);
                // Each tile scans the value and item lists with FirstOrDefault, so a missing value
                // or item leaves LastDate, Value or Name null. Due and ordered dates keep only
                // dates after the last observation, or all of them when there is none, and take
                // the earliest. For example, with an observation on day 10 and due dates on days 5
                // and 20, DueDate is day 20. Casting to DateTime? makes Min return null instead of
                // throwing when nothing is left. ToList runs everything before the context is
                // disposed.
                return measurements.Select(x => new
                {
                    Tile = x,
                    Value = observationValues.FirstOrDefault(y => y.ObservationItemUid == x.MeasurementId),
                    ObservationItem = observationItems.FirstOrDefault(y => y.ObservationItemUid == x.MeasurementId)
                }).Select(x => new DiagnosisSummaryMeasurementDto
                {
                    DisplayOrder = x.Tile.DisplayOrder,
                    LastDate = x.Value?.ObservationDate,
                    MeasurementId = x.Tile.MeasurementId,
                    Name = x.ObservationItem?.Name,
                    MeasurementType = x.Tile.MeasurementType,
                    Value = x.Value?.ValueDesc,
                    NegationReason = null,
                    DueDate = dueDates[x.Tile.MeasurementId].GetEmptyIfNull().Where(y => x.Value == null || y > x.Value?.ObservationDate).Cast<DateTime?>().Min(),
                    OrderedDate = orderedObservationValues[x.Tile.MeasurementId].GetEmptyIfNull().Where(y => x.Value == null || y > x.Value?.ObservationDate).Min(),
                    GoalValue = null
                }).ToList();
            }
        }
    }
}
