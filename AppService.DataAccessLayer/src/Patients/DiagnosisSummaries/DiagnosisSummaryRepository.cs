/*
 * Gathers the procedures and medications for one patient that relate to a diagnosis tile's ICD-9
 * and ICD-10 codes. GetDiagnosisSummaryProcedures fetches the visit diagnoses that match those
 * codes and flattens them into their linked visit procedures through GetActiveVisitProcedures. It
 * then splits that single in-memory list into procedures not yet performed and procedures
 * performed recently. LoadMedications queries the patient's medications whose SIG diagnosis codes
 * match, then looks up drug class names in a second query. It keeps only maintenance or active
 * drugs. Each public method opens its own object context inside a using scope.
 */
#nullable enable
using AppService.Core.Models.Patients.DiagnosisSummaries;
using AppService.Core.Services.Patients.DiagnosisSummaries;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using DynamicQualifier = Neo.Core.Qualifiers.DynamicQualifier;

namespace AppService.DataAccessLayer.Patients.DiagnosisSummaries {
    public class DiagnosisSummaryRepository : IDiagnosisSummaryRepository {
        #region private/internal references
        private readonly cyviRix.FrameworkBO.Interfaces.IAppServerDbContext _dbContextProvider;
        #endregion
        #region public/constructor
        public DiagnosisSummaryRepository(cyviRix.FrameworkBO.Interfaces.IAppServerDbContext dbContextProvider) {
            _dbContextProvider = dbContextProvider;
        }
        #endregion

        #region IDiagnosisSummaryRepository Members
        public DiagnosisSummaryProceduresDto GetDiagnosisSummaryProcedures(DiagnosisSummaryTileDto tile, Guid patientId) {
            // Building hash sets drops duplicate codes, and a null code list becomes an empty set.
            var dxIcd9Codes = tile.DiagnosisICD9Codes.GetEmptyIfNull().ToHashSet();
            var dxIcd10Codes = tile.DiagnosisICD10Codes.GetEmptyIfNull().ToHashSet();
            //Get Procedure
            using var oc = _dbContextProvider.GetDefaultObjectContext("DiagnosisSummaryRepository");
            // Start of the recent window: a RecentProcedureRange of 30 days gives now minus 30
            // days, and only performed procedures with an OrderCarePlanDate after that instant
            // count as recent.
            var from = DateTime.Now.Subtract(tile.RecentProcedureRange);
            // Both result lists are derived from this one fetched list, so the database is queried
            // for procedures only once.
            var visitProcedures = GetActiveVisitProcedures(dxIcd9Codes, dxIcd10Codes, patientId, oc);
            var result = (
                outstandingProcedure: LoadOutstandingProceduresForDiagnosisCodes(visitProcedures),
                recentProcedures: LoadRecentProceduresForDiagnosisCodes(visitProcedures, from)
            );

            // ToList evaluates the deferred, ordered sequences here, while still inside the using
            // scope of oc.
            return new() {
                OutstandingProcedure = result.outstandingProcedure.ToList(),
                RecentProcedures = result.recentProcedures.ToList()
            };
        }

        public IEnumerable<DiagnosisSummaryDto.MedicationDto> LoadMedications(DiagnosisSummaryTileDto tile, Guid patientId) {

            using var oc = _dbContextProvider.GetDefaultObjectContext("DiagnosisSummaryRepository");
            // Filters on the patient plus a group holding the two code in-conditions on the
            // medication SIG's diagnosis relation; null code lists are passed as empty arrays.
            var qbuilder = new Neo.Core.Qualifiers.FluentDynamicQualifier()
                .AppendCondition("PatientUid", patientId)
                .BeginGroupCondition()
                .AppendInCondition("MedicationSIG.RelMedicationDiagnosisMedicationSIG.Code9", tile.DiagnosisICD9Codes.GetEmptyIfNull().ToArray())
                .AppendInCondition("MedicationSIG.RelMedicationDiagnosisMedicationSIG.Code10", tile.DiagnosisICD10Codes.GetEmptyIfNull().ToArray())
            .EndGroupCondition();

            // Rows come back newest OverallStartDate first; the final OrderBy on DrugName is
            // stable, so medications with the same name keep this newest-first order.
            var spec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(RelPatientMedication), true)) {
                Qualifier = qbuilder.Qualifier,
                NoLock = true,
                SortOrderings = new[] { new PropertyComparer("OverallStartDate", SortDirection.Descending), },
                Spans = new[] { "MedicationSIG" }
            };
            var rpm_s = oc.GetObjects(spec).Cast<RelPatientMedication>().ToList();
            // Distinct class ids let a single second query fetch every needed drug class.
            var fdb_ids = rpm_s.Select(x => x.MedicationSIG.FDB_CLASSID).Distinct().ToArray();
            // ClassID must be unique in the returned view rows, otherwise ToDictionary throws.
            var drugClasses = oc.GetObjects<ViewFindDrugClass>(new Neo.Core.Qualifiers.FluentDynamicQualifier().AppendInCondition("ClassID", fdb_ids).Qualifier).ToDictionary(x => x.ClassID);

