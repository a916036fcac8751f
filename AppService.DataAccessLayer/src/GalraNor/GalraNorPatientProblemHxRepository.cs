/*
 * Serves a paged list of a patient's current, unresolved problem diagnosis history rows, each
 * enriched with a matching visit diagnosis and the problem's current note. GetPatientProblemHx
 * checks that the patient exists and loads all matching rows through
 * FindPatientProblemDiagnosisHistory. The injected Paginator then slices those rows and maps them
 * to DTOs. Only the DTOs on the requested page are enriched afterwards, each with its own database
 * lookups. Errors are logged and returned as a failed CommandResult.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.GalraNor;
using AppService.Core.Models.PatientProblemStory;
using AppService.Core.Repositories;
using AppService.Core.Repositories.GalraNor;
using AppService.DataAccessLayer.GalraNor.GalraNorLogger;
using AppService.DataAccessLayer.GalraNor.Util;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Qualifiers;
using IAppServerDbContext = cyviRix.FrameworkBO.Interfaces.IAppServerDbContext;

namespace AppService.DataAccessLayer.GalraNor
{
    public class GalraNorPatientProblemHxRepository : IGalraNorPatientProblemHxRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;

        private readonly IGalraNorLogger _logger;

        private readonly Paginator<PatientProblemDiagnosisHistory, GalraNorPatientProblemHxDto> _paginator;

        public GalraNorPatientProblemHxRepository(IAppServerDbContext dbContextProvider, IGalraNorLogger logger, Paginator<PatientProblemDiagnosisHistory, GalraNorPatientProblemHxDto> paginator)
        {
            _dbContextProvider = dbContextProvider;
            _logger = logger;
            _paginator = paginator;
        }

        public CommandResult<PaginatedResult<GalraNorPatientProblemHxDto>> GetPatientProblemHx(GalraNorPatientProblemHxUri query)
        {
            var valResults = new ValidationResults();
            try
            {
                using (var objectContext = _dbContextProvider.GetDefaultObjectContext("GalraNor.PatientProblemDiagnosisHistory"))
                {
                    // A zero page number or size is treated as unset and defaults to page 1 with
                    // 50 rows. The query object itself is changed, so the caller sees these
                    // defaults.
                    if (query.PageNumber == 0) { query.PageNumber = 1; }
                    if (query.PageSize == 0) { query.PageSize = 50; }

                    // The patient is matched on PersonUid. A missing patient aborts before any
                    // problem rows are read.
                    var patient = new PatientFactory(objectContext).FindUnique("PersonUid = {0}", query.PatientUid);
                    if (patient == null)
                    {
                        throw new Exception($"Failed to find Patient with Guid {query.PatientUid}");
                    }

                    var patientProblemDiagnosisHistories = FindPatientProblemDiagnosisHistory(objectContext, query);


                    var paginationMeta = new PaginationMeta
                    {
                        PageNumber = query.PageNumber
                       , PageSize = query.PageSize
                    };

                    // All matching rows are loaded before paging, so the total count covers every
                    // row while only the requested slice is mapped.
                    var paginatedResult = _paginator.GetPage(paginationMeta, patientProblemDiagnosisHistories);
                    // Holds the visit diagnosis uids already handed out on this page, so two
                    // problem rows matching the same visit diagnosis don't both claim it.
                    var visitDiagnosesUids = new HashSet<Guid>();

                    foreach (var patientProblemHistory in paginatedResult.Data)
                    {
                        var visit = new VisitFactory(objectContext).FindFirst("VisitUid = {0}", patientProblemHistory.VisitUid);

                        // The current history row for the problem's grouping supplies the
                        // GroupingUid used to find its note.
                        var ppdh = new PatientProblemDiagnosisHistoryFactory(objectContext).FindFirst("GroupingUid = {0} and IsCurrentHistoryRow = 1", patientProblemHistory.PatientProblemUid);
                        // Visit diagnoses must match the row's visit, its Code10, and its Code9,
                        // which is compared against the Code column.
                        var visitDiagnoses = new VisitDiagnosisFactory(objectContext).Find("VisitUid = {0} and Code10 = {1} AND Code = {2}", patientProblemHistory.VisitUid, patientProblemHistory.Code10, patientProblemHistory.Code9);
                        var patientPersistentNoteHistory = new PatientPersistentNoteHistoryFactory(objectContext).FindFirst($@"PPDHGroupingUid = {{0}} AND IsCurrentHistoryRow = 1", ppdh.GroupingUid);

                        // Takes the first matching visit diagnosis not already claimed. Example:
                        // two rows share a visit and codes, with candidate diagnoses A and B. The
                        // first row gets A, and the second skips A and gets B. If only A exists,
                        // the second row gets no VisitDiagnosisUid and no note fields, since those
                        // are set only here.
                        foreach (var visitDiagnosis in visitDiagnoses)
                        {
                            if (!visitDiagnosesUids.Contains(visitDiagnosis.VisitDiagnosisUid))
                            {
                                if (visitDiagnosis != null)
                                {
                                    patientProblemHistory.VisitDiagnosisUid = visitDiagnosis.VisitDiagnosisUid;

                                    if (patientPersistentNoteHistory != null)
                                    {
                                        patientProblemHistory.NotesHTML = patientPersistentNoteHistory.NotesHTML;
                                        patientProblemHistory.NotesRTF = patientPersistentNoteHistory.NotesRTF;
                                        // Inactive is true exactly when the note has an
                                        // InactiveDate.
                                        patientProblemHistory.Inactive = patientPersistentNoteHistory.InactiveDate == null ? false : true;
                                    }

                                    visitDiagnosesUids.Add(visitDiagnosis.VisitDiagnosisUid);
                                    break;
                                }
                            }
                        }
                    }

                    return CommandResult<PaginatedResult<GalraNorPatientProblemHxDto>>.Success(paginatedResult);
                }
            }
            catch (Exception ex)
            {
                _logger.Instance().Error(ex);
                valResults.Errors.Add(new ValidationResult(ex.Message));

                return CommandResult.Failure<PaginatedResult<GalraNorPatientProblemHxDto>>(valResults);
            }
        }

        /// <summary>
        /// Builds the filter condition by condition: the patient's current, non-deleted rows that
        /// have a Code10 and are not resolved. The filter is narrowed further only when the query
        /// supplies IsPatientProblem or a non-empty Code10.
        /// </summary>
        private List<PatientProblemDiagnosisHistory> FindPatientProblemDiagnosisHistory(ObjectContext oc, GalraNorPatientProblemHxUri query)
        {
            var queryBuilder = new FluentDynamicQualifier();
            queryBuilder.AppendCondition("PatientUid", query.PatientUid);
            queryBuilder.AppendCondition("IsCurrentHistoryRow", 1);
            queryBuilder.AppendCondition("Code10", DynamicQualifier.ComparisonType.NotEqual, null);

            queryBuilder.AppendCondition("IsDelete", false);
            queryBuilder.AppendCondition("ProblemStatusUid", DynamicQualifier.ComparisonType.NotEqual, SystemGuid.ProblemStatus_Resolved);

            if (query.IsPatientProblem != null)
            {
                queryBuilder.AppendCondition("IsPatientProblem", query.IsPatientProblem);
            }

            if (!string.IsNullOrEmpty(query.Code10))
            {
                queryBuilder.AppendCondition("Code10", DynamicQualifier.ComparisonType.Equal, query.Code10);
            }

            // Rows are sorted by ActiveDate, newest first, which is the order the paginator
            // slices, so page 1 holds the most recently active problems.
            var patientProblemDiagnosisHistories = new FetchSpecification<PatientProblemDiagnosisHistory>(oc) { Qualifier = queryBuilder.Qualifier, SortOrderings = new PropertyComparer[]
            {
                new PropertyComparer("ActiveDate", SortDirection.Descending),
            }
            }.GetObjects();
            // The null-conditional yields null if GetObjects does, and the paginator treats null
            // like an empty list.
            return patientProblemDiagnosisHistories?.ToList();


        }
    }
}
