/*
 * Builds a new plan configuration defaults record for each save command and fills it from that
 * command. SaveDefaults never loads a stored record; it takes a fresh entity from the factory and
 * hands the base service the entity, the command and a delegate to ApplyCommand. ApplyCommand
 * copies the plan group, selection, provider, clinic and name values from the command's
 * PlanConfigurationDefaults part, and the three comment texts from the command itself. It then
 * stamps the current user's id and reports success with no validation errors of its own.
 */
using AppService.DomainLayer.FNC.Commands;
using AppService.DomainLayer.FNC.Entities;
using AppService.DomainLayer.FNC.Interfaces;
using AppService.DomainLayer.FNC.Repositories;
using AppService.Core.Services.Users;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.DomainModels.Commands;
using AppService.Frameworks.DomainModels.Events;
using AppService.Frameworks.DomainModels.DomainModels;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core.Interfaces;
using FluentValidation;
using System.Collections.Generic;

namespace AppService.DomainLayer.FNC.Services
{
    public class PlanConfigurationDefaultsEntityService : DomainEntityService<PlanConfigurationDefaultsEntity>, IPlanConfigurationDefaultsEntityService
    {
        private readonly IPlanConfigurationDefaultsEntityFactory _factory;
        private readonly ICurrentUserContext _currentUserContext;

        public PlanConfigurationDefaultsEntityService(
            IPlanConfigurationDefaultsEntityFactory factory,
            IPlanConfigurationDefaultsEntityRepository domainRepository,
            IValidator<PlanConfigurationDefaultsEntity> validator,
            ITransactionRunner transactionRunner,
            IEntityEventDispatcher eventDispatcher,
            ICurrentUserContext currentUserContext)
            : base(domainRepository, validator, transactionRunner, eventDispatcher)
        {
            _factory = factory;
            _currentUserContext = currentUserContext;
        }

        public CommandResult<PlanConfigurationDefaultsEntity> SaveDefaults(SavePlanConfigurationDefaultsCommand command)
        {
            // No id lookup happens here, so every call works on a brand new entity and never
            // updates a stored one.
            var entity = _factory.New();

            // The lambda captures this entity and command, so the field mapping in ApplyCommand
            // runs only when the base class invokes the delegate.
            return RunCommandAsTransaction(entity, command, () => ApplyCommand(entity, command));
        }

        private CommandResult ApplyCommand(PlanConfigurationDefaultsEntity entity, SavePlanConfigurationDefaultsCommand command)
        {
            // The list starts and stays empty, because the mapping below adds no errors of its
            // own.
            var results = new ValidationResults(new List<ValidationResult>());

            entity.Name = command.PlanConfigurationDefaults.Name;
            entity.PlanGroupId = command.PlanConfigurationDefaults.PlanGroupId;
            entity.SelectionXml = command.PlanConfigurationDefaults.SelectionXml;
            entity.ProviderId = command.PlanConfigurationDefaults.ProviderId;
            entity.ClinicCenterId = command.PlanConfigurationDefaults.ClinicCenterId;
            // These three values come from the command itself, not from its
            // PlanConfigurationDefaults part like the fields above.
            entity.PatientInstruction = command.PatientInstruction;
            entity.PhysicianComment = command.PhysicianComment;
            entity.PlanComment = command.PlanComment;
            // A current user is required; a null CurrentUser would throw here.
            entity.LastModifiedBy = _currentUserContext.CurrentUser.UserId;

            return CommandResult.Success(results);
        }
    }
}
