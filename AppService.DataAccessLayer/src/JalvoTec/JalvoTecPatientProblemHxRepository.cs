/*
 * Returns one page of a patient's current, non-deleted problem diagnosis history and fills each
 * row on that page with visit and diagnosis details. GetPatientProblemHx defaults the paging
 * values and checks that the patient exists. It then loads the full filtered list through
 * FindPatientProblemDiagnosisHistory, newest ActiveDate first, and hands it to the injected
 * paginator. Only the rows of the returned page get the visit date, the HCC and lexical fields
 * from their grouping's current history row, and one matching visit diagnosis. Any error,
 * including an unknown patient, is logged and returned as a Failure.
 */
using AppService.Core.Models.GalraNor;
using AppService.Core.Models.JalvoTec;
using AppService.Core.Repositories.JalvoTec;
using AppService.DataAccessLayer.GalraNor.Util;
using AppService.DataAccessLayer.JalvoTec.Logger;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using System;
using System.Collections.Generic;
using System.Linq;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace AppService.DataAccessLayer.JalvoTec
{
    public class JalvoTecPatientProblemHxRepository : IJalvoTecPatientProblemHxRepository
    {
        private readonly IAppServerDbContext                                                                      _dbContextProvider;
        private          Paginator<PatientProblemDiagnosisHistory, JalvoTecPatientProblemHxDto>               _paginator;
        private readonly IJalvoTecLogger                                                                      _logger;

        public JalvoTecPatientProblemHxRepository(IAppServerDbContext dbContextProvider,
                                                      IJalvoTecLogger logger,
                                                      Paginator<PatientProblemDiagnosisHistory, JalvoTecPatientProblemHxDto> paginator)
        {
            _dbContextProvider = dbContextProvider;
            _logger            = logger;
            _paginator         = paginator;
        }

        /// <summary>
        ///     Returns a page of the patient's current problem diagnosis history with visit details
        /// </summary>
        public CommandResult<PaginatedResult<JalvoTecPatientProblemHxDto>> GetPatientProblemHx(TelsaLiaPatientProblemHxUri query)
        {
            var validationResults = new ValidationResults();
            try
            {
                using (var oc = (ObjectContext)_dbContextProvider.GetDefaultObjectContext("JalvoTec.PatientProblemDiagnosisHistory"))
                {
                    // Zero paging values are replaced on the caller's own query object; for
                    // example, PageNumber 0 and PageSize 0 become page 1 of 50 rows.
                    if (query.PageNumber == 0)
                    {
                        query.PageNumber = 1;
                    }

                    if (query.PageSize == 0)
                    {
                        query.PageSize = 50;
                    }

                    var patient = new PatientFactory(oc).FindUnique("PersonUid = {0}", query.PatientUid);

                    if (patient == null)
                    {
                        // Thrown so that the catch below reports it as a Failure carrying this
                        // message.
                        throw new Exception($"Failed to find Patient with Guid {query.PatientUid}");
                    }

                    // The whole matching list is loaded into memory and only then paged, so the
                    // lookups below run for at most PageSize rows.
                    var activeProblemDiags = FindPatientProblemDiagnosisHistory(oc, query);

                    var paginationMeta = new PaginationMeta();
                    paginationMeta.PageNumber = query.PageNumber;
                    paginationMeta.PageSize   = query.PageSize;

                    var result = _paginator.GetPage(paginationMeta, activeProblemDiags);

                    // Tracks visit diagnoses already given to a row on this page, so each one is
                    // handed out once. With two rows sharing a visit and codes and two matching
                    // diagnoses, the first row gets the first and the second row the second; a
                    // third such row would get none.
                    var appendedVisitDiags = new HashSet<Guid>();

                    foreach (var problem in result.Data)
                    {
                        var visit = new VisitFactory(oc).FindFirst("VisitUid = {0}", problem.VisitUid);

                        // Reads the grouping's current row for its HCC and lexical values; if none
                        // is found, the property access below throws and the whole page fails.
                        var problemDiag = new PatientProblemDiagnosisHistoryFactory(oc).FindFirst("GroupingUid = {0} and IsCurrentHistoryRow = 1",
                                                                                               problem.PatientProblemUid);

                        // Code holds the row's Code9 value, so a diagnosis must match the visit
                        // and both code sets.
                        var visitDiags = new VisitDiagnosisFactory(oc).Find("VisitUid = {0} and Code10 = {1} AND Code = {2}",
                                                                            problem.VisitUid,
                                                                            problem.Code10,
                                                                            problem.Code9);

                        // Rows without a visit, or whose visit is not found, keep their VisitDate
                        // unchanged.
                        if (visit != null)
                        {
                            problem.VisitDate = visit.VisitDate;
                        }

                        problem.HccModelCat         = problemDiag.HccModelCatNull;
                        problem.LexicalCode         = problemDiag.LexicalCodeNull;
                        problem.HccCommunityFactors = problemDiag.HccCommunityFactorsNull;

                        var diag = visitDiags.FirstOrDefault(x => !appendedVisitDiags.Contains(x.VisitDiagnosisUid));

                        if (diag != null)
                        {
                            problem.VisitDiagnosisUid = diag.VisitDiagnosisUid;
                            problem.Notes             = diag.Notes;
                            appendedVisitDiags.Add(diag.VisitDiagnosisUid);
                        }
                    }

                    return CommandResult.Success<PaginatedResult<JalvoTecPatientProblemHxDto>>(result);
                }
            }
            catch (Exception e)
            {
                _logger.Instance().Error(e);
                validationResults.Errors.Add(new ValidationResult(e.Message));
                return CommandResult.Failure<PaginatedResult<JalvoTecPatientProblemHxDto>>(validationResults);
            }
        }

        private List<PatientProblemDiagnosisHistory> FindPatientProblemDiagnosisHistory(ObjectContext oc, TelsaLiaPatientProblemHxUri query)
        {
            var qb = new FluentDynamicQualifier();
            qb.AppendCondition("PatientUid", query.PatientUid);
            qb.AppendCondition("IsCurrentHistoryRow", 1);
            qb.AppendCondition("IsDelete", 0);

            // A null filter adds no condition, so rows of either kind are returned.
            if (query.IsPatientProblem != null)
            {
                qb.AppendCondition("IsPatientProblem", query.IsPatientProblem);
            }

            if (query.hasVisit != null)
            {
                // hasVisit true keeps only rows with a visit; false keeps only rows without one.
                qb.AppendCondition("VisitUid", (bool)query.hasVisit ? DynamicQualifier.ComparisonType.IsNotNull : DynamicQualifier.ComparisonType.IsNull);
            }

            if (query.Inactive != null)
            {
                // Inactive false adds no condition, the same as null, so active and inactive rows
                // are both returned; only true narrows the result to rows with an InactiveDate.
                if (query.Inactive == true)
                {
                    qb.AppendCondition("InactiveDate", DynamicQualifier.ComparisonType.IsNotNull);
                }
            }

            var fetchSpecAssessment = new FetchSpecification<PatientProblemDiagnosisHistory>(oc);
            fetchSpecAssessment.Qualifier = qb.Qualifier;

            // Newest ActiveDate comes first, so page 1 holds the most recently activated problems.
            fetchSpecAssessment.SortOrderings = new PropertyComparer[]
            {
                new PropertyComparer("ActiveDate", SortDirection.Descending)
            };

            return fetchSpecAssessment.GetObjects(false).ToList();
        }
    }
}
