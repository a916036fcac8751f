/*
 * Serves DST requests for a patient chart. Each call opens a named database object context,
 * gathers the signed-in user's identity and settings plus the copy-restricted visit ids, and hands
 * them with the request data to IDSTService, which does the actual reading and writing. Each
 * context lives only inside one method's using block, so calls share nothing except the injected
 * read-only dependencies. The one method with its own logic, IsDiagnosisDiscontinued, checks a
 * diagnosis against the visit's diagnoses and then against IMO lookups, stopping at the first
 * match. GetDxListFromIMO turns an IMO search into DxDto items for it.
 */
using cyviRix.FrameworkBO.Util.IMODiagnosisSearch;
using AppService.Core.Models.FND.DST;
using AppService.Core.Models.FND.FndPatientCarePlan;
using AppService.Core.Models.FND.FndVisitProcedure;
using AppService.Core.Models.IMO.ImoProblem.InputDtos;
using AppService.Core.Models.IMO.ImoProblem.Results;
using AppService.Core.Models.Users.Settings;
using AppService.Core.Repositories.FND;
using AppService.Core.Repositories.Users.Settings;
using AppService.Core.Services.IMO;
using AppService.Core.Services.FND;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.FND;
using FrameworkBO.Server.Interfaces.FND;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Extensions;
using Neo.Framework;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AppService.DataAccessLayer.FND
{
    /// <summary>
    /// A thin layer over IDSTService: apart from IsDiagnosisDiscontinued, every public method
    /// returns the service's CommandResult unchanged.
    /// </summary>
    public class DSTRepository : IDSTRepository
    {
        /// <summary>
        /// Source of the signed-in user's name, id and token type, read again inside each method
        /// rather than cached.
        /// </summary>
        private readonly ICurrentUserContext _currentUserContext;
        /// <summary>
        /// Creates the object context that each method opens and disposes.
        /// </summary>
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IDSTService _dstService;
        /// <summary>
        /// Supplies restricted-patient lookups and the copy-restricted visit ids that most service
        /// calls receive.
        /// </summary>
        private readonly IChartAccessUtility _chartAccessUtilities;
        /// <summary>
        /// User settings come from two different getters: GetCurrentOutStandingOrders uses the DPN
        /// variant, AddVisitProcedure the plain one.
        /// </summary>
        private readonly ISettingRepository _settingRepository;
        /// <summary>
        /// Used only by IsDiagnosisDiscontinued and GetDxListFromIMO for IMO item lookups and term
        /// searches.
        /// </summary>
        private readonly IImoProblemService _imoProblemService;

        /// <summary>
        /// Stores the injected dependencies in readonly fields; no method reassigns them.
        /// </summary>
        public DSTRepository(ICurrentUserContext currentUserContext,
            IAppServerDbContext dbContextProvider,
            IDSTService dstService,
            IChartAccessUtility chartAccessUtilities,
            ISettingRepository settingRepository,
            IImoProblemService imoProblemService)
        {
            _currentUserContext = currentUserContext;
            _dbContextProvider = dbContextProvider;
            _dstService = dstService;
            _chartAccessUtilities = chartAccessUtilities;
            _settingRepository = settingRepository;
            _imoProblemService = imoProblemService;
        }


        /// <summary>
        /// Get the list of Observations to turn on in callback
        /// </summary>
        public CommandResult<IList<DstObservationDto>> GetObservation(Guid dstConfigId, Guid patientId, Guid visitId)
        {
            // The using block disposes the context when the method returns, so the service must
            // finish all its work with it before returning; the label names the calling method.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("DSTRepository.GetObservation"))
            {
                var patient = _chartAccessUtilities.GetRestrictedPatient(patientId); ;
                var copyRestrictedVisitUids = _chartAccessUtilities.GetCopyRestrictedVisitUids;
                // The restricted visit ids are passed before the config id, which comes last in
                // this call.
                return _dstService.GetObservation(objectContext, patientId, visitId, copyRestrictedVisitUids, dstConfigId);
            }
        }

        /// <summary>
        /// Get current visit procedures with order details
        /// </summary>
        public CommandResult<List<OrderServiceDetailDto>> GetCurrentOutStandingOrders(Guid dstConfigId, Guid visitDiagnosisId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("DSTRepository.GetCurrentOutStandingOrders"))
            {
                // Built fresh from the ambient user context on every call, so the service sees
                // whoever is signed in at call time.
                var currentUser = new CurrentUserDto { Login = _currentUserContext.CurrentUser.Username, UserUid = _currentUserContext.CurrentUser.UserId };
                var userSettings = _settingRepository.GetUserSettingsWithDPN(_currentUserContext.CurrentUser.UserId);
                var copyRestrictedVisitUids = _chartAccessUtilities.GetCopyRestrictedVisitUids;
                // Besides the user and settings, the token type of the current user is forwarded;
                // no other method here passes it.
                return _dstService.GetCurrentOutStandingOrders(objectContext, copyRestrictedVisitUids, currentUser, _currentUserContext.CurrentUser.TokenType, userSettings, dstConfigId, visitDiagnosisId);
            }
        }

        /// <summary>
        /// Get outstanding orders (procedure Not Performed nor Completed) list for a patient.
        /// </summary>
        public CommandResult<List<OutstandingOrderDetailDto>> GetOutstandingOrders(Guid patientId, Guid excludeVisitId, Guid dstConfigId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("DSTRepository.GetOutstandingOrders"))
            {
                var copyRestrictedVisitUids = _chartAccessUtilities.GetCopyRestrictedVisitUids;
                // Only the patient, the visit to leave out and the config id reach the service; no
                // user data is sent.
                return _dstService.GetOutstandingOrders(objectContext, patientId, excludeVisitId, dstConfigId);
            }
        }

        /// <summary>
        /// Update assessment
        /// </summary>
        public CommandResult<DstDxTextDto> UpdateAssessment(Guid dstConfigId, DstDxTextDto dxTextDto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("DSTRepository.UpdateAssessment"))
            {
                var currentUser = new CurrentUserDto { Login = _currentUserContext.CurrentUser.Username, UserUid = _currentUserContext.CurrentUser.UserId };
                var copyRestrictedVisitUids = _chartAccessUtilities.GetCopyRestrictedVisitUids;
                return _dstService.UpdateAssessment(objectContext, copyRestrictedVisitUids, currentUser, dstConfigId, dxTextDto);
            }
        }

        /// <summary>
        /// Update plan (dx plan)
        /// </summary>
        public CommandResult<DstDxTextDto> UpdateDxPlan(Guid dstConfigId, DstDxTextDto dxTextDto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("DSTRepository.UpdateDxPlan"))
            {
                var currentUser = new CurrentUserDto { Login = _currentUserContext.CurrentUser.Username, UserUid = _currentUserContext.CurrentUser.UserId };
                var copyRestrictedVisitUids = _chartAccessUtilities.GetCopyRestrictedVisitUids;
                return _dstService.UpdateDxPlan(objectContext, copyRestrictedVisitUids, currentUser, dstConfigId, dxTextDto);
            }
        }

        /// <summary>
        /// Update problem story / present illness
        /// </summary>
        public CommandResult<DstDxTextDto> UpdateProblemStory(Guid dstConfigId, DstDxTextDto dxTextDto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("DSTRepository.UpdateProblemStory"))
            {
                var currentUser = new CurrentUserDto { Login = _currentUserContext.CurrentUser.Username, UserUid = _currentUserContext.CurrentUser.UserId };
                var copyRestrictedVisitUids = _chartAccessUtilities.GetCopyRestrictedVisitUids;
                return _dstService.UpdateProblemStory(objectContext, copyRestrictedVisitUids, currentUser, dstConfigId, dxTextDto);
            }
        }

        /// <summary>
        /// Add visit procedure
        /// </summary>
        public CommandResult<DstDxTextDto> AddVisitProcedure(Guid dstConfigId, DstAddVisitProcedureDxDto addVisitProcedureDx)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("DSTRepository.AddVisitProcedure"))
            {
                var currentUser = new CurrentUserDto { Login = _currentUserContext.CurrentUser.Username, UserUid = _currentUserContext.CurrentUser.UserId };
                var currentUserSettings = _settingRepository.GetUserSettings(_currentUserContext.CurrentUser.UserId);
                var copyRestrictedVisitUids = _chartAccessUtilities.GetCopyRestrictedVisitUids;
                // Unlike GetCurrentOutStandingOrders, this passes settings from GetUserSettings
                // rather than the DPN variant.
                return _dstService.AddVisitProcedure(objectContext, copyRestrictedVisitUids, currentUser, currentUserSettings,
                    dstConfigId, addVisitProcedureDx);
            }
        }

        /// <summary>
        /// Edit visit procedure
        /// </summary>
        public CommandResult<OrderServiceDetailDto> EditVisitProcedure(Guid dstConfigId, OrderServiceDetailDto visitProcedure)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("DSTRepository.EditVisitProcedure"))
            {
                // Receives only the context, config id and DTO, with no user or restricted-visit
                // data.
                return _dstService.EditVisitProcedure(objectContext, dstConfigId, visitProcedure);
            }
        }

        /// <summary>
        /// Delete visit procedure
        /// </summary>
        public CommandResult<DeletedVisitProcedureResultDto> DeleteVisitProcedure(Guid dstConfigId, OrderServiceDetailDto visitProcedure)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("DSTRepository.DeleteVisitProcedure"))
            {
                var currentUser = new CurrentUserDto { Login = _currentUserContext.CurrentUser.Username, UserUid = _currentUserContext.CurrentUser.UserId };
                var copyRestrictedVisitUids = _chartAccessUtilities.GetCopyRestrictedVisitUids;
                return _dstService.DeleteVisitProcedure(objectContext, copyRestrictedVisitUids, currentUser, dstConfigId, visitProcedure);
            }
        }

        ///<inheritdoc/>
        public CommandResult<DstDxTextDto> UpdateDstGoalText(Guid patientUid, Guid dstConfigId, Guid problemDxHistoryUid, Guid visitUid, FndGoalTextDto goalTextDto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("DSTRepository.UpdateDstGoalText"))
            {
                var currentUser = new CurrentUserDto() { Login = _currentUserContext.CurrentUser.Username, UserUid = _currentUserContext.CurrentUser.UserId };
                var patient = _chartAccessUtilities.GetRestrictedPatient(patientUid);
                var copyRestrictedVisitUids = _chartAccessUtilities.GetCopyRestrictedVisitUids;

                // The argument order differs from the Update methods above: patient, config,
                // problem dx history, visit, then user, restricted ids and the text DTO.
                return _dstService.UpdateDstGoalText(objectContext, patientUid, dstConfigId, problemDxHistoryUid, visitUid, currentUser, copyRestrictedVisitUids, goalTextDto);
            }
        }

        ///<inheritdoc/>
        public CommandResult<DstDxTextDto> UpdateDstInterventionText(Guid patientUid, Guid dstConfigId, Guid problemDxHistoryUid, Guid visitUid, FndInterventionTextDto interventionTextDto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("DSTRepository.UpdateDstInterventionText"))
            {
                var currentUser = new CurrentUserDto() { Login = _currentUserContext.CurrentUser.Username, UserUid = _currentUserContext.CurrentUser.UserId };
                var patient = _chartAccessUtilities.GetRestrictedPatient(patientUid);
                var copyRestrictedVisitUids = _chartAccessUtilities.GetCopyRestrictedVisitUids;

                return _dstService.UpdateDstInterventionText(objectContext, patientUid, dstConfigId, problemDxHistoryUid, visitUid, currentUser, copyRestrictedVisitUids, interventionTextDto);
            }
        }

        ///<inheritdoc/>
        public CommandResult<DstDxTextDto> UpdateDstGoalReviewText(Guid patientUid, Guid dstConfigId, Guid problemDxHistoryUid, Guid visitUid, FndGoalReviewTextDto goalReviewTextDto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("DSTRepository.UpdateDstGoalReviewText"))
            {
                var currentUser = new CurrentUserDto() { Login = _currentUserContext.CurrentUser.Username, UserUid = _currentUserContext.CurrentUser.UserId };
                var patient = _chartAccessUtilities.GetRestrictedPatient(patientUid);
                var copyRestrictedVisitUids = _chartAccessUtilities.GetCopyRestrictedVisitUids;

                return _dstService.UpdateDstGoalReviewText(objectContext, patientUid, dstConfigId, problemDxHistoryUid, visitUid, currentUser, copyRestrictedVisitUids, goalReviewTextDto);
            }
        }

        /// <summary>
        /// Runs up to four checks in order, each only if the earlier ones found no match, and
        /// returns true only when none matched; a match at any step makes the result false.
        /// </summary>
        public CommandResult<bool> IsDiagnosisDiscontinued(Guid visitId, DxDto diagnosis)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("DSTRepository.IsDiagnosisDiscontinued"))
            {
                var isDiscontinue = false;
                var visit = objectContext.GetObject<Visit>(visitId);

                if (visit != null)
                {
                    // Step one, which is skipped when the visit is not found: any diagnosis on the
                    // visit with the same Code10 counts as a match.
                    foreach (VisitDiagnosis visitDiagnosis in visit.VisitDiagnosisVisit)
                    {
                        // This is an ordinal, case-sensitive string comparison, unlike the final
                        // IMO step.
                        if (visitDiagnosis.Code10 == diagnosis.Code10)
                        {
                            isDiscontinue = true;
                            break;
                        }
                    }
                }

                if (!isDiscontinue)
                {
                    // Step two runs only when the diagnosis carries a lexical code; the IMO item
                    // is looked up by that code's string form.
                    if (diagnosis.LexicalCodeNull != null)
                    {
                        var imoDiagnosis = _imoProblemService.GetItemFull(diagnosis.LexicalCodeNull.ToString());
                        var searchDx = IMODiagnosisSearchUtility.ProcessResultToDxDto(imoDiagnosis.Result.Result);
                        // Matches when IMO returns a diagnosis and either its Code10 equals the
                        // input's or the input has no Code10. For example, an input with an empty
                        // Code10 matches any item IMO returns for its lexical code.
                        if (searchDx != null && (searchDx.Code10 == diagnosis.Code10 || string.IsNullOrEmpty(diagnosis.Code10)))
                        {
                            isDiscontinue = true;
                        }
                    }
                }

                // Step three needs both a description and a Code10, and searches IMO by the
                // description text.
                if (!isDiscontinue && diagnosis.CodeDescription.IsNotNullOrEmpty() && diagnosis.Code10.IsNotNullOrEmpty())
                {
                    var genericDto = new ImoTermInputDto { SearchQuery = diagnosis.CodeDescription };

                    var searchDxList = GetDxListFromIMO(genericDto);
                    // A result counts only if Code10, Code9 and description all match exactly.
                    // Grouping by description and Code10 keeps one item per pair, so duplicates do
                    // not change whether the count is above zero.
                    searchDxList = searchDxList?.Where(x => x != null && x.Code10 == diagnosis.Code10 && x.Code9 == diagnosis.Code9 && x.CodeDescription == diagnosis.CodeDescription)
                        .GroupBy(x => new { x.CodeDescription, x.Code10 })
                        .Select(dx => dx.FirstOrDefault())
                        .ToList();

                    isDiscontinue = searchDxList != null && searchDxList.Count > 0;
                }

                // Step four searches IMO by Code10 itself, narrowed by a filter expression on the
                // code columns.
                if (!isDiscontinue && diagnosis.Code10.IsNotNullOrEmpty())
                {
                    string filter = "";
                    if (!string.IsNullOrEmpty(diagnosis.Code9))
                    {
                        // For example, Code10 "a1.2" with Code9 "b3" gives ((ICD10CM_CODE =
                        // 'A1.2')&(KNDG_CODE = 'B3')), while an empty Code9 takes the else branch
                        // and filters on ICD10CM_CODE alone.
                        filter = $"((ICD10CM_CODE = '{diagnosis.Code10?.ToUpper()}')&(KNDG_CODE = '{diagnosis.Code9?.ToUpper()}'))";
                    }
                    else
                    {
                        filter = $"(ICD10CM_CODE = '{diagnosis.Code10?.ToUpper()}')";
                    }

                    var genericDto = new ImoTermInputDto { SearchQuery = diagnosis.Code10, FilterByExpression = filter };

                    var searchDxList = GetDxListFromIMO(genericDto);
                    if (string.IsNullOrEmpty(diagnosis.Code9))
                    {
                        // The filter uppercases the codes, and this re-check compares
                        // case-insensitively, so differences in case do not stop a match.
                        searchDxList = searchDxList?.Where(x => x != null && string.Equals(x.Code10, diagnosis.Code10, StringComparison.OrdinalIgnoreCase)).Distinct().ToList();
                    }
                    else
                    {
                        searchDxList = searchDxList?.Where(x => x != null && string.Equals(x.Code10, diagnosis.Code10, StringComparison.OrdinalIgnoreCase) && string.Equals(x.Code9, diagnosis.Code9, StringComparison.OrdinalIgnoreCase)).Distinct().ToList();
                    }

                    isDiscontinue = searchDxList != null && searchDxList.Count > 0;
                }

                // The flag is inverted here, so success carries true only when every check failed
                // to find the diagnosis.
                return CommandResult.Success(!isDiscontinue);
            }
        }


        /// <summary>
        /// Runs an IMO term search and converts each hit to a DxDto; it always returns a list,
        /// which is empty when nothing usable comes back.
        /// </summary>
        private List<DxDto> GetDxListFromIMO(ImoTermInputDto genericDto)
        {
            // The as cast yields null for any other result type, and that case returns the empty
            // list.
            ImoSearchResultDto response = _imoProblemService.GetFull(genericDto).Result.Result as ImoSearchResultDto;
            var dxList = new List<DxDto>();
            if (response != null)
            {
                foreach (var searchDX in response.Results.ToList())
                {
                    var temp = IMODiagnosisSearchUtility.ProcessResultToDxDto(searchDX);

                    // Hits the conversion returns as null are dropped, so the list holds only
                    // non-null items.
                    if (temp != null)
                    {
                        dxList.Add(temp);
                    }
                }
            }
            return dxList;
        }
    }

}
