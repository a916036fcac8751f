/*
 * Reads a patient's lab observation data for each observation item: the most recent recorded
 * value, the earliest order still waiting for a value, and upcoming due dates from patient HM
 * rules. Each query runs as Dapper SQL on its own SqlConnection, with the item ids expanded into
 * an IN list. For latest values, the SQL picks only value ids. The full ObservationValue entities
 * are then fetched through the Neo ObjectContext and mapped. The filter overload checks the filter
 * and the patient, then hands parsed ids to the context overload.
 */
namespace AppService.DataAccessLayer.LabResults
{
	using System;
	using System.Collections.Generic;
	using System.Data.SqlClient;
	using System.Linq;
	using AppService.Core.Repositories;
	using AppService.Core.Models.Widgets.V1;
	using Neo.Core;
	using Dapper;
	using AppService.Core.Models.LabResults;
	using Neo.Core.Qualifiers;
	using cyviRix.FrameworkBO.Interfaces;
	using cyviRix.Prm.BusinessObject;
	using AppService.Frameworks.Core.Extensions;

	/// <summary>
	/// Provides a repository implementation for getting lab result for a given patient
	/// </summary>
	/// <seealso cref="IObservationValuesRepository" />
	public class ObservationValuesRepository : IObservationValuesRepository
	{
		/// <summary>
		/// Ranks each item's values for the patient newest first, using the first non-null of
		/// result, perform and order date, and skips deleted orders. rn = 1 keeps one value id per
		/// item. For example, a value whose order has no ResultDate but a later PerformDate
		/// outranks one with an earlier ResultDate.
		/// </summary>
		const string SELECT_MOST_RECENT_VALUE_SQL = @"WITH cte AS
            (
	            SELECT
		            ROW_NUMBER() OVER (PARTITION BY ov.ObservationItemUid ORDER BY COALESCE(oo.ResultDate, oo.PerformDate, oo.OrderDate) DESC) AS rn,
		            ov.ObservationValueUid AS ObservationValueUid
	            FROM
		            ObservationValue ov WITH(NOLOCK)
	            INNER JOIN
		            ObservationOrder oo WITH(NOLOCK)
		            ON oo.ObservationOrderUid = ov.ObservationOrderUid
	            WHERE
		            oo.PatientUid = @PatientUid
		            AND oo.IsDelete = 0
		            AND ov.ObservationItemUid IN @ObservationItemIds
            )

            SELECT ObservationValueUid
            FROM cte
            WHERE rn = 1";

		/// <summary>
		/// Lists orders in the Ordered result status that have no value yet for the item. The left
		/// join matches a value for the same order and item, and IS NULL keeps the rows with no
		/// match. Rows sort by item, then by order date ascending, so each item's earliest pending
		/// order comes first.
		/// </summary>
		const string SELECT_ORDERED_VALUE_SQL = @"SELECT
				    loi.ObservationItemUid as ObservationItemId,
				    oo.ObservationOrderUid as ObservationOrderId,
				    lo.ObservationUid as ObservationId,
				    oo.OrderDate as OrderDate,
		            loi.Notes AS ObservationItemNotes,
		            loi.Name AS ObservationItemName
	            FROM
					ObservationOrder oo WITH(NOLOCK)
				INNER JOIN 
					ListObservation lo WITH(NOLOCK)
					ON oo.ObservationUid = lo.ObservationUid
				INNER JOIN
					RelObservationObservationItem rooi WITH(NOLOCK)
					ON lo.ObservationUid = rooi.ObservationUid
				INNER JOIN 
					ListObservationItem loi WITH(NOLOCK)
					ON loi.ObservationItemUid = rooi.ObservationItemUid
				LEFT OUTER JOIN
					ObservationValue ov WITH(NOLOCK)
					ON oo.ObservationOrderUid = ov.ObservationOrderUid AND ov.ObservationItemUid = loi.ObservationItemUid
	            
