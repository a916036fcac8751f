/*
 * Wraps the assessment service for a visit's assessment forms, opening a fresh object context per
 * call that the `using` declaration disposes once the awaited service result is back. Read calls
 * pass the context and ids straight to the service. Delete and move-forward first build a
 * parameter object from the current user's login and id plus the copy-restricted visit ids, then
 * call the service. They log its warnings or validation errors together with the ids involved, and
 * save the context's changes with an audit string only on the success paths described below. The
 * service works inside the context this class created, so its changes persist only through these
 * saves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AppService.Core;
using AppService.Core.Models.FND.VisitAssessment;
using AppService.Core.Repositories.FND;
using AppService.Core.Repositories.Users.Settings;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using FrameworkBO;
using FrameworkBO.MobileLogging;
using FrameworkBO.Server.Interfaces.Assessments;
using cyviRix.Framework.Context;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Extensions;


namespace AppService.DataAccessLayer.FND
{
    public class FndAssessmentRepository : IFndAssessmentRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IAssessmentService _assessmentService;
        private readonly IChartAccessUtility _chartAccessUtilities;
        private readonly ICurrentUserContext _currentUserContext;
        private readonly ISettingRepository _settingRepository;
        private readonly ITemplateGenerator _templateGenerator;
        /// <summary>
        /// Taken from `MobileLogger.Current` when the repository is constructed, so each instance
        /// keeps the logger that was current at that moment.
        /// </summary>
        private readonly IMobileLog _logger = MobileLogger.Current;

        public FndAssessmentRepository(IAppServerDbContext dbContextProvider,
            ITemplateGenerator templateGenerator, IAssessmentService assessmentService, ICurrentUserContext currentUserContext,
            ISettingRepository settingRepository, IChartAccessUtility chartAccessUtilities)
        {
            _dbContextProvider = dbContextProvider;
            _templateGenerator = templateGenerator;
            _assessmentService = assessmentService;
            _currentUserContext = currentUserContext;
            _settingRepository = settingRepository;
            _chartAccessUtilities = chartAccessUtilities;
        }

        public async Task<CommandResult<VisitAssessmentDtos>> GetContentAsync(Guid visitId)
        {
            // The label string is passed to the context provider; the context is disposed only
            // after the awaited service call completes.
            using var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(PatientStoryRepository) + ".GetContent");
            return await _assessmentService.GetAssessmentsAsync(objectContext, visitId);
        }

        public async Task<CommandResult<AssessmentDeleteResultDto>> DeleteAssessmentAsync(Guid visitAssessmentFormId)
        {
            using var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(PatientStoryRepository) + ".GetContent");

            // `ForceReload` loads the form afresh from the table instead of reusing an already
            // loaded copy.
            var visitAssessmentForm = objectContext.GetObjectFromTable<VisitAssessmentForm>(visitAssessmentFormId, ObjectContext.LoadRules.ForceReload);

            // Read before the service call, so the audit string built after a successful delete is
            // based on the visit the form belonged to.
            var visit = visitAssessmentForm.Visit;

            var deleteParams = CreateDeleteParams(visitAssessmentFormId);

            var result = await _assessmentService.DeleteAssessmentAsync(objectContext, deleteParams);

            // Built once and shared by both the warning and the error log message, so both carry
            // the form id and the acting user id.
            var parameters = new Dictionary<string, string>
            {
                ["VisitAssessmentFormId"] = visitAssessmentFormId.ToString(),
                ["UserId"] = _currentUserContext.CurrentUser.UserId.ToString()
            };

            // Changes are saved only when the service reports success; on failure nothing is saved
            // and only the error is logged.
            if (result.IsSuccess)
            {
                await objectContext.SaveChangesAsync(true, 30, FndAuditHelper.CreateAuditString(visit));

                // Warnings do not turn a success into a failure: they are logged after the save
                // and the successful result is still returned.
                if (result.Result.Warnings.Any())
                {
                    var warningMessage = ErrorMessageTextCreator.CreateWithParameters(string.Join(", ", result.Result.Warnings), parameters);
                    _logger.Warn(warningMessage);
                }
            }
            else
            {
                var errorMessage = ErrorMessageTextCreator.CreateWithParameters(result.GetValidationResultErrorMessages(), parameters);
                _logger.Error(errorMessage);
            }

            // The service result is returned unchanged on both paths.
            return result;
        }

        public async Task<CommandResult<ViewAssessmentDto>> GetAssessmentByFormattingTemplateAsync(Guid visitAssessmentFormId)
        {
            // `AuditReads` tags the context with a read-audit description before the service
            // renders the form through the template generator, which also receives the raw
            // database context.
            using var oc = _dbContextProvider.GetDefaultObjectContext(nameof(VisitRepository)+"."+nameof(VisitRepository.GetVisitDocumentByFormattingTemplate)).AuditReads("Getting Assessment Form Data");
            return await _assessmentService.GetAssessmentDocumentByFormattingTemplateAsync(oc, _dbContextProvider.DBContext, _templateGenerator, visitAssessmentFormId);
        }

        /// <summary>
        /// Synchronous, unlike the other reads; the context is disposed as soon as the service
        /// returns.
        /// </summary>
        public CommandResult<HistoricalVisitAssessmentDtos> LoadHistoricalAssessments(Guid patientId, Guid visitId)
        {
            using var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(PatientStoryRepository) + ".GetContent");
            return _assessmentService.GetHistoricalAssessments(objectContext, patientId, visitId);
        }

        public async Task<CommandResult<AssessmentMoveForwardResultDto>> MoveForwardAsync(AssessmentMoveForwardDto moveForwardDto)
        {
            using var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(PatientStoryRepository) + ".GetContent");

            var moveForwardParams = CreateMoveForwardParams(moveForwardDto);

            var result = await _assessmentService.MoveForwardAsync(objectContext, moveForwardParams);

            // On failure the method logs and returns at once, so neither the warning log nor the
            // save below runs.
            if (result.IsFailure)
            {
                LogError(result, moveForwardDto);
                return result;
            }

            if (result.Result.Warnings.Any())
            {
                // The warning message also records the outcome flags and the joined SP messages,
                // so a log entry shows what the move actually changed.
                var parameters = new Dictionary<string, string>
                {
                    ["FromVisitAssessmentFormId"] = moveForwardDto.FromVisitAssessmentFormId.ToString(),
                    ["ToVisitId"] = moveForwardDto.ToVisitId.ToString(),
                    ["UserId"] = _currentUserContext.CurrentUser.UserId.ToString(),
                    ["AssessmentAdded"] = result.Result.AssessmentAdded.ToString(),
                    ["HasVaccineChanges"] = result.Result.HasVaccineChanges.ToString(),
                    ["SPsAddedMessages"] = string.Join(",", result.Result.SPsAddedMessages)
                };

                var warningMessage = ErrorMessageTextCreator.CreateWithParameters(string.Join(", ", result.Result.Warnings), parameters);
                _logger.Warn(warningMessage);
            }

            // Success alone does not trigger a save; see `ShouldSaveChanges` for the condition.
            if (ShouldSaveChanges(result))
            {
                // The audit string is built from the target visit id, not from the source form.
                await objectContext.SaveChangesAsync(true, 30, FndAuditHelper.CreateAuditString(objectContext, moveForwardDto.ToVisitId));
            }

            return result;
        }

        /// <summary>
        /// Move-forward needs the user's settings as well as identity and restricted visits; the
        /// two `false` arguments are passed through to the settings lookup as they are.
        /// </summary>
        private AssessmentMoveForwardParams CreateMoveForwardParams(AssessmentMoveForwardDto moveForwardDto)
        {
            var currentUser = new CurrentUserDto
            {
                Login = _currentUserContext.CurrentUser.Username,
                UserUid = _currentUserContext.CurrentUser.UserId
            };

            var currentUserSettings = _settingRepository.GetUserSettings(_currentUserContext.CurrentUser.UserId, false, false);

            var restrictedVisitUids = _chartAccessUtilities.GetCopyRestrictedVisitUids;

            return new AssessmentMoveForwardParams
            {
                MoveForwardDto = moveForwardDto,
                CurrentUserSettings = currentUserSettings,
                CurrentUser = currentUser,
                RestrictedVisitUids = restrictedVisitUids
            };
        }

        /// <summary>
        /// Same user and restricted-visit data as move-forward but without user settings; the form
        /// id is the only target.
        /// </summary>
        private AssessmentDeleteParams CreateDeleteParams(Guid visitAssessmentFormId)
        {
            var currentUser = new CurrentUserDto
            {
                Login = _currentUserContext.CurrentUser.Username,
                UserUid = _currentUserContext.CurrentUser.UserId
            };

            var restrictedVisitUids = _chartAccessUtilities.GetCopyRestrictedVisitUids;

            return new AssessmentDeleteParams
            {
                VisitAssessmentFormId = visitAssessmentFormId,
                CurrentUser = currentUser,
                RestrictedVisitUids = restrictedVisitUids
            };
        }

        /// <summary>
        /// Builds the failure log entry from the service's validation messages plus the source
        /// form, target visit and user ids.
        /// </summary>
        private void LogError(CommandResult<AssessmentMoveForwardResultDto> result, AssessmentMoveForwardDto moveForwardDto)
        {
            var validationResultErrorMessages = result.GetValidationResultErrorMessages();
            var parameters = new Dictionary<string, string>
            {
                ["FromVisitAssessmentFormId"] = moveForwardDto.FromVisitAssessmentFormId.ToString(),
                ["ToVisitId"] = moveForwardDto.ToVisitId.ToString(),
                ["UserId"] = _currentUserContext.CurrentUser.UserId.ToString()
            };
            var errorMessage = ErrorMessageTextCreator.CreateWithParameters(validationResultErrorMessages, parameters);
            _logger.Error(errorMessage);
        }

        /// <summary>
        /// Reads `result.Result`, so it is only called after the failure check. A successful result
        /// with `AssessmentAdded` false and an empty `SPsAddedMessages` returns false and nothing
        /// is saved; either an added assessment or one or more SP messages returns true.
        /// </summary>
        private bool ShouldSaveChanges(CommandResult<AssessmentMoveForwardResultDto> result)
        {
            return result.Result.AssessmentAdded || result.Result.SPsAddedMessages.Count > 0;
        }
    }
}
