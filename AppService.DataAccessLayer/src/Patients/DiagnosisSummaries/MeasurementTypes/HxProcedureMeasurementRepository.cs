/*
 * Builds diagnosis-summary tile values for a patient's procedure-history measurements.
 * LoadMeasurement collects the tiles' term ids, then loads the matching procedure terms and the
 * patient's procedure history records through one object context, and upcoming due dates through a
 * separate Dapper SQL query. It merges these per tile. For each term it picks the newest
 * ordered-only record and the newest performed record, and from them reports a status text, the
 * last performed date, the order date and the earliest due date after the last performance.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using AppService.Core.Models.Patients.DiagnosisSummaries;
using AppService.Core.Services.Patients.DiagnosisSummaries;
using AppService.Frameworks.Core.Extensions;
using Dapper;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Extensions;

namespace AppService.DataAccessLayer.Patients.DiagnosisSummaries.MeasurementTypes
{
	public class HxProcedureMeasurementRepository : IDiagnosisSummaryMeasurementRepository
	{
		/// <summary>
		/// Supplies both the object context used for the entity queries and the connection string
		/// for the raw SQL due-date query.
		/// </summary>
		private readonly IAppServerDbContext _dbContextProvider;

		public HxProcedureMeasurementRepository(IAppServerDbContext dbContextProvider)
		{
			_dbContextProvider = dbContextProvider;
		}

		public DiagnosisSummaryMeasurementType Type => DiagnosisSummaryMeasurementType.HxProcedure;

		public IEnumerable<DiagnosisSummaryMeasurementDto> LoadMeasurement(IEnumerable<DiagnosisSummaryTileMeasurementDto> measurements,
			Guid patientId)
		{
			// Materializes the input once, because it is enumerated twice: for the id set and for
			// the final projection.
			measurements = measurements as IList<DiagnosisSummaryTileMeasurementDto> ?? measurements.ToList();
			var procedureTermIds = measurements.Select(x => x.MeasurementId).ToHashSet();

			using (var oc = _dbContextProvider.GetDefaultObjectContext("HxProcedureMeasurementRepository"))
			{
				var procedureTerms = oc.GetAllById<ListProcedureHistoryTerm>(procedureTermIds);
				// Looking up a term with no due dates in the lookup yields an empty sequence, so
				// such tiles end with a null DueDate.
				var dueDates = GetProcedureDueDates(patientId, procedureTermIds).ToLookup(x => x.ProcedureHistoryTermId, x => x.DueDate);
				var procedures = GetPatientProcedures(patientId, procedureTermIds, oc);
				// Per term, Ordered is the newest record by OrderDate that has no perform link,
				// PerformDate or ResultDate. Performed is the newest record with any of these,
				// ranked by GetCoalesceDate. Either can be null when the group has no such record.
				var procedureHistoryByTermid = procedures
					.GroupBy(x => x.ProcedureHistoryTermUid)
					.ToDictionary(x => x.Key,
						x => new
						{
							Ordered = x.Where(y => y.PerformVisitProcedure == null
													&& !y.PerformDate.HasValue
													&& !y.ResultDate.HasValue)
								.OrderByDescending(y => y.OrderDate)
							.FirstOrDefault(),
							Performed = x.Where(y => y.PerformVisitProcedure != null
													|| y.PerformDate.HasValue
													|| y.ResultDate.HasValue)
								.OrderByDescending(y => GetCoalesceDate(y))
							.FirstOrDefault()
						});

				// DueDate keeps only due dates later than the performed record's coalesced date,
				// or all of them when the term has no history, and takes the smallest. For
				// example, due dates on day 10 and day 40 with a performance on day 20 give day
				// 40. Value prefers the performed record's status name, then "Performed", then
				// "Ordered" when only an order exists. OrderedDate falls back from OrderDate to
				// the ordered visit procedure's OrderCarePlanDate.
				var models = measurements.Select(x => new
				{
					Tile = x,
					Value = x.MeasurementId.AsNullable().HasValue ? procedureHistoryByTermid.TryGetValueOrDefault(x.MeasurementId) : null,
					ProcedureTerm = x.MeasurementId.AsNullable().HasValue ? procedureTerms.FirstOrDefault(y => y.ProcedureHistoryTermUid == x.MeasurementId) : null,
				})
					.Select(x => new DiagnosisSummaryMeasurementDto
					{
						DisplayOrder = x.Tile.DisplayOrder,
						DueDate = x.ProcedureTerm == null
							? null
							: dueDates[x.ProcedureTerm.ProcedureHistoryTermUid].GetEmptyIfNull().Where(y => x.Value == null
								|| y > (GetCoalesceDate(x.Value.Performed) ?? DateTime.MinValue)).Cast<DateTime?>().Min(),
					    GoalValue = null,
					    LastDate = x.Value != null && x.Value.Performed != null
									? GetCoalesceDate(x.Value.Performed)
									: null,
						MeasurementId = x.Tile.MeasurementId,
						Name = x.ProcedureTerm?.Name,
						MeasurementType = x.Tile.MeasurementType,
						Value = x.Value != null &&  x.Value.Performed != null
							? x.Value.Performed.ProcedureHistoryStatus != null
								? x.Value.Performed.ProcedureHistoryStatus.Name
								: "Performed"
								: x.Value?.Ordered != null
									? "Ordered"
									: null,
						NegationReason = x.Value != null
										&& x.Value.Performed != null
										&& x.Value.Performed.NegationReason != null
											? x.Value.Performed.NegationReason.Name : null,
						OrderedDate =  x.Value != null && x.Value.Ordered != null
									  ? x.Value.Ordered.OrderDate.AsNullable() ?? x.Value.Ordered.OrderedVisitProcedure?.OrderCarePlanDate
									  	.AsNullable() : null
					}).ToList();

				return models;
			}
		}

		/// <summary>
		/// Fetches the patient's history records for the given terms that are not deleted and have
		/// no InactiveDate. It also applies grouped conditions on the visit type against the
		/// strike-out visit type, and on the linked procedure's Inactive and
		/// IncludeInPatientProcedure flags.
		/// </summary>
		private IEnumerable<PatientProcedureHistory> GetPatientProcedures(Guid patientId,
			HashSet<Guid> procedureTermIds,
			ObjectContext oc)
		{
			var qualifier = new FluentDynamicQualifier()
				.AppendCondition("IsDelete", false)
				.AppendCondition("InactiveDate", null)
				.AppendInCondition("ProcedureHistoryTermUid", procedureTermIds.ToArray())
				.AppendCondition("PatientUid", patientId)
				.BeginGroupCondition(DynamicQualifier.ConjunctorType.And)
					.AppendCondition("Visit.VisitTypeUid", null)
					.AppendCondition("Visit.VisitTypeUid",
						DynamicQualifier.ComparisonType.NotEqual, SystemGuid.VisitType_StrikeOut)
				.EndGroupCondition()
				.BeginGroupCondition(DynamicQualifier.ConjunctorType.And)
					.AppendCondition("ProcedureUid", null)
					.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or)
						.AppendCondition("Procedure.Inactive", false)
						.AppendCondition("Procedure.IncludeInPatientProcedure", true)
					.EndGroupCondition()
				.EndGroupCondition();
				
			// Spans load the related objects in the same fetch, because the projection in
			// LoadMeasurement reads the negation reason, status, and perform and ordered links.
			var spec = new FetchSpecification(typeof(PatientProcedureHistory))
			{
				Qualifier = qualifier.Qualifier,
				Spans = new[]
				{
					"Procedure",
					"NegationReason",
					"RelPerformProcedurePatientProcedureHistoryPatientProcedureHistory",
					"RelOrderedProcedurePatientProcedureHistoryPatientProcedureHistory",
					"ProcedureHistoryStatus"
				}
			};

			var procedures = oc.GetObjects(spec)
				.Cast<PatientProcedureHistory>()
				.ToArray();

			return procedures.ToList();
		}

		/// <summary>
		/// Returns the first set date in the order ResultDate, PerformDate, OrderDate, or null for
		/// a null record or when none is set. The same value ranks performed records, becomes
		/// LastDate, and is the cutoff for due dates.
		/// </summary>
		private static DateTime? GetCoalesceDate(PatientProcedureHistory history)
		{
			if (history != null)
			{
				if (history.ResultDate.HasValue)
				{
					return history.ResultDate.DateTime;
				}

				if (history.PerformDate.HasValue)
				{
					return history.PerformDate.DateTime;
				}

				if (history.OrderDate.HasValue)
				{
					return history.OrderDate.DateTime;
				}
			}

			return null;
		}

		/// <summary>
		/// Null or empty ids return an empty result without opening a connection. Duplicates are
		/// removed before the ids are sent as the IN list.
		/// </summary>
		private IEnumerable<ProcedureHistoryTermDueDateDto> GetProcedureDueDates(Guid patientId, IEnumerable<Guid> procedureHistoryTermIds)
		{
			procedureHistoryTermIds = procedureHistoryTermIds.GetEmptyIfNull().Distinct().ToList();
			if (!procedureHistoryTermIds.Any())
			{
				return Enumerable.Empty<ProcedureHistoryTermDueDateDto>();
			}

			// Joins each term to its procedures, the rules linked to those procedures, and the
			// patient's rows for those rules. It keeps only rows flagged IsDue with a non-null
			// DueDate later than the database server's current time. Column aliases match the DTO
			// property names for Dapper's mapping.
			var sql = @"SELECT lpht.ProcedureHistoryTermUid as ProcedureHistoryTermId
	                ,phmr.DueDate
                FROM ListProcedureHistoryTerm lpht WITH(NOLOCK)
                INNER JOIN RelProcedureHistoryTermProcedure rphtp WITH(NOLOCK) ON lpht.ProcedureHistoryTermUid = rphtp.ProcedureHistoryTermUid
                INNER JOIN RelHMRuleProcedure hmrp WITH(NOLOCK) ON hmrp.ProcedureUid = rphtp.ProcedureUid
                INNER JOIN PatientHMRule phmr WITH(NOLOCK) ON phmr.HMRuleUid = hmrp.HMRuleUid
                WHERE 1 = 1
	                AND phmr.PatientUid = @PatientId
	                AND lpht.ProcedureHistoryTermUid IN @ProcedureTermIds
	                AND phmr.IsDue = 1
	                AND phmr.DueDate > GETDATE()
	                AND phmr.DueDate IS NOT NULL
                ORDER BY lpht.ProcedureHistoryTermUid
	                ,phmr.DueDate";

			// The connection is disposed on leaving the block, so the query results are fully read
			// with ToList inside it.
			using (var conn = new SqlConnection(_dbContextProvider.DBContext.ConnectString))
			{
				var models = conn.Query<ProcedureHistoryTermDueDateDto>(sql, new { PatientId = patientId, ProcedureTermIds = procedureHistoryTermIds }).ToList();
				return models;
			}
		}

		/// <summary>
		/// Row shape for the due-date query; DueDate can be non-nullable because the SQL excludes
		/// null dates.
		/// </summary>
		private class ProcedureHistoryTermDueDateDto
		{
			public Guid ProcedureHistoryTermId { get; set; }
			public DateTime DueDate { get; set; }
		}

	}
}