	            WHERE
		            oo.PatientUid = @PatientUid
					AND ObservationOrderResultStatusUid = @ResultStatusUid
                    AND oo.IsDelete = 0
                    AND ov.ObservationValueUid IS NULL
		            AND loi.ObservationItemUid IN @ObservationItemIds
                ORDER BY loi.ObservationItemUid, oo.OrderDate";

		/// <summary>
		/// Links items to patient HM rules through observation and procedure relations. It keeps
		/// rules flagged due whose due date is later than the server's current time, sorted by item
		/// and then by due date.
		/// </summary>
		const string SELECT_DUE_DATE_SQL = @"SELECT DISTINCT loi.ObservationItemUid as ObservationItemId
	            ,phmr.DueDate as DueDate
            FROM ListObservationItem loi
            INNER JOIN RelObservationObservationItem rooi WITH(NOLOCK)
                ON loi.ObservationItemUid = rooi.ObservationItemUid
            INNER JOIN RelObservationProcedure rop WITH(NOLOCK)
                ON rop.ObservationUid = rooi.ObservationUid
            INNER JOIN RelHMRuleProcedure rhmrp WITH(NOLOCK)
                ON rhmrp.ProcedureUid = rop.ProcedureUid
            INNER JOIN PatientHMRule phmr WITH(NOLOCK)
                ON rhmrp.HMRuleUid = phmr.HMRuleUid
            WHERE phmr.PatientUid = @PatientId
	            AND loi.ObservationItemUid IN @ObservationItemIds
	            AND phmr.IsDue = 1
	            AND phmr.DueDate > GETDATE()
                AND phmr.DueDate IS NOT NULL
            ORDER BY loi.ObservationItemUid, phmr.DueDate";

		private readonly IAppServerDbContext _dbContextProvider;

		public ObservationValuesRepository(
			IAppServerDbContext dbContextProvider)
		{
			_dbContextProvider = dbContextProvider;
		}

		public IEnumerable<ObservationValueDto> GetMostRecentValues(Guid patientUid, DataFilterDto filter)
		{
			// A missing filter, or one with no conditions, yields no values instead of querying
			// for all items.
			if (filter == null || filter.Conditions == null || filter.Conditions.Count == 0)
			{
				return Enumerable.Empty<ObservationValueDto>();
			}

			using (var dbContext = _dbContextProvider.DBContext.GetObjectContext(nameof(ObservationValuesRepository), true))
			{
				// The patient is loaded only to confirm that it exists; an unknown patient yields
				// an empty result.
				var patient = new PatientFactory(dbContext).FindObject(patientUid);

				if (patient == null)
				{
					return Enumerable.Empty<ObservationValueDto>();
				}

				// Only the first condition whose Field is ObservationItemUid, in any case,
				// supplies ids; with no such condition the sequence is empty. Select is lazy, so
				// the ArgumentException for a non-guid value is thrown only when the overload
				// materializes the ids, still inside this using block.
				var observationItemIds = filter
					.Conditions
					.FirstOrDefault(x => x.Field.Equals("ObservationItemUid", StringComparison.OrdinalIgnoreCase))
					?.Values
					.Select(x =>
					{
						if (Guid.TryParse(x, out var guidValue))
						{
							return Guid.Parse(x);
						}

						throw new ArgumentException($"An invalid {"ObservationItemUid"} was passed into the {nameof(GetMostRecentValues)} Method of the {nameof(ObservationValuesRepository)}.  A guid was expected, but instead '{x}' was passed in.");
					})
					?? Enumerable.Empty<Guid>();

				return GetMostRecentValues(dbContext, patientUid, observationItemIds);
			}
		}

