/*
 * Loads the values shown for CdsRule measurements, where each measurement id is an HM rule id.
 * LoadMeasurement reads the rule definitions and the patient's active rule records through an
 * object context. It also runs a raw SQL query with Dapper, over its own SqlConnection, for the
 * visit procedures linked to those rules. It then combines the three sources for each requested
 * measurement, taking the rule record with the latest due date and the latest performed and
 * ordered procedures.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using AppService.Core.Models.Patients.DiagnosisSummaries;
using AppService.Core.Services.Patients.DiagnosisSummaries;
using AppService.Frameworks.Core.Extensions;
using Dapper;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Extensions;

namespace AppService.DataAccessLayer.Patients.DiagnosisSummaries.MeasurementTypes
{
    public class CdsRuleMeasurementRepository : IDiagnosisSummaryMeasurementRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        /// <summary>
        /// Returns one row per procedure on the patient's visits for each HM rule it is linked to
        /// through RelHMRuleProcedure, limited to rules the patient has a PatientHMRule row for.
        /// Deleted procedures and strike-out visits are excluded. The IN condition keeps only the
        /// procedure's non-deleted order with the highest ResultStatusId whose status is not -1,
        /// and since NULL is never IN a set, procedures with no such order drop out despite the
        /// LEFT JOIN.
        /// </summary>
        private const string SELECT_VISIT_PROCEDURES_FOR_HMRULES_SQL =
            @"SELECT hmr.HMRuleUid
	                        ,vp.VisitProcedureUid
                            ,vp.VisitUid
                            ,vp.ProcedureCategoryUid
                            ,vp.ProcedureUid
                            ,vp.Code
                            ,vp.Name
                            ,vp.Notes
                            ,vp.IsPerformed
                            ,vp.IsEM
                            ,vp.IsDelete
	                        ,lnr.Name as NegationReasonName
	                        ,lnr.Notes as NegationReasonNotes
                            ,oo.OrderDate as OrderDate
	                        ,COALESCE(oo.ResultDate, oo.PerformDate, oo.OrderDate) as CoalescedDate
                        FROM VisitProcedure vp WITH(NOLOCK)
                        INNER JOIN Visit v WITH(NOLOCK) ON v.VisitUid = vp.VisitUid
                        INNER JOIN RelHMRuleProcedure hmp WITH(NOLOCK) ON vp.ProcedureUid = hmp.ProcedureUid
                        INNER JOIN PatientHMRule hmr WITH(NOLOCK) ON hmr.HMRuleUid = hmp.HMRuleUid
	                        AND hmr.PatientUid = v.PatientUid
                        LEFT JOIN ListNegationReason lnr WITH(NOLOCK) on vp.NegationReasonUid = lnr.NegationReasonUid
                        LEFT JOIN ObservationOrder oo WITH(NOLOCK) ON oo.VisitProcedureUid = vp.VisitProcedureUid

                        WHERE v.PatientUid = @PatientUid
                            AND hmr.HMRuleUid IN @HmRuleIds
                            AND vp.IsDelete = 0
	                        AND (v.VisitTypeUid IS NULL OR v.VisitTypeUid != @StrikeOutVisitType)
                            AND oo.ObservationOrderUid IN (
		                            SELECT TOP 1 ObservationOrderUid
		                            FROM ObservationOrder
		                            WHERE 1=1
			                            AND VisitProcedureUid = vp.VisitProcedureUid
			                            AND IsDelete = 0
			                            AND (ResultStatusId IS NULL OR ResultStatusID != -1)
		                            ORDER BY ResultStatusId DESC
		                            )";

        public CdsRuleMeasurementRepository(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        public DiagnosisSummaryMeasurementType Type => DiagnosisSummaryMeasurementType.CdsRule;
        /// <summary>
        /// Returns one DTO per entry in measurements, in the same order, even when two entries
        /// share an id. An id with no matching data still yields a DTO with null fields.
        /// </summary>
        public IEnumerable<DiagnosisSummaryMeasurementDto> LoadMeasurement(IEnumerable<DiagnosisSummaryTileMeasurementDto> measurements, Guid patientId)
        {
            // ToList is used to prevent multiple enumeration
            measurements = measurements as IList<DiagnosisSummaryTileMeasurementDto> ?? measurements.ToList();
            // The set removes duplicate ids, so each query asks for each rule once.
            var hmRuleIds = measurements.Select(x => x.MeasurementId).ToHashSet();

            using (var oc = _dbContextProvider.GetDefaultObjectContext(nameof(CdsRuleMeasurementRepository)))
            {
                var hmRules = oc.GetAllById<ListHMRule>(hmRuleIds);

                var procedures = GetVisitProceduresForHmRule(hmRuleIds, patientId);
                // An ILookup returns an empty sequence for a missing key, so a rule with no
                // procedures gets null procedure fields below.
                var performedProcedures = procedures.Where(x => x.IsPerformed).ToLookup(x => x.HmRuleUid);
                var orderedProcedures = procedures.Where(x => !x.IsPerformed).ToLookup(x => x.HmRuleUid);

                // ToLookup runs the lazy query from GetPatientHmRules here, while oc is still
                // open.
                var patientHmRules = GetPatientHmRules(patientId, hmRuleIds, oc).ToLookup(x => x.HMRuleUid);

                // For each entry, the rule record with the latest DueDate supplies DueDate and
                // LastDate, and the rule definition supplies Name. The performed procedure with
                // the latest CoalescedDate supplies NegationReason, and the ordered one with the
                // latest OrderDate supplies OrderedDate. For example, with performed procedures on
                // day 5 and day 20, the day-20 reason is shown. GoalValue and Value are always
                // null for this type.
                return measurements
                    .Select(x => new
                    {
                        Tile = x,
                        Value = patientHmRules[x.MeasurementId].GetEmptyIfNull().OrderByDescending(y => y.DueDate).FirstOrDefault(),
                        HmRule = hmRules.FirstOrDefault(y => x.MeasurementId == y.HMRuleUid),
                        PerformedProcedure = performedProcedures[x.MeasurementId].GetEmptyIfNull().OrderByDescending(y => y.CoalescedDate).FirstOrDefault(),
                        OrderedProcedure = orderedProcedures[x.MeasurementId].GetEmptyIfNull().OrderByDescending(y => y.OrderDate).FirstOrDefault()
                    })
                    .Select(x => new DiagnosisSummaryMeasurementDto
                    {
                        DisplayOrder = x.Tile.DisplayOrder,
                        DueDate = (DateTime?)(x.Value != null ? x.Value.DueDate : (NeoDate)(DateTime?)null),
                        GoalValue = null,
                        LastDate = x.Value?.LastPerformDate.AsNullable(),
                        MeasurementId = x.Tile.MeasurementId,
                        Name = x.HmRule?.Name,
                        MeasurementType = x.Tile.MeasurementType,
                        Value = null,
                        NegationReason = x.PerformedProcedure?.NegationReasonName,
                        OrderedDate = x.OrderedProcedure?.OrderDate,
                    })
                    .ToList();
            }
        }

        /// <summary>
        /// Fetches only active (Inactive false) records for this patient and these rules. The
        /// result is cast lazily, so it must be enumerated before oc is disposed.
        /// </summary>
        private IEnumerable<PatientHMRule> GetPatientHmRules(Guid patientId, IEnumerable<Guid> hmRuleIds, ObjectContext oc)
        {
            var hmRuleQuery = new DynamicQualifier();
            hmRuleQuery.AppendCondition(nameof(PatientHMRule.PatientUid), patientId);
            hmRuleQuery.AppendInCondition(nameof(PatientHMRule.HMRuleUid), hmRuleIds.ToArray());
            hmRuleQuery.AppendCondition(nameof(PatientHMRule.Inactive), false);

            var fetchSpec = new FetchSpecification(typeof(PatientHMRule)) { Qualifier = hmRuleQuery.Qualifer };

            var hmRules = oc.GetObjects(fetchSpec).Cast<PatientHMRule>();
            return hmRules;
        }

        private IEnumerable<VisitProcedureForHmRuleDto> GetVisitProceduresForHmRule(IEnumerable<Guid> hmRuleIds, Guid patientId)
        {
            // Dapper expands the HmRuleIds array into the SQL IN list, and StrikeOutVisitType
            // feeds the visit-type exclusion.
            var parameters = new
            {
                PatientUid = patientId,
                HmRuleIds = hmRuleIds.ToArray(),
                StrikeOutVisitType = SystemGuid.VisitType_StrikeOut
            };

            using (var command = new SqlConnection(_dbContextProvider.DBContext.ConnectString))
            {
                // ToList reads every row before the connection is disposed.
                return command.Query<VisitProcedureForHmRuleDto>(SELECT_VISIT_PROCEDURES_FOR_HMRULES_SQL, parameters).ToList();
            }
        }

        /// <summary>
        /// Dapper fills these properties by column name, ignoring case, so the HMRuleUid column
        /// maps to HmRuleUid. A renamed property or alias is left at its default value.
        /// </summary>
        private class VisitProcedureForHmRuleDto
        {
            public Guid HmRuleUid { get; set; }
            public Guid VisitProcedureUid { get; set; }
            public Guid VisitUid { get; set; }
            public Guid ProcedureCategoryUid { get; set; }
            public Guid ProcedureUid { get; set; }
            public string Code { get; set; }
            public string Name { get; set; }
            public string Notes { get; set; }
            public bool IsPerformed { get; set; }
            public bool IsEM { get; set; }
            public bool IsDelete { get; set; }
            public string NegationReasonName { get; set; }
            public string NegationReasonNotes { get; set; }
            public DateTime? OrderDate { get; set; }
            /// <summary>
            /// CoalescedDate is NULL only when the order's result, perform and order dates are all
            /// NULL.
            /// </summary>
            public DateTime? CoalescedDate { get; set; }
        }
    }
}
