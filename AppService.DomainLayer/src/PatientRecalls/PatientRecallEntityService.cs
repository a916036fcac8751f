/*
 * Handles save and delete commands for patient recalls. Saving finds the target entity, by Id when
 * given or new from the factory, then runs ApplyCommand inside RunCommandAsTransaction from
 * DomainEntityService. Deleting goes straight to the repository's DeleteEntity without that
 * wrapper. ApplyCommand only changes the entity in memory and asks the repository for value
 * objects.
 */
using AppService.DomainLayer.PatientRecalls.Commands;
using AppService.DomainLayer.PatientRecalls.Entities;
using AppService.DomainLayer.PatientRecalls.Interfaces;
using AppService.DomainLayer.PatientRecalls.Values;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.DomainModels.Commands;
using AppService.Frameworks.DomainModels.Events;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core.Interfaces;
using FluentValidation;
using System;
using System.Runtime.CompilerServices;

namespace AppService.DomainLayer.PatientRecalls
{
  public class PatientRecallEntityService : DomainEntityService<PatientRecallEntity>, IPatientRecallEntityService, IDomainEntityService<PatientRecallEntity>
  {
    private readonly IPatientRecallEntityFactory _entityFactory;
    private readonly IPatientRecallEntityRepository _entityRepository;

    public PatientRecallEntityService(
      IPatientRecallEntityFactory entityFactory,
      IPatientRecallEntityRepository entityRepository,
      IValidator<PatientRecallEntity> validator,
      ITransactionRunner transactionRunner,
      IEntityEventDispatcher entityEventDispatcher)
      : base((IDomainRepository<PatientRecallEntity>) entityRepository, validator, transactionRunner, entityEventDispatcher)
    {
      this._entityFactory = entityFactory;
      this._entityRepository = entityRepository;
    }

    public CommandResult DeletePatientRecall(DeletePatientRecallCommand command) => this._entityRepository.DeleteEntity(command.Id);

    public CommandResult<PatientRecallEntity> SavePatientRecall(
      SavePatientRecallCommand command)
    {
      // With Id set the existing entity is loaded and may be null; without it a new entity comes
      // from the factory.
      PatientRecallEntity entity = command.Id.HasValue ? this.Get(command.Id.Value) : this._entityFactory.New();
      // A null entity ends with a failure result before any transaction starts.
      return entity == null ? CommandResult.Failure<PatientRecallEntity>("Patient Recall cannot be updated because it does not exist.", new int?()) : this.RunCommandAsTransaction(entity, (CommandBase) command, (Func<CommandResult>) (() => this.ApplyCommand(entity, command)));
    }

    private CommandResult ApplyCommand(
      PatientRecallEntity entity,
      SavePatientRecallCommand command)
    {
      // Both dates are overwritten on every save, so neither is null after the command is applied.
      entity.CreateDateTime = new DateTime?(command.CreateDateTime);
      entity.DateDue = new DateTime?(command.DateDue);
      // A reference is reloaded only when it is missing or its Id differs from the command; for
      // example, an unchanged PatientId keeps the current PatientValue and skips the lookup.
      if (entity.Patient == null || entity.Patient.Id != command.PatientId)
        entity.Patient = this._entityRepository.GetPatientValue(command.PatientId);
      if (entity.Provider == null || entity.Provider.Id != command.ProviderId)
        entity.Provider = this._entityRepository.GetProviderValue(command.ProviderId);
      if (entity.RecallType == null || entity.RecallType.Id != command.RecallTypeId)
        entity.RecallType = this._entityRepository.GetRecallTypeValue(command.RecallTypeId);
      // A value loads the visit only when it changed, and null clears any visit on the entity.
      // Notes and Appointment are not touched by the command.
      if (command.OriginVisitId.HasValue)
      {
        if (entity.OriginVisit == null || entity.OriginVisit.Id != command.OriginVisitId.Value)
          entity.OriginVisit = this._entityRepository.GetVisitValue(command.OriginVisitId.Value);
      }
      else if (entity.OriginVisit != null)
        entity.OriginVisit = (RecallVisitValue) null;
      return CommandResult.Success();
    }
  }
}