		public List<ObservationValueDto> GetMostRecentValues(ObjectContext oc, Guid patientUid, IEnumerable<Guid> observationItemIds)
		{
			var result = new List<ObservationValueDto>();
			
			// Distinct and ToList remove repeated ids and fix the list, so Dapper and the loop
			// below each see every item once.
			observationItemIds = observationItemIds.GetEmptyIfNull().Distinct().ToList();
			if (!observationItemIds.Any())
			{
				return result;
			}

			Guid[] observationValueIds = null;

			// Only value ids are read here, on a separate connection; the entities themselves are
			// loaded from oc below.
			using (var conn = new SqlConnection(_dbContextProvider.DBContext.ConnectString))
			{
				observationValueIds = conn.Query(
						SELECT_MOST_RECENT_VALUE_SQL,
						new { PatientUid = patientUid, ObservationItemIds = observationItemIds })
					.Select(x => (Guid)x.ObservationValueUid)
					.ToArray();
			}

			var observationValues = new List<ObservationValue>();

			// This step is skipped when no item has a value, so no IN condition with an empty list
			// is ever built.
			if (observationValueIds.Any())
			{
				var fetchObservationValuesQualifier = new DynamicQualifier();
				fetchObservationValuesQualifier.AppendInCondition($"{nameof(cyviRix.Prm.BusinessObject.ObservationValue.ObservationValueUid)}",
					observationValueIds.ToArray());

				observationValues = new FetchSpecification<cyviRix.Prm.BusinessObject.ObservationValue>(oc)
				{
					Qualifier = fetchObservationValuesQualifier.Qualifer
				}
				.GetObjects()
				.Cast<ObservationValue>()
				.ToList();
			}

			// Output follows the distinct request order, one DTO per item. For ids A and B where
			// only B has a value, the result is a placeholder for A carrying the item name with an
			// empty value and unit, followed by B's mapped value.
			foreach (var observationItemId in observationItemIds)
			{
				var observationValueForItem = observationValues.FirstOrDefault(x => x.ObservationItemUid == observationItemId);

				ObservationValueDto observationValueDTO;

				if (observationValueForItem == null)
				{
					var observationItem = new ListObservationItemFactory(oc).FindObject(observationItemId);
					observationValueDTO = new ObservationValueDto
					{
						Description = observationItem.Name,
						ValueDesc = string.Empty,
						Unit = string.Empty,
						ObservationItemUid = observationItemId,
					};
				}
				else
				{
					observationValueDTO = observationValueForItem.Map<ObservationValueDto>();
				}

				result.Add(observationValueDTO);
			}

			return result;
		}

		public IEnumerable<OrderedObservationItemDto> GetOrderedValues(
			Guid patientUid,
			IEnumerable<Guid> observationItemIds)
		{
			observationItemIds = observationItemIds.GetEmptyIfNull().Distinct().ToList();
			if (!observationItemIds.Any())
			{
				return Enumerable.Empty<OrderedObservationItemDto>();
			}

			using (var conn = new SqlConnection(_dbContextProvider.DBContext.ConnectString))
			{
				var results = conn.Query<OrderedObservationItemDto>(
					SELECT_ORDERED_VALUE_SQL,
					new
					{
						PatientUid = patientUid,
						ResultStatusUid = SystemGuid.ResultStatus_Ordered,
						ObservationItemIds = observationItemIds,
					}).ToList();

				// Keeps the first row for each requested id, which is its earliest pending order
				// given the SQL sort, and keeps the request order. Items with no pending order are
				// dropped.
				return observationItemIds
					.Select(x => results.FirstOrDefault(y => y.ObservationItemId == x))
					.Where(x => x != null)
					.ToList();
			}
		}

		public IEnumerable<ObservationValueDueDateDto> GetObservationItemDueDates(Guid patientId, IEnumerable<Guid> observationItemIds)
		{
			observationItemIds = observationItemIds.GetEmptyIfNull().Distinct().ToList();
			if (!observationItemIds.Any())
			{
				return Enumerable.Empty<ObservationValueDueDateDto>();
			}

			using (var conn = new SqlConnection(_dbContextProvider.DBContext.ConnectString))
			{
				// Returns every row, so an item with several future due dates appears once per
				// distinct date, earliest first.
				return conn.Query<ObservationValueDueDateDto>(
					SELECT_DUE_DATE_SQL,
					new { PatientId = patientId, ObservationItemIds = observationItemIds }).ToList();
			}
		}
	}
}
