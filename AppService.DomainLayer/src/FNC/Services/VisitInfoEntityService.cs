/*
 * Holds the domain logic for saving visit info. Save picks an existing entity by id or a new one
 * from the factory. It then runs ApplySaveCommand inside the base class's transaction runner,
 * which also has the validator, repository and event dispatcher. ApplySaveCommand copies the
 * command onto the entity and works out the saved-by flags from the current user.
 */
using AppService.Core.Services.Users;
using AppService.DomainLayer.Common.Values;
using AppService.DomainLayer.FNC.Commands;
using AppService.DomainLayer.FNC.Entities;
using AppService.DomainLayer.FNC.Interfaces;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.DomainModels.DomainModels;
using AppService.Frameworks.DomainModels.Events;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core.Interfaces;
using FluentValidation;
using System;
using System.Collections.Generic;

namespace AppService.DomainLayer.FNC.Services
{
	/// <summary>
	/// Provides Domain Logic Services for Managing Visit Info
	/// </summary>
	public class VisitInfoEntityService : DomainEntityService<VisitInfoEntity>, IVisitInfoEntityService
	{
		/// <summary>
		/// The factory supplies new entities when the command has no id. The user context supplies
		/// the id compared against the providers.
		/// </summary>
		IVisitInfoEntityFactory _factory;
		ICurrentUserContext _currentUserContext;

		public VisitInfoEntityService(
			IVisitInfoEntityRepository domainRepository,
			IValidator<VisitInfoEntity> validator,
			ITransactionRunner transactionRunner,
			IEntityEventDispatcher eventDispatcher,
			IVisitInfoEntityFactory factory,
			ICurrentUserContext currentUserContext)
			: base(domainRepository, validator, transactionRunner, eventDispatcher)
		{
			_factory = factory;
			_currentUserContext = currentUserContext;
		}

		public CommandResult<VisitInfoEntity> Save(SaveVisitInfoCommand command)
		{
			// A command with an id loads through the base Get. Without an id, a new entity comes
			// from the factory.
			var entity = command.Id != null ? Get(command.Id.Value) : _factory.New();

			// Only the id path can reach this point, when Get finds no visit with that id.
			if (entity == null)
			{
				return CommandResult.Failure<VisitInfoEntity>("Visit cannot be updated because it does not exist.");
			}

			// The entity and command are passed to the base runner, which runs the mutation as a
			// transaction.
			return RunCommandAsTransaction(
				entity,
				command,
				() => ApplySaveCommand(entity, command));
		}

		private CommandResult ApplySaveCommand(VisitInfoEntity entity, SaveVisitInfoCommand command)
		{
			var results = new ValidationResults(new List<ValidationResult>());

            //Move the date to the later of the two
          if(entity.VisitDate.CompareTo(command.VisitDate) < 0)
                entity.VisitDate = command.VisitDate;

			// True only when a rendering provider is given and its id equals the current user's
			// id. The billing flag below follows the same rule.
			entity.SavedByRenderingProvider = command.RenderingProvider != null &&
				_currentUserContext.CurrentUser.UserId == command.RenderingProvider.Id;

			entity.SavedByBillingProvider = command.BillingProvider != null &&
				_currentUserContext.CurrentUser.UserId == command.BillingProvider.Id;

			entity.FinancialCenter = command.FinancialCenter;
			entity.ServiceSite = command.ServiceSite;
			entity.ReferringDate = command.ReferringDate;
			entity.ReferredByProvider = command.ReferredByProvider;
			entity.BillingProvider = command.BillingProvider;
			entity.RenderingProvider = command.RenderingProvider;
			entity.SupervisingProvider = command.SupervisingProvider;
			entity.Account = command.Account;
			entity.PatientCase = command.PatientCase;
			entity.VisitType = command.VisitType;
			entity.AuthorizationCode = command.AuthorizationCode;
			// Creates the collection if the entity has none, so Sync can update it in place.
			entity.PatientConditions = entity.PatientConditions ?? new DomainEntityCollection<ConditionValue>();
			entity.PatientConditions.Sync(command.PatientConditions);
			entity.HistorianName = command.HistorianName;
			entity.Historian = command.Historian;
			entity.ReasonForVisitType = command.ReasonForVisitType;
			entity.Patient = command.Patient;
			entity.Appointment = command.Appointment;
			entity.ClinicalNoteType = command.ClinicalNoteType;

			// The result list starts empty and this method adds no entries to it.
			return new CommandResult(results.IsValid, results);
		}
	}
}
