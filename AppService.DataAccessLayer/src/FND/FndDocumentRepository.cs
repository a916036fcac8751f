/*
 * Serves visit attachments and education forms for the current user. Each public method opens its
 * own object context, gathers the user identity, settings or copy-restricted visit ids, and hands
 * the work to the FND document or education form service. Adding the patient medication summary
 * report is split in two. A worker takes the caller's context and returns an ActionResult. A
 * wrapper owns its context and turns that result into a CommandResult<bool>. GetEduForms also runs
 * the worker before listing forms. The worker is the only method here that calls SaveChanges.
 */
using AppService.Core.Models.FND.Documents;
using AppService.Core.Repositories.FND;
using AppService.Core.Repositories.Users.Settings;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using Neo.Core;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using System;
using FrameworkBO.Server.Interfaces.FNC;

namespace AppService.DataAccessLayer.FND
{
    public class FndDocumentRepository : IFndDocumentRepository
    {
        private readonly ICurrentUserContext currentUserContext;
        private readonly IAppServerDbContext dbContextProvider;
        private readonly IFndDocumentService fndDocumentService;
        private readonly IFndEduFormService fndEduFromService;
        private readonly IVisitContextRepository visitContextRepository;
        private readonly IChartAccessUtility chartAccessUtility;
        private readonly ISettingRepository settingRepository;

        public FndDocumentRepository(
            IAppServerDbContext dbContextProvider,
            IFndDocumentService fndDocumentService,
            IFndEduFormService fndEduFromService,
            IVisitContextRepository visitContextRepository,
            ICurrentUserContext currentUserContext,
            IChartAccessUtility chartAccessUtility,
            ISettingRepository settingRepository)
        {
            this.currentUserContext = currentUserContext;
            this.dbContextProvider = dbContextProvider;
            this.fndDocumentService = fndDocumentService;
            this.fndEduFromService = fndEduFromService;
            this.visitContextRepository = visitContextRepository;
            this.chartAccessUtility = chartAccessUtility;
            this.settingRepository = settingRepository;
        }

        public CommandResult<EduFormAddResultDto> AddEduFormToVisit(Guid visitId, Guid eduFormId)
        {
            // Login and user id are copied from the current user context into the DTO the
            // education form service takes.
            var currentUser = new CurrentUserDto
            {
                Login = currentUserContext.CurrentUser.Username,
                UserUid = currentUserContext.CurrentUser.UserId
            };

            using (var objectContext = dbContextProvider.GetDefaultObjectContext("FndDocumentRepository"))
            {
                // The copy-restricted visit ids and the user's settings are gathered here and
                // passed to the service along with the visit and form ids.
                var copyRestrictedVisitUids = chartAccessUtility.GetCopyRestrictedVisitUids;

                return fndEduFromService.AddEduFormToVisit(
                    objectContext,
                    visitId,
                    eduFormId,
                    currentUser,
                    settingRepository.GetUserSettings(currentUser.UserUid, false),
                    copyRestrictedVisitUids); ;
            }
        }

        public CommandResult<bool> AddPatientMedicationSummaryReportToVisit(Guid patientId, Guid visitId)
        {
            using (var objectContext = dbContextProvider.GetDefaultObjectContext("FndDocumentRepository"))
            {
                // The worker runs on this method's context, so any save it makes goes through the
                // context disposed below.
                var result = AddPatientMedicationSummaryReportToVisitWResult(objectContext, patientId, visitId);

                if (result.IsSuccess)
                {
                    return CommandResult.Success(true); ;
                }

                return CommandResult.Failure<bool>(result.ResultMessage);
            }            
        }

        /// <summary>
        /// Needs an open context from the caller, who keeps ownership of it. Returns failure when
        /// no visit context is found for the patient and visit, and success with no change for a
        /// read-only visit. Otherwise it adds the report for the visit's provider and saves.
        /// </summary>
        public ActionResult AddPatientMedicationSummaryReportToVisitWResult(ObjectContext objectContext, Guid patientId, Guid visitId)
        {
            var visitContext = visitContextRepository.GetVisitContext(objectContext, patientId, visitId);
            if (visitContext == null)
            {
                return new ActionResult() { IsSuccess = false, ResultMessage = "visitId or patientId is invalid" };
            }

            // A read-only visit still counts as success, so callers carry on without an error.
            if (visitContext.IsReadOnly)
            {
                // Do nothing
                return new ActionResult() { IsSuccess = true };
            }

            fndEduFromService.AddPatientMedicationSummaryReport(
                objectContext,
                visitId,
                visitContext.ProviderKdb);

            // Save if needed.
            if (objectContext.HasChanges)
            {
                // The audit string is built from the same context and visit id. Saving is skipped
                // when the report call left the context unchanged.
                objectContext.SaveChanges(true, 30, FndAuditHelper.CreateAuditString(objectContext, visitId));
            }

            return new ActionResult() { IsSuccess = true };
        }

        public CommandResult<EduFormDeleteResultDto> DeleteVisitEduForms(Guid patientId, System.Collections.Generic.List<string> visitEduFormIds)
        {
            using (var objectContext = dbContextProvider.GetDefaultObjectContext("FndDocumentRepository"))
            {
                var currentUser = new CurrentUserDto
                {
                    Login = currentUserContext.CurrentUser.Username,
                    UserUid = currentUserContext.CurrentUser.UserId
                };

                var feedback = fndEduFromService.DeleteVisitEduForms(
                    objectContext,
                    patientId,
                    visitEduFormIds,
                    currentUser);

                // The service's feedback is wrapped in a success result whatever it contains.
                return CommandResult.Success(feedback);
            }
        }

        public CommandResult<FndPatientEduFormsDto> GetEduForms(Guid patientId, Guid visitId)
        {
            using (var objectContext = dbContextProvider.GetDefaultObjectContext("FndDocumentRepository"))
            {
                // Review EduForms (Visit Summary) list for available meds to be added.
                AddPatientMedicationSummaryReportToVisitWResult(objectContext, patientId, visitId);

                // The medication summary step runs first on the same context, so this list can
                // include a report it just added. Its ActionResult is not checked, so an invalid
                // visit or patient does not stop the listing.
                var feedback = fndEduFromService.GetEduForms(objectContext, patientId, visitId);

                return feedback;
            }
        }

        public CommandResult<FndPatientAttachmentGroupsDto> GetPatientsVisitAttachments(Guid patientUid, Guid visitUid)
        {
            using (var objectContext = dbContextProvider.GetDefaultObjectContext("FndDocumentRepository"))
            {
                var feedback = fndDocumentService.GetPatientsVisitAttachments(
                    objectContext,
                    patientUid,
                    visitUid);

                // Attachment groups are always wrapped in a success result.
                return CommandResult.Success(feedback);
            }
        }
    }
}