            // A medication whose class id is not in the lookup gets a null DrugClass rather than
            // failing.
            var results = rpm_s.Select(x => new {
                Med = x,
                Class = drugClasses.TryGetValueOrDefault(x.MedicationSIG.FDB_CLASSID)
            })
            .Select(x => new DiagnosisSummaryDto.MedicationDto {
                DrugName = x.Med.MedicationSIG.DrugName,
                StartDate = x.Med.OverallStartDate.DateTime,
                StopDate = x.Med.OverallStopDate.AsNullable(),
                FullSig = x.Med.MedicationSIG.FullTextSIG,
                DrugClass = x.Class?.Name,
                IsMaintenanceDrug = x.Med.IsMaintenanceDrug(),
                IsActive = x.Med.IsActiveDrug(DateTime.Now),
            })
            .Where(x => x.IsMaintenanceDrug || x.IsActive)
            .OrderBy(x => x.DrugName);

            // Only maintenance drugs or drugs active as of now survive, sorted by drug name.
            return results.ToList();
        }
        #endregion












        #region private/internal methods
        /// <summary>
        /// Keeps procedures not yet performed, newest order date first; the sequence is deferred
        /// and is evaluated by the caller's ToList.
        /// </summary>
        public IEnumerable<DiagnosisSummaryDto.OutstandingProcedureDto> LoadOutstandingProceduresForDiagnosisCodes(IEnumerable<VisitProcedure> visitProcedures) {

            var result = visitProcedures
                .Where(x => !x.IsPerformed)
                .Select(x => new DiagnosisSummaryDto.OutstandingProcedureDto() {
                    Procedure = x.Name,
                    Code = x.Code,
                    OrderDate = (DateTime)x.OrderDate
                })
                .OrderByDescending(x => x.OrderDate);

            return result;
        }

        /// <summary>
        /// Keeps performed procedures ordered after minDate; a null minDate becomes
        /// DateTime.MaxValue, so nothing passes. For each Code only the latest OrderCarePlanDate is
        /// kept, with ties broken by LastModifiedDate. For example, two performed procedures with
        /// one code, dated March 1 and March 9, yield a single row for March 9.
        /// </summary>
        public IEnumerable<DiagnosisSummaryDto.RecentProcedureDto> LoadRecentProceduresForDiagnosisCodes(IEnumerable<VisitProcedure> visitProcedures, DateTime? minDate) {
            using var oc = _dbContextProvider.GetDefaultObjectContext("DiagnosisSummaryRepository");

            //Group the child procedure by code
            visitProcedures = visitProcedures
                // [SPRINT-61360] Only show performed procedures
                .Where(x => x.IsPerformed && (x.OrderCarePlanDate > (minDate ?? DateTime.MaxValue)))
                .GroupBy(x => x.Code)
                .Select(x => x.OrderByDescending(y => y.OrderCarePlanDate).ThenByDescending(y => y.LastModifiedDate).First())
                .ToList();

            var result = visitProcedures
                .Select(x => new DiagnosisSummaryDto.RecentProcedureDto() {
                    Procedure = x.Name,
                    Code = x.Code,
                    NegationReason = x.NegationReason?.Name,
                    PerformDate = (DateTime)x.OrderCarePlanDate
                })
                .OrderByDescending(x => x.PerformDate);

            return result;
        }

        /// <summary>
        /// Matches diagnoses on the patient's visits whose visit type is null or not the strike-out
        /// type, and whose code falls in the grouped ICD-9 or ICD-10 in-conditions. It then walks
        /// each diagnosis to its linked visit procedures. Procedures flagged IsEM or IsDelete are
        /// dropped, as are those whose procedure is inactive or not marked
        /// IncludeInPatientProcedure. A procedure linked to several matching diagnoses appears once
        /// per diagnosis.
        /// </summary>
        private IEnumerable<VisitProcedure> GetActiveVisitProcedures(IEnumerable<string> dxIcd9Codes, IEnumerable<string> dxIcd10Codes, Guid patientId, ObjectContext oc) {

            var qBuilder = new DynamicQualifier();
            qBuilder.AppendCondition("Visit." + nameof(Visit.PatientUid), patientId);

            qBuilder.BeginGroupCondition();
            qBuilder.AppendCondition("Visit." + nameof(Visit.VisitTypeUid), null);
            qBuilder.AppendCondition("Visit." + nameof(Visit.VisitTypeUid), DynamicQualifier.ComparisonType.NotEqual, cyviRix.Prm.BusinessObject.SystemGuid.VisitType_StrikeOut);
            qBuilder.EndGroupCondition();

            qBuilder.BeginGroupCondition();
            qBuilder.AppendInCondition(nameof(VisitDiagnosis.Code), dxIcd9Codes.ToList());
            qBuilder.AppendInCondition(nameof(VisitDiagnosis.Code10), dxIcd10Codes.ToList());
            qBuilder.EndGroupCondition();

            //Get VisitDiagnosis
            var dxSpec = new FetchSpecification(typeof(VisitDiagnosis)) {
                Qualifier = qBuilder.Qualifer,
                Spans = new[] { "Visit", "VisitProcedureDiagnosisVisitDiagnosis", }
            };

            // The diagnoses are materialized first, and the link and procedure navigation is then
            // done in memory.
            var procedureItem = oc.GetObjects(dxSpec).Cast<VisitDiagnosis>().ToList()
                .SelectMany(x => x.VisitProcedureDiagnosisVisitDiagnosis.Cast<VisitProcedureDiagnosis>())
                .Select(x => x.VisitProcedure)
                .Where(x => !x.IsEM && !x.IsDelete && !x.Procedure.Inactive && x.Procedure.IncludeInPatientProcedure)
                .ToList();

            return procedureItem;
        }


        #endregion


    }
}
