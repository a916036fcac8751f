/*
 * Reads, saves and deletes a visit's diagnoses, and adds diagnoses implied by the visit's
 * procedures. Each public method opens or receives a Neo object context and checks that the visit
 * exists and, where a patient id is given, that it belongs to that patient. It then works on
 * VisitDiagnosis objects and calls SaveChanges only after those checks pass. Saving and
 * auto-adding both build ChargeTicketItemDiagnosis objects, map them to DxDto through the injected
 * mapper and hand them to AddDxs on the note business object server. Results are CommandResult
 * values carrying either data or a failure message.
 */
using cyviRix.FrameworkBO.Util.IMODiagnosisSearch;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AppService.Core.Models.FNC;
using AppService.Core.Models.FNC.Dx;
using AppService.Core.Models.IMO.ImoProblem.Results;
using AppService.Core.Repositories.FNC;
using AppService.Core.Services.IMO;
using AppService.Core.Services.Users;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using AppService.Frameworks.Validation;
using FrameworkBO.Server.Interfaces.FNC;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.NeoWrapper;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Core.Util;
using Neo.Extensions;
using Neo.Framework;

namespace AppService.DataAccessLayer.FNC
{
    public class DxRepository : IDxRepository
    {
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly INoteBusinessObjectServer _nbos;
        private readonly IVisitContextRepository _visitContextRepository;
        /// <summary>
        /// Same interface type as _nbos; SaveDiagnoses calls AddDxs on _nbos, while
        /// AutoAddDxFromProcedureMapping calls it on this field.
        /// </summary>
        private readonly INoteBusinessObjectServer _noteBusinessObjectServer;
        private readonly IDiagnosisService _diagnosisService;
        private readonly IImoProblemService _imoProblemService;

        /// <summary>
        /// Converts a ChargeTicketItemDiagnosis into the DxDto shape that AddDxs accepts.
        /// </summary>
        private readonly IAutoTypeMapper<ChargeTicketItemDiagnosis, DxDto> _dxMapper;

        public DxRepository(
            ICurrentUserContext currentUserContext,
            IAppServerDbContext dbContextProvider,
            INoteBusinessObjectServer nbos,
            IVisitContextRepository visitContextRepository, INoteBusinessObjectServer noteBusinessObjectServer, IDiagnosisService diagnosisService, IImoProblemService imoProblemService, IAutoTypeMapper<ChargeTicketItemDiagnosis, DxDto> dxMapper)
        {
            _currentUserContext = currentUserContext;
            _dbContextProvider = dbContextProvider;
            _nbos = nbos;
            _visitContextRepository = visitContextRepository;
            _noteBusinessObjectServer = noteBusinessObjectServer;
            _diagnosisService = diagnosisService;
            _imoProblemService = imoProblemService;
            _dxMapper = dxMapper;
        }

        public CommandResult<List<DiagnosisDto>> GetDiagnoses(Guid patientId, Guid visitId)
        {
            using var oc = _dbContextProvider.GetDefaultObjectContext("DxRepository.GetDiagnoses");
            var visitContext = _visitContextRepository.GetVisitContext(oc, patientId, visitId);
            // A null visit context, whatever the cause, becomes one failure naming both ids.
            if (visitContext == null)
            {
                return CommandResult.Failure<List<DiagnosisDto>>("visitId or patientId is invalid");
            }

            // Sorted by DisplayOrder ascending, then each VisitDiagnosis is mapped to
            // DiagnosisDto; the plain list is returned and converts implicitly to a successful
            // CommandResult.
            var result = visitContext.Visit.VisitDiagnosisVisit.GetSortedList("DisplayOrder", SortDirection.Ascending).Cast<VisitDiagnosis>().MapType<DiagnosisDto>().ToList();

            return result;
        }

