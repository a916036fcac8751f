/*
 * Reads and writes the diagnoses recorded on a visit and their treatment plans, returning each
 * outcome wrapped in a command result. Each public operation opens its own object context from the
 * injected context provider and looks entities up by identifier through factories. It then maps
 * them to DTOs, or makes its edits and calls SaveChanges once at the end so that they commit
 * together. Posting a plan appends an HTML fragment to a new visit comment built from the latest
 * existing one. Posting a diagnosis also adds a problem-diagnosis history row for the patient, and
 * previous plans are read from the active problem service's history list by matching Code10.
 */
using AppService.Core.Models.GalraNor;
using AppService.Core.Models.FND;
using AppService.Core.Models.FND.ActiveProblem;
using AppService.Core.Models.Visits;
using AppService.Core.Repositories;
using AppService.DataAccessLayer.GalraNor.GalraNorLogger;
using AppService.DataAccessLayer;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using Dapper;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using FrameworkBO.Server.Interfaces.FND;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace AppService.DataAccessLayer.VisitDiagnosisRepository
{
    public class VisitDiagnosisRepository : IVisitDiagnosisRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IGalraNorLogger _logger;
        private readonly INoteBusinessObjectServer _nbos;
        private readonly IActiveProblemService _activeProblemService;
        /// <summary>
        /// Error collection used only by GetPatientPreviousPlan; the other methods build a fresh
        /// ValidationResults inside each call instead of using this field.
        /// </summary>
        private AppService.Frameworks.Validation.ValidationResults validationresults = new AppService.Frameworks.Validation.ValidationResults();

        public VisitDiagnosisRepository(IAppServerDbContext dbContextProvider, IGalraNorLogger logger, INoteBusinessObjectServer nbos, IActiveProblemService activeProblemService)
        {
            _dbContextProvider = dbContextProvider;
            _logger = logger;
            _nbos = nbos;
            _activeProblemService = activeProblemService;
        }

        /// <summary>
        /// Returns the plan stored on one visit diagnosis. A missing diagnosis is thrown as an
        /// exception so that it passes through the same catch block as database errors: the
        /// exception is logged and its message becomes the failure result.
        /// </summary>
        public CommandResult<VisitDiagnosisPlanDto> GetPatientCurrentPlan(Guid VisitDiagnosisUid)
        {
            var validationResults = new AppService.Frameworks.Validation.ValidationResults();
            try
            {
                using (ObjectContext oc = _dbContextProvider.GetDefaultObjectContext("VisitDiagnosisRepository.GetPatientCurrentPlan"))
                {
                    VisitDiagnosisFactory visitDiagnosisfactory = new VisitDiagnosisFactory(oc);
                    var visitDiagnosis = visitDiagnosisfactory.FindUnique("VisitDiagnosisUid = {0}", VisitDiagnosisUid);
                    if (visitDiagnosis == null)
                    {
                        throw new Exception($"Unable to Find VisitDiagnosis with the Id {VisitDiagnosisUid}");
                    }

                    VisitDiagnosisPlanDto response = CreatePlanResponseDTO(visitDiagnosis);
                    return CommandResult.Success(response);
                }
            }
            catch (Exception ex)
            {
                _logger.Instance().Error(ex);
                validationResults.Errors.Add(new AppService.Frameworks.Validation.ValidationResult(ex.Message));
                return CommandResult.Failure<VisitDiagnosisPlanDto>(validationResults);
            }
        }

        /// <summary>
        /// Lists the visit's diagnoses that are not marked deleted, optionally narrowed to a single
        /// Code10, mapped to list DTOs and sorted by DisplayOrder.
        /// </summary>
        public CommandResult<List<VisitDiagnosisListDto>> GetVisitDiagnosesList(Guid VisitUid, GalraNorVisitDiagnosisListQuery query)
        {
            var validationResults = new AppService.Frameworks.Validation.ValidationResults();
            try
            {
                using (ObjectContext oc = _dbContextProvider.GetDefaultObjectContext("VisitDiagnosisRepository.GetVisitDiagnosisList"))
                {
                    VisitFactory visitFactory = new VisitFactory(oc);
                    Visit visit = visitFactory.FindUnique("VisitUid = {0}", VisitUid);
                    // The visit is only checked for existence here; the diagnosis query below
                    // filters by the identifier it was given, not by the loaded entity.
                    if (visit == null)
                    {
                        throw new Exception($"Could not find Visit with identifier {VisitUid}");
                    }
                    VisitDiagnosisFactory visitDiagnosisFactory = new VisitDiagnosisFactory(oc);
                    FetchSpecification<VisitDiagnosis> fs = new FetchSpecification<VisitDiagnosis>(oc);
                    // A null query or an empty Code10 means no code filter, so every non-deleted
                    // diagnosis on the visit is returned.
                    if(query != null && !string.IsNullOrEmpty(query.Code10))
                    {
                        fs.Qualifier = Qualifier.Format("VisitUid = {0} and IsDelete = {1} and Code10 = {2}", VisitUid, false, query.Code10);
                    }
                    else
                    {
                        fs.Qualifier = Qualifier.Format("VisitUid = {0} and IsDelete = {1}", VisitUid, false);
                    }

                    // Sorting happens after mapping, in memory, so the order comes from the DTO's
                    // DisplayOrder rather than from the fetch.
                    List<VisitDiagnosisListDto> diagnoses = visitDiagnosisFactory.Find(fs).Select(x => x.Map<VisitDiagnosisListDto>()).OrderBy(x => x.DisplayOrder).ToList();
                    return CommandResult.Success(diagnoses);
                }
            }
            catch (Exception ex)
            {
                _logger.Instance().Error(ex);
                validationResults.Errors.Add(new AppService.Frameworks.Validation.ValidationResult(ex.Message));
                return CommandResult.Failure<List<VisitDiagnosisListDto>>(validationResults);
            }
        }

        /// <summary>
        /// Saves a new plan on a visit diagnosis and also records it in the visit's patient
        /// instructions. Validation failures return failure results with code 404, while exceptions
        /// are logged and returned with their message.
        /// </summary>
        public CommandResult<VisitDiagnosisPlanUpdateDto> PostPatientCurrentPlan(VisitDiagnosisPlanUpdateDto visitDiagnosisPlanUpdate)
        {
            var validationResults = new AppService.Frameworks.Validation.ValidationResults();
            try
            {
                using (ObjectContext oc = _dbContextProvider.GetDefaultObjectContext("VisitDiagnosisRepository.PostPatientCurrentPlan"))
                {
                    if (visitDiagnosisPlanUpdate.VisitDiagnosisUid != Guid.Empty)
                    {
                        VisitDiagnosisFactory visitDiagnosisfactory = new VisitDiagnosisFactory(oc);
                        var visitDiagnosis = visitDiagnosisfactory.FindUnique("VisitDiagnosisUid = {0}", visitDiagnosisPlanUpdate.VisitDiagnosisUid);
                        if (visitDiagnosis != null)
                        {
                            // The whitespace check also rejects null, so a plan made only of
                            // spaces is refused just like an empty one.
                            if (visitDiagnosisPlanUpdate.DiagnosisPlan != null && !string.IsNullOrWhiteSpace(visitDiagnosisPlanUpdate.DiagnosisPlan))
                            {
                                VisitFactory visitFactory = new VisitFactory(oc);
                                Visit visit = visitFactory.FindFirst("VisitUid = {0}", visitDiagnosis.VisitUid);
                                // The plan is wrapped under the diagnosis name as a heading. For
                                // example, name "Hypertension" and plan "Recheck BP" give
                                // "<p><h4>Hypertension</h4><p>Recheck BP</p></p>".
                                string htmlContent = "<p>" + "<h4>" + visitDiagnosis?.Name + "</h4>" + "<p>" + visitDiagnosisPlanUpdate?.DiagnosisPlan + "</p>" + "</p>";

                                // This creates a new comment row rather than editing the latest
                                // one; see addVisitCommentWithUpdate.
                                VisitComment visitComment = addVisitCommentWithUpdate(oc, visit, htmlContent);

                                // The diagnosis keeps only the raw plan text, not the HTML
                                // fragment built above.
                                visitDiagnosis.DxPlanHTML = visitDiagnosisPlanUpdate.DiagnosisPlan;
                                // For a completed visit the response carries the whole accumulated
                                // patient-instruction HTML of the new comment; otherwise it echoes
                                // the plan text that was submitted.
                                VisitDiagnosisPlanUpdateDto response = visit.IsCompleted ? CreatePlanUpdateResponseDTO(visitDiagnosis, visitComment.PatientInstructionHTML) 
                                    : CreatePlanUpdateResponseDTO(visitDiagnosis, visitDiagnosisPlanUpdate.DiagnosisPlan);
                                // Nothing is written until this point, so a failure anywhere above
                                // leaves both the diagnosis and the comment unsaved.
                                oc.SaveChanges();
                                return CommandResult.Success(response);
                            }
                            else
                            {
                                return CommandResult.Failure<VisitDiagnosisPlanUpdateDto>("Visit diagnosis plan is blank or empty " + visitDiagnosisPlanUpdate.DiagnosisPlan, 404);
                            }

                        }
                        else
                        {
                            return CommandResult.Failure<VisitDiagnosisPlanUpdateDto>("Could not find visit diagnosis with identifier " + visitDiagnosisPlanUpdate.VisitDiagnosisUid, 404);
                        }
                    }
                    else
                    {
                        return CommandResult.Failure<VisitDiagnosisPlanUpdateDto>("Visit diagnosis identifier is not valid", 404);
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.Instance().Error(ex);
                validationResults.Errors.Add(new AppService.Frameworks.Validation.ValidationResult(ex.Message));
                return CommandResult.Failure<VisitDiagnosisPlanUpdateDto>(validationResults);
            }
        }

        /// <summary>
        /// Looks up the plan recorded for the same Code10 in the patient's problem-diagnosis
        /// history. Here the context is opened outside the try block, and caught errors are
        /// returned without being logged.
        /// </summary>
        public CommandResult<VisitDiagnosisPlanDto> GetPatientPreviousPlan(Guid VisitDiagnosisUid)
        {
            using (ObjectContext oc = _dbContextProvider.GetDefaultObjectContext("VisitDiagnosisRepository.GetPatientPreviousPlan"))
            {
                try
                {
                    VisitDiagnosisFactory visitDiagnosisfactory = new VisitDiagnosisFactory(oc);
                    var visitDiagnosis = visitDiagnosisfactory.FindUnique("VisitDiagnosisUid = {0}", VisitDiagnosisUid);
                    if (visitDiagnosis == null)
                    {
                        var eMessage = string.Format("Failed to find visit diagnosis {0}", VisitDiagnosisUid);
                        validationresults.Errors.Add(new AppService.Frameworks.Validation.ValidationResult(eMessage));
                        return CommandResult.Failure<VisitDiagnosisPlanDto>(validationresults);
                    }
                    var visit = visitDiagnosis.Visit;
                    var patient = visit.Patient;

                    string codeMatch = visitDiagnosis.Code10;
                    // Options for the history query: an empty filter id, no DST configs, and the
                    // InFND flag set.
                    GetProblemImoIplOptionsDto iplOptions = new GetProblemImoIplOptionsDto
                    {
                        FilterId = Guid.Empty,
                        DstConfigIds = null,
                        InFND = true,
                        ConfigShowCleanupBanner = false
                    };

                    // The utility is built for this patient, visit and visit date, with no current
                    // user.
                    ProblemDiagnosisUtility procedurUtility = new ProblemDiagnosisUtility(patient.PersonUid, visit.VisitUid, visit.VisitDate, oc, (CurrentUserDto)null);
                    var fndDXs = _activeProblemService.GetPPDHList(procedurUtility, oc, patient.PersonUid, visit.VisitUid, null, iplOptions);
                    // The match is an exact, case-sensitive string comparison on Code10.
                    var filterMatch = fndDXs.Item1.Where(item => item.Code10 == codeMatch).ToList();
                    VisitDiagnosisPlanDto response = new VisitDiagnosisPlanDto();
                    // When no history item matches, the call still succeeds and the plan is null.
                    // When several match, the first one in list order is used.
                    if (filterMatch.Count == 0)
                    {
                        response.DiagnosisPlan = null;
                    }
                    else
                    {
                        response.DiagnosisPlan = filterMatch[0].PreviousDxPlan.Text;
                    }

                    return CommandResult.Success(response);
                }
                catch (Exception e)
                {
                    var eMessage = string.Format(e.Message);
                    validationresults.Errors.Add(new AppService.Frameworks.Validation.ValidationResult(eMessage));
                    return CommandResult.Failure<VisitDiagnosisPlanDto>(validationresults);
                }
            }
        }

        /// <summary>
        /// Adds a diagnosis to a visit and records it in the patient's problem-diagnosis history.
        /// Both are saved together by the single SaveChanges at the end.
        /// </summary>
        public CommandResult PostVisitDiagnosis(PostVisitDiagnosisDTO newDxDTO)
        {
            var validationResults = new AppService.Frameworks.Validation.ValidationResults();
            try
            {
                using (ObjectContext oc = _dbContextProvider.GetDefaultObjectContext("VisitDiagnosisRepository.PostVisitDiagnosis"))
                {                 
                    // Code and name are both required; the exception thrown here becomes the
                    // failure message in the catch block.
                    if (string.IsNullOrEmpty(newDxDTO.code10))
                    {
                        throw new Exception($"Dx code is required to post dx to Visit");
                    }

                    if (string.IsNullOrEmpty(newDxDTO.name))
                    {
                        throw new Exception($"Dx name is required to post dx to Visit");
                    }

                    VisitFactory visitFactory = new VisitFactory(oc);
                    Visit visit = visitFactory.FindFirst("VisitUid = {0}", newDxDTO.VisitUid);
                    if (visit == null)
                    {
                        throw new Exception($"Unable to find a visit with the VisitUid {newDxDTO.VisitUid}");
                    }

                    int maxDisplayOrder = 0;
                    // One pass over the visit's diagnoses does two jobs: it rejects a duplicate
                    // code and finds the highest display order.
                    foreach (var visitDiag in visit.VisitDiagnosisVisit)
                    {
                        // The duplicate check ignores case and skips deleted diagnoses, so a
                        // deleted "I10" can be re-added as "i10".
                        if (!string.IsNullOrEmpty(visitDiag.Code10) && visitDiag.Code10.Equals(newDxDTO.code10, StringComparison.OrdinalIgnoreCase) && !visitDiag.IsDeleted)
                        {
                            throw new Exception($"Dx code {newDxDTO.code10} already exists on Visit");
                        }

                        // Deleted diagnoses still count toward the maximum. For example, orders 1,
                        // 2 and a deleted 4 give a maximum of 4, so the new diagnosis gets 5.
                        if (visitDiag.DisplayOrder > maxDisplayOrder)
                        {
                            maxDisplayOrder = visitDiag.DisplayOrder;
                        }
                    }

                    VisitDiagnosis visitDiagnosis = CreateVisitDiagnosis(oc, visit, newDxDTO, maxDisplayOrder);

                    PatientProblemDiagnosisHistoryFactory problemsFactory = new PatientProblemDiagnosisHistoryFactory(oc);
                    // Loads every history row for this patient and code, newest ActiveDate first,
                    // so that index 0 and FirstOrDefault see the latest rows.
                    IEntityObjectList<PatientProblemDiagnosisHistory> patientDxaList = problemsFactory.Find("PatientUid = {0} and Code10 = {1}", visitDiagnosis.Visit.PatientUid, visitDiagnosis.Code10);
                    patientDxaList.Sort("ActiveDate", SortDirection.Descending);
                    var currentPPDH = patientDxaList.FirstOrDefault(p => p.IsCurrentHistoryRow);

                    var pdhu = new ProblemDiagnosisUtility(visitDiagnosis.Visit.PatientUid, visitDiagnosis.VisitUid, visitDiagnosis.Visit.VisitDate, oc, (CurrentUserDto)null);

                    // If a current history row exists, the new row inherits its grouping, onset
                    // and timeframes, takes the visit date as its last diagnosis date, and
                    // replaces it as the current row.
                    if (currentPPDH != null)
                    {
                        var newPPDH = pdhu.AddProblemDiagnosis(currentPPDH.Code9, newDxDTO.code10, newDxDTO.name);
                        newPPDH.GroupingUid = currentPPDH.GroupingUid;
                        newPPDH.OnsetDate = currentPPDH.OnsetDate;
                        newPPDH.OnsetTimeFrame = currentPPDH.OnsetTimeFrame;
                        newPPDH.ResolvedTimeFrame = currentPPDH.ResolvedTimeFrame;
                        newPPDH.LastDiagnosisDate = visit.VisitDate;
                        currentPPDH.IsCurrentHistoryRow = false;

                    }
                    else if (patientDxaList.Count > 0)
                    {
                        var newPPDH = pdhu.AddProblemDiagnosis(patientDxaList[0].Code9, newDxDTO.code10, newDxDTO.name);
                        newPPDH.GroupingUid = patientDxaList[0].GroupingUid;
                        newPPDH.OnsetDate = patientDxaList[0].OnsetDate;
                        newPPDH.OnsetTimeFrame = patientDxaList[0].OnsetTimeFrame;
                        newPPDH.ResolvedTimeFrame = patientDxaList[0].ResolvedTimeFrame;
                        newPPDH.LastDiagnosisDate = visit.VisitDate;
                    }
                    else
                    {
                        // Posting a new dx so there isnt a PPDH for this Dx.  addFindPPDH will create a new PPDH and return it
                        DxDto newDxForPDH = new DxDto
                        {
                            Code10 = newDxDTO.code10,
                            CodeDescription = newDxDTO.name,
                            Notes = newDxDTO.notes
                        };
                        AddFindProblemDiagnosisForVisitDiagnosis(pdhu, newDxForPDH, oc, visit, visitDiagnosis);
                    }

                    oc.SaveChanges();
                    return CommandResult.Success($"Dx code {newDxDTO.code10} successfully posted to Visit");
                }
            }
            catch (Exception ex)
            {
                _logger.Instance().Error(ex);
                validationResults.Errors.Add(new AppService.Frameworks.Validation.ValidationResult(ex.Message));
                return CommandResult.Failure<VisitDiagnosisPlanUpdateDto>(validationResults);
            }
        }

        /// <summary>
        /// Creates the history row directly from the new visit diagnosis. The DTO, context and
        /// visit arguments are not read; the result is returned but ignored by PostVisitDiagnosis.
        /// </summary>
        PatientProblemDiagnosisHistory AddFindProblemDiagnosisForVisitDiagnosis(ProblemDiagnosisUtility pdhu, DxDto dx, ObjectContext oc, Visit visit, VisitDiagnosis visitDiagnosis)
        {
            var currentPD = pdhu.AddProblemDiagnosis(visitDiagnosis, true);

            return currentPD;
        }

        /// <summary>
        /// Creates an unsaved visit diagnosis attached to the visit; it is persisted by the
        /// caller's SaveChanges. The display order is 1 when given 0 and one past the given value
        /// otherwise, so 3 becomes 4.
        /// </summary>
        public VisitDiagnosis CreateVisitDiagnosis(ObjectContext oc, Visit visit, PostVisitDiagnosisDTO newDxDTO, int displayOrder)
        {
            VisitDiagnosisFactory factory = new VisitDiagnosisFactory(oc);
            VisitDiagnosis newVisitDiagnosis = factory.CreateObject();

            newVisitDiagnosis.Visit = visit;
            newVisitDiagnosis.Code10 = newDxDTO.code10;
            newVisitDiagnosis.Name = newDxDTO.name;
            newVisitDiagnosis.Notes = newDxDTO.notes;
            if (displayOrder == 0)
            {
                newVisitDiagnosis.DisplayOrder = 1;
            }
            else
            {
                newVisitDiagnosis.DisplayOrder = displayOrder + 1;
            }

            return newVisitDiagnosis;
        }

        /// <summary>
        /// Builds a new visit comment for the visit instead of changing an existing one. Earlier
        /// comments are kept, and the new row carries the accumulated patient instructions.
        /// </summary>
        public VisitComment addVisitCommentWithUpdate(ObjectContext oc, Visit visit, string newPatientInstructions)
        {
            // Only comments that already have patient instructions or DST comments are candidates.
            // Sorting by DisplayOrder descending puts the latest one at index 0.
            IEntityObjectList<VisitComment> visitComments = visit.VisitCommentVisit.Find("PatientInstruction != null OR DSTComment != null");
            visitComments.Sort("DisplayOrder", SortDirection.Descending);

            VisitComment visitComment = null;
            VisitComment newVisitComment = new VisitCommentFactory(oc).CreateObject();

            if (visitComments.Count > 0)
            {
                visitComment = visitComments[0];
                var fieldsToCopy = new[]
                {
                    "VisitUid",
                    "CCComment", "CCCommentHTML",
                    "HpiComment", "HpiCommentHTML", 
                    "RosComment", "RosCommentHTML",
                    "PEComment", "PECommentHTML", 
                    "DXComment", "DXCommentHTML", 
                    "RXComment", "RXCommentHTML",
                    "SPComment", "SPCommentHTML", 
                    "SOComment", "SOCommentHTML", 
                    "PhysicianComment", "PhysicianCommentHTML",
                    "PlanComment", "PlanCommentHTML",
                    "EduFormComment", "EduFormCommentHTML",
                    "PatientInstruction", "PatientInstructionHTML",
                    "VitalComment", "VitalCommentHTML",
                    "VisitComment", "VisitCommentHTML",
                    "GeneralComment","GeneralCommentHTML",
                    "DSTComment", "DSTCommentHTML"
                };

                // The new comment goes after the latest one. For example, a latest comment with
                // order 3 and HTML "<p>A</p>" gives order 4 and "<p>A</p>" followed by the new
                // fragment.
                newVisitComment.DisplayOrder = visitComment.DisplayOrder + 1;
                // VisitUid is among the copied fields, which links the new comment to the same
                // visit.
                CopyFields(visitComment, newVisitComment, fieldsToCopy);

                // This runs after CopyFields, so the appended HTML overwrites the
                // PatientInstructionHTML value that was just copied.
                newVisitComment.PatientInstructionHTML = visitComment?.PatientInstructionHTML + newPatientInstructions;
            }
            else
            {
                // With no earlier comment to copy from, the visit link and the instructions are
                // set directly, and the new comment is first in order.
                newVisitComment.DisplayOrder = 1;
                newVisitComment.VisitUid = visit.VisitUid;
                newVisitComment.PatientInstructionHTML = newPatientInstructions;
            }


            return newVisitComment;
        }

        /// <summary>
        /// Copies the named properties by reflection. A name with no matching public property, or a
        /// property without a setter, is skipped without error, so renaming a VisitComment property
        /// silently stops it being copied.
        /// </summary>
        private void CopyFields(VisitComment source, VisitComment target, string[] fieldsToCopy)
        {
            Type type = typeof(VisitComment);

            foreach (var field in fieldsToCopy)
            {
                var property = type.GetProperty(field);
                if (property != null && property.CanWrite)
                {
                    property.SetValue(target, property.GetValue(source, null), null);
                }
            }
        }

        /// <summary>
        /// Finds the patient's non-deleted diagnoses with this code on visits dated on or before
        /// the given visit. It then uses the linked history rows to choose a visit, and returns
        /// null when either step finds nothing.
        /// </summary>
        public VisitDiagnosis FindAllVisitDiagnosisWithCode(ObjectContext oc, Guid patientuid, string code10, Visit visit)
        {
            //You cannot append to the derived Visit class so you have to write the "PREDICATE" and call it by name in a query
            var qualif = new FluentDynamicQualifier();
            // The predicate joins each diagnosis to its visit, so the conditions below can filter
            // on visit columns such as PatientUid and VisitDate.
            qualif.AppendPredicate("VisitDiagnosis.VisitUid = Visit.VisitUid");

            qualif.AppendCondition("Visit.PatientUid", patientuid);
            qualif.AppendCondition("VisitDiagnosis.code10", code10);
            // LessThanOrEqual includes the given visit itself and any visit on the same date.
            qualif.AppendCondition("Visit.VisitDate", DynamicQualifier.ComparisonType.LessThanOrEqual, visit.VisitDate);
            qualif.AppendCondition("VisitDiagnosis.IsDelete", false);

            var filterqualif = new Neo.Core.FetchSpecification<VisitDiagnosis>(oc);
            filterqualif.Joins = new FetchSpecification.FetchSpecificationJoin[]
            {
                new FetchSpecification.FetchSpecificationJoin("Visit", qualif.Qualifier)
            };
            var list = filterqualif.GetObjects();
            if (list.Count == 0)
                return null;

            List<PatientProblemDiagnosisHistory> filters = new List<PatientProblemDiagnosisHistory>();
            // Runs one history query per matched diagnosis, collecting the rows that share the
            // code and that diagnosis's visit.
            foreach (var item in list)
            {
                var filter = new PatientProblemDiagnosisHistoryFactory(oc).Find("Code10={0} and VisitUid={1}", code10, item.VisitUid).ToList();
                filters.AddRange(filter);
            }

            if (filters.Count == 0)
                return null;

            // Sorting by Sequence descending puts the highest sequence first, and its VisitUid
            // picks the visit whose diagnosis is returned.
            filters.Sort((x, y) => y.Sequence.CompareTo(x.Sequence));

            VisitDiagnosisFactory vfactory = new VisitDiagnosisFactory(oc);
            return vfactory.FindFirst("VisitUid", filters[0].VisitUid);
        }

        /// <summary>
        /// Returns the stored plan as it is; it is null when no plan has been saved.
        /// </summary>
        public VisitDiagnosisPlanDto CreatePlanResponseDTO(VisitDiagnosis visitDiagnosis)
        {
            VisitDiagnosisPlanDto response = new VisitDiagnosisPlanDto();
            response.DiagnosisPlan = visitDiagnosis.DxPlanHTML;
            return response;
        }

        /// <summary>
        /// Pairs the diagnosis identifier with the plan text chosen by the caller, which is either
        /// the submitted plan or the comment's full HTML.
        /// </summary>
        public VisitDiagnosisPlanUpdateDto CreatePlanUpdateResponseDTO(VisitDiagnosis visitDiagnosis, string plan)
        {
            VisitDiagnosisPlanUpdateDto response = new VisitDiagnosisPlanUpdateDto();
            response.VisitDiagnosisUid = visitDiagnosis.VisitDiagnosisUid;
            response.DiagnosisPlan = plan;
            return response;
        }
    }
}
