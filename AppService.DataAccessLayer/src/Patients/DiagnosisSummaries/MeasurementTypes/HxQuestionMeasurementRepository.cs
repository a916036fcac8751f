/*
 * Builds diagnosis-summary tile values for question measurements. It loads the requested question
 * definitions and the patient's history into one object context, then pairs each tile with its
 * question name and latest active answer. The history fetch must run before the local-object
 * query, because that query only sees what the fetch loaded.
 */
using System;

using System.Collections.Generic;
using System.Linq;


using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;

using AppService.Core.Models.Patients.DiagnosisSummaries;
using AppService.Core.Services.Patients.DiagnosisSummaries;
using AppService.Frameworks.Core.Extensions;

using Neo;
using Neo.Core;
using Neo.Extensions;

namespace AppService.DataAccessLayer.Patients.DiagnosisSummaries.MeasurementTypes
{
    public class HxQuestionMeasurementRepository : IDiagnosisSummaryMeasurementRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;

        public HxQuestionMeasurementRepository(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        public DiagnosisSummaryMeasurementType Type =>
            DiagnosisSummaryMeasurementType.Question;
        public IEnumerable<DiagnosisSummaryMeasurementDto> LoadMeasurement(IEnumerable<DiagnosisSummaryTileMeasurementDto> measurements, Guid patientId)
        {
            // Materialized once because the sequence is enumerated twice: for the id set and for
            // the final projection.
            measurements = measurements as IList<DiagnosisSummaryTileMeasurementDto> ?? measurements.ToList();
            var questionIds = measurements.Select(x => x.MeasurementId).ToHashSet();
            using (var c = _dbContextProvider.GetDefaultObjectContext(nameof(HxQuestionMeasurementRepository), null))
            {
                var questions = c.GetAllById<ListQuestion>(questionIds).ToDictionary(x => x.QuestionUid);
                // Fills the context with the patient's history as of now. The return value is
                // unused, and the next line reads the loaded objects back from the context.
                c.FetchEntityList("LoadPatientHistory", "@PatientUid", patientId, "@date", DateTime.UtcNow, "@clinicCenterUid", null, "@providerUid", null, "@showStrikeOutVisitHistory", false, "@returnPatient", false, "@cacheEnabled", false);
                // For each question, keeps the newest record that has no inactive date. If every
                // record is inactive the entry is null, and a question with no history has no
                // entry at all.
                var histories = c.GetLocalObjects(new FetchSpecification(typeof(PatientHistory))).Cast<PatientHistory>().Where(x => questionIds.Contains(x.QuestionUid)).GroupBy(x => x.QuestionUid).ToDictionary(x => x.Key, x => x.Where(y => !y.InactiveDate.AsNullable().HasValue).OrderByDescending(y => y.RecordDateTimeNull).FirstOrDefault());

                // Yields one result per tile in input order, and sets the answer only when
                // HasAnswer is true. ToList runs the query before the context is disposed.
                return measurements.Select(x => new
                {
                    Tile = x,
                    Value = histories.TryGetValueOrDefault(x.MeasurementId),
                    Question = questions.TryGetValueOrDefault(x.MeasurementId)
                }).Select(x => new DiagnosisSummaryMeasurementDto
                {
                    DisplayOrder = x.Tile.DisplayOrder,
                    LastDate = x.Value?.RecordDateTimeNull,
                    MeasurementId = x.Tile.MeasurementId,
                    Name = x.Question?.EffectiveName,
                    MeasurementType = x.Tile.MeasurementType,
                    Value = x.Value?.HasAnswer == true ? x.Value?.Answer : null,
                    DueDate = null,
                    GoalValue = null,
                    NegationReason = null,
                    OrderedDate = null
                }).ToList();
            }
        }
    }
}