        /// <summary>
        /// Checks run in order: the visit exists, the visit belongs to the patient, the list is not
        /// null. An empty list passes and still reaches AddDxs and SaveChanges, and checkExists is
        /// forwarded to AddDxs unchanged.
        /// </summary>
        public async Task<CommandResult<SaveDiagnosesResultDto>> SaveDiagnoses(Guid patientId, Guid visitId, IList<DxDto> selectedDiagnoses, bool checkExists = true)
        {
            using var oc = _dbContextProvider.GetDefaultObjectContext("DxService.SaveDiagnoses").AuditDescription($"Saving Selected Visit Diagnoses");
            var visit = oc.GetObject<Visit>(visitId);
            if (visit == null)
            {
                return CommandResult.Failure<SaveDiagnosesResultDto>("Visit does not exists.");
            }

            if (visit.PatientUid != patientId)
            {
                return CommandResult.Failure<SaveDiagnosesResultDto>("Patient is not associated to visit.");
            }

            if (selectedDiagnoses == null)
{
                return CommandResult.Failure<SaveDiagnosesResultDto>("There are no diagnoses selected.");
            }

            var result = new SaveDiagnosesResultDto();

            // Each selected DxDto is rebuilt as a ChargeTicketItemDiagnosis with fixed flags true,
            // false, false, wrapped in a DxChargeTicketItem, then mapped back to DxDto with
            // DSMAxis recomputed against this context. The query stays deferred, so each ToList
            // below runs the mapping again and yields new DxDto objects.
            var dxs = selectedDiagnoses.Select(diagnosis => new ChargeTicketItemDiagnosis(diagnosis.Code9, diagnosis.Code10, diagnosis.CodeDescription, true, diagnosis.DSMAxis, false, false, diagnosis.HccCommunityFactorsNull, diagnosis.HccModelCatNull, diagnosis.LexicalCodeNull, diagnosis.SnomedCTConceptIdNull, diagnosis.ParentLexicalCodeNull, diagnosis.PrimaryLexicalDescription)).Select(item => new DxChargeTicketItem(item, true)).ToList().Select(cti =>
            {
                var mappedDiagnosis = _dxMapper.Map(cti.ChargeTicketItem);
                mappedDiagnosis.DSMAxis = cti.ChargeTicketItem.DSMAxis(oc);

                return mappedDiagnosis;
            });
            result.dxs = dxs.ToList();

            foreach (var dx in visit.VisitDiagnosisVisit)
            {
                var code = dx.Code10;
            }

            // AddDxs receives the current user's login and id, this context and the loaded visit;
            // its returned value is not inspected here.
            await _nbos.AddDxs(dxs.ToList(),
                new CurrentUserDto
                {
                    Login = _currentUserContext.CurrentUser.Username,
                    UserUid = _currentUserContext.CurrentUser.UserId
                },
                null,
                oc,
                visit, checkExists: checkExists);

            // Persists what AddDxs placed in the context, tagged with the visit's audit string;
            // result holds the mapped DTOs, not the stored VisitDiagnosis rows.
            oc.SaveChanges(true, 30, visit.CreateAuditString());

            return CommandResult.Success(result);
        }

        public CommandResult<IEnumerable<DiagnosisDto>> DeleteDiagnoses(Guid patientId, Guid visitId, params Guid[] diagnosisIds)
        {
            // Checked before any context is opened; because of params a caller may pass no ids at
            // all, which lands here.
            if (diagnosisIds == null || !diagnosisIds.Any())
            {
                return CommandResult.Failure<IEnumerable<DiagnosisDto>>("There are no diagnoses to delete.");
            }

            using var oc = _dbContextProvider.GetDefaultObjectContext("DxService.SaveDiagnoses").AuditDescription($"Deleting Visit Diagnoses");
            var visit = oc.GetObject<Visit>(visitId);
            if (visit == null)
            {
                return CommandResult.Failure<IEnumerable<DiagnosisDto>>("Visit does not exist.");
            }

            if (visit.PatientUid != patientId)
            {
                return CommandResult.Failure<IEnumerable<DiagnosisDto>>("Patient is not associated to visit.");
            }

            // Restricts the fetch to this visit, so ids that belong to another visit are not found
            // and trip the existence check below.
            var qualifier = new FluentDynamicQualifier()
                .AppendCondition("VisitUid", visitId)
                .AppendInCondition("VisitDiagnosisUid", diagnosisIds);

            var fetch = new FetchSpecification(typeof(VisitDiagnosis))
            {
                Qualifier = qualifier.Qualifier
            };

            var toDelete = oc.GetObjects(fetch)
                .Cast<VisitDiagnosis>()
                .ToList();

            // DTOs are built before deletion so that the success result reports the diagnoses as
            // they were.
            var deleted = toDelete.MapType<DiagnosisDto>().ToList().AsEnumerable();

            var idsToBeDeleted = toDelete.Select(x => x.VisitDiagnosisUid).ToList();
            // Example: ids {A, B} with only A stored on this visit leaves {B}, so the call fails
            // and nothing is deleted; duplicate ids collapse in Except and do not cause a failure.
            if (diagnosisIds.Except(idsToBeDeleted).Any())
            {
                return CommandResult.Failure<IEnumerable<DiagnosisDto>>("Diagnosis could not deleted because it does not exist.");
            }

            // ToList forces VisitItemDelete to run on every fetched diagnosis, collecting the
            // names of all rejected ones rather than stopping at the first; on any rejection
            // SaveChanges is never reached.
            var failedNames = toDelete.Where(x => !visit.VisitItemDelete(x, _currentUserContext.CurrentUser.Username, _currentUserContext.CurrentUser.UserId)).Select(x => x.Name).ToList();

            if (failedNames.Any())
            {
                return CommandResult.Failure<IEnumerable<DiagnosisDto>>($"The following diagnoses could not be deleted because the visit is completed or they haven't been saved: '{string.Join("', '", failedNames)}'.");
            }

            oc.SaveChanges();

            return CommandResult.Success(deleted);
        }

