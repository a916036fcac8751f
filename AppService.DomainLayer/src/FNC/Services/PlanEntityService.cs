/*
 * Saves a plan and keeps its linked patient recall in step with it. SavePlan creates a new plan
 * when the incoming id is Guid.Empty and otherwise loads the stored one, failing at once if none
 * is found. ApplyCommand handles the recall first: a recall in the command is saved through the
 * patient recall service and its returned id kept, while a missing recall causes any stored
 * nonempty RecallId to be deleted. A failed recall save or delete is returned before any plan
 * field changes. Only after the recall step succeeds are the plan fields copied and the current
 * user stamped.
 */
using AppService.DomainLayer.FNC.Commands;
using AppService.DomainLayer.FNC.Entities;
using AppService.DomainLayer.FNC.Interfaces;
using AppService.DomainLayer.PatientRecalls.Interfaces;
using AppService.Core.Services.Users;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.DomainModels.Commands;
using AppService.Frameworks.DomainModels.Events;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core.Interfaces;
using FluentValidation;
using PatientRecallsCommands = AppService.DomainLayer.PatientRecalls.Commands;
using System;

namespace AppService.DomainLayer.FNC.Services
{
    public class PlanEntityService : DomainEntityService<PlanEntity>, IPlanEntityService
    {
        private readonly IPlanEntityFactory _factory;
        private readonly IPatientRecallEntityService _patientRecallEntityService;
        private readonly ICurrentUserContext _currentUserContext;

        public PlanEntityService(
            IPlanEntityFactory factory,
            IPatientRecallEntityService patientRecallEntityService,
            IPlanEntityRepository domainRepository,
            IValidator<PlanEntity> validator,
            ITransactionRunner transactionRunner,
            IEntityEventDispatcher eventDispatcher,
            ICurrentUserContext currentUserContext)
            : base(domainRepository, validator, transactionRunner, eventDispatcher)
        {
            _factory = factory;
            _patientRecallEntityService = patientRecallEntityService;
            _currentUserContext = currentUserContext;
        }

        public CommandResult<PlanEntity> SavePlan(SavePlanCommand command)
        {
            // Guid.Empty marks a new plan and gets a factory entity; any other id goes through
            // Get, which can yield null when nothing matches.
            var entity = command.Plan.Id == Guid.Empty ? _factory.New() : Get(command.Plan.Id);

            // An id that matches no stored plan fails, as nothing can be saved in that case.
            if (entity == null)
            {
                return CommandResult.Failure<PlanEntity>("Plan cannot be updated because it does not exist.");
            }

            // ApplyCommand is passed as a delegate, so the recall work and field mapping run only
            // when the base class invokes it.
            return RunCommandAsTransaction(entity, command, () => ApplyCommand(entity, command));
        }

        private CommandResult ApplyCommand(PlanEntity entity, SavePlanCommand command)
        {
            // Stays null unless a recall is saved, so a command without a recall clears the plan's
            // link below.
            Guid? recallId = null;

            if (command.Recall != null)
            {
                // The recall command reuses the plan command's TransactionId; the visit value
                // arrives as OriginVisitUid and is sent on as OriginVisitId.
                var savePatientRecallCommand = new PatientRecallsCommands.SavePatientRecallCommand(command.TransactionId)
                {
                    Id = command.Recall.Id,
                    CreateDateTime = command.Recall.CreateDateTime,
                    DateDue = command.Recall.DateDue,
                    OriginVisitId = command.Recall.OriginVisitUid,
                    PatientId = command.Recall.PatientId,
                    ProviderId = command.Recall.ProviderId,
                    RecallTypeId = command.Recall.RecallTypeId
                };

                var patientRecallResult = _patientRecallEntityService.SavePatientRecall(savePatientRecallCommand);

                // Returning here leaves every plan field unchanged, including the old RecallId.
                if (!patientRecallResult.IsSuccess)
                {
                    return patientRecallResult;
                }

                // The plan links to the id the recall service reports back, not to
                // command.Recall.Id.
                recallId = patientRecallResult.Result.Id;
            }
            else
            {
                // No recall in the command means the stored one is removed; a null or Guid.Empty
                // RecallId has nothing to delete.
                if (entity.RecallId.HasValue)
                {
                    if (entity.RecallId.Value != Guid.Empty)
                    {
                        // The id is read from the entity before RecallId is overwritten with null
                        // below; doing the assignment first would lose the id to delete.
                        var deletePatientRecallCommand = new PatientRecallsCommands.DeletePatientRecallCommand(command.TransactionId) { Id = entity.RecallId.Value };

                        var patientRecallResult = _patientRecallEntityService.DeletePatientRecall(deletePatientRecallCommand);

                        if (!patientRecallResult.IsSuccess)
                        {
                            return patientRecallResult;
                        }
                    }
                }
            }

            entity.VisitDiagnosisId = command.Plan.VisitDiagnosisUid;
            entity.VisitId = command.Plan.VisitId;
            // The command's PlanConfigurationId is stored in the entity's DpnGroupId.
            entity.DpnGroupId = command.Plan.PlanConfigurationId;
            entity.DataXml = command.Plan.DataXml;
            entity.TextXml = command.Plan.TextXml;
            entity.DisplayOrder = command.Plan.DisplayOrder;
            // Null when the command had no recall, whether or not a delete ran above.
            entity.RecallId = recallId;
            entity.IsExcluded = command.Plan.IsExcluded;
            entity.SessionIdentifier = command.Plan.SessionIdentifier;
            entity.LastModifiedBy = _currentUserContext.CurrentUser.UserId;

            return CommandResult.Success();
        }
    }
}