        public CommandResult<DiagnosisDto> DeleteDiagnosis(Guid patientId, Guid visitId, Guid diagnosisId)
        {
            // Reuses the batch path with one id; on success the single deleted DTO is taken with
            // FirstOrDefault, with x? guarding a null list.
            return DeleteDiagnoses(patientId, visitId, diagnosisId)
                .Convert(x => x?.FirstOrDefault());
        }

        public CommandResult<bool> AutoAddDxFromProcedureMapping(ObjectContext objectContext,
            CurrentUserDto user, Guid visitId)
        {
            // Works inside the caller's context and never saves it, while new diagnoses are saved
            // through a child context; any exception is caught and returned as a failure carrying
            // its message.
            try
            {
                var visit = objectContext.GetObject<Visit>(visitId);
                if (visit == null)
                {
                    return CommandResult.Failure<bool>("visitId is invalid");
                }

                // Records whether any procedure had a ProcedureUid, because the OR group is only
                // closed and queried once at least one condition group was added.
                var visitProcedures = false;
                var q = new DynamicQualifier();
                // The qualifier becomes (group1 OR group2 ...) AND Inactive = false, with one AND
                // group per procedure.
                q.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);

                using (new ObjectContextUnloadType(objectContext, typeof(VisitProcedure)))
                {
                    var visitProceduresList =
                        new VisitProcedureFactory(visit.Context).Find("VisitUid = {0}", visit.VisitUid);

                    foreach (var visitProcedure in visitProceduresList)
                    {
                        if (visitProcedure.ProcedureUid != Guid.Empty)
                        {
                            visitProcedures = true;

                            q.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
                            q.AppendCondition("FindTableToItemUid",
                                DynamicQualifier.ComparisonType.Equal,
                                visitProcedure.ProcedureUid);
                            // Performed procedures look up the SP auto-link map source, and all
                            // others the SO one.
                            q.AppendCondition("MapSourceUid",
                                DynamicQualifier.ComparisonType.Equal,
                                visitProcedure.IsPerformed
                                    ? SystemGuid.MapSource_AutoLinkDxPointerSP
                                    : SystemGuid.MapSource_AutoLinkDxPointerSO);
                            q.AppendCondition("MapSource.Inactive", DynamicQualifier.ComparisonType.Equal, false);
                            q.EndGroupCondition();
                        }
                    }
                }

                if (!visitProcedures)
                {
                    return CommandResult.Success(true);
                }

                q.EndGroupCondition();
                q.AppendCondition("Inactive", DynamicQualifier.ComparisonType.Equal, false);
                var fsMapItem = new FetchSpecification<MapItem>
                {
                    Qualifier = q.Qualifer,
                    SortOrderings = new[]
                    {
                        new PropertyComparer("DisplayOrder", SortDirection.Ascending),
                        new PropertyComparer("MapSourceUid", SortDirection.Ascending)
                    }
                };

                // Map items come back ordered by DisplayOrder then MapSourceUid, so when two items
                // carry the same code only the first is added.
                var mapItems = new MapItemFactory(visit.Context).Find(fsMapItem);

                var dxsToBeAdded = new List<DxDto>();

                foreach (var mapItem in mapItems)
                {
                    if (!string.IsNullOrEmpty(mapItem?.MapItemFromName))
                    {
                        // The pattern takes a code in parentheses at the start of the name, up to
                        // a hyphen, so "(E11.9-..." yields E11.9. It is anchored with ^ and has no
                        // multiline option, so Count is 0 or 1, and a name without this prefix is
                        // skipped.
                        var regex = new System.Text.RegularExpressions.Regex(
                            @"^\(([A-TV-Z][0-9][0-9AB]\.?[0-9A-TV-Z]{0,4})-");
                        var result = regex.Matches(mapItem?.MapItemFromName);
                        if (result.Count == 1)
                        {
                            var code = result[0].Groups[1].Value;
                            var displayThisItem = false;

                            // The code is skipped if the visit already has a diagnosis with that
                            // Code10 or if an earlier map item already queued it.
                            foreach (var dx in visit.VisitDiagnosisVisit)
                            {
                                if (dx.Code10 == code)
                                {
                                    displayThisItem = true;
                                }
                            }

                            foreach (var dx in dxsToBeAdded)
                            {
                                if (dx.Code10 == code)
                                {
                                    displayThisItem = true;
                                }
                            }

                            if (!displayThisItem)
                            {
                                // FindTableFromItemUid is turned into a number for the IMO lookup;
                                // an empty or non-numeric GUID gives null and the item is skipped.
                                var tableNoNull = FromGuid(mapItem.FindTableFromItemUid);
                                if (tableNoNull.HasValue && tableNoNull > 0)
                                {
                                    // Blocks on the async lookup through Result, and the returned
                                    // item is used only when its Code10 equals the parsed code.
                                    var result2 = _imoProblemService.GetItemFull(tableNoNull.ToString()!);
                                    var result3 = IMODiagnosisSearchUtility.ProcessResultToDxDto(result2.Result.Result);
                                    if (result3 != null && result3.Code10 == code)
                                    {
                                        // Terminated status is computed against the visit's
                                        // context here, whereas SaveDiagnoses passes false.
                                        var start = new ChargeTicketItemDiagnosis(result3.Code9, result3.Code10, result3.CodeDescription, true,
                                            result3.DSMAxis, false,
                                            result3.IsDiagnosisTerminated(visit.Context), result3.HccCommunityFactorsNull, result3.HccModelCatNull,
                                            result3.LexicalCodeNull, result3.SnomedCTConceptIdNull,
                                            result3.ParentLexicalCodeNull, result3.PrimaryLexicalDescription);
                                        var mapper = _dxMapper.Map(start);

                                        dxsToBeAdded.Add(mapper);
                                    }
                                }
                            }
                        }
                    }
                }

                if (dxsToBeAdded.Count > 0)
                {
                    // Loads the visit in a child context, and AddDxs is given that child
                    // context along with the child-context visit.
                    using var childContext = ObjectContextFactory.CreateChildContext(visit.Context, "AutoAddDxFromProcedureMapping");

                    // The visit is reloaded in the child context so that AddDxs modifies objects
                    // owned by that context.
                    var v = new VisitFactory(childContext).FindObject(visit.VisitUid);

                    // Result blocks until AddDxs completes; entries without a VisitDx are left out
                    // of the follow-up list.
                    var results = _noteBusinessObjectServer.AddDxs(dxsToBeAdded.AsEnumerable(), user, null, childContext, v, true, true).Result;
                    var updateDx = new List<Guid>();

                    foreach (var r in results)
                    {
                        if (r.VisitDx != null)
                            updateDx.Add(r.VisitDx.VisitDiagnosisUid);
                    }
                    childContext.SaveChanges(true, 30);

                    // After the child save, each new diagnosis is found again in the parent
                    // context and UpdateCompleted is called; those parent-side changes wait for
                    // the caller to save.
                    foreach (var dxUid in updateDx)
                    {
                        var visitDx = new VisitDiagnosisFactory(visit.Context).FindObject(dxUid);
                        visitDx?.UpdateCompleted();
                    }
                }

                return CommandResult.Success(true);
            }
            catch (Exception e)
            {
                return CommandResult.Failure<bool>("Error adding Diagnosis mapped to Procedure - " + e.Message);
            }
        }

        /// <summary>
        /// Reads a GUID as a decimal long. ToString("N") gives 32 hex digits, and TryParse succeeds
        /// only if all of them are 0-9 and the value fits a long. Example:
        /// 00000000-0000-0000-0000-000000000123 gives 123, while any a-f digit or Guid.Empty gives
        /// null.
        /// </summary>
        public static long? FromGuid(Guid uid)
        {
            if (uid == Guid.Empty)
                return null;

            if (long.TryParse(uid.ToString("N"), out var result))
            {
                return result;
            }

            return null;
        }
    }
}
