/*
 * Applies update commands to service-order-approval messages. UpdateMessage fetches the entity
 * through the repository and returns a failure result if it does not exist. Otherwise it hands the
 * entity and a deferred ApplyCommand call to the inherited ValidateAndSave. ApplyCommand changes
 * the entity in memory: lock id, assignments, status, a message note, and per-order approvals and
 * notes.
 */
namespace AppService.DomainLayer.Messages.ServiceOrderApprovalMessages
{
    #region

    using System.Linq;

    using global::AppService.DomainLayer.Messages.ServiceOrderApprovalMessages.Commands;
    using global::AppService.DomainLayer.Messages.ServiceOrderApprovalMessages.Entities;
    using global::AppService.DomainLayer.Messages.ServiceOrderApprovalMessages.Interfaces;
    using global::AppService.DomainLayer.Messages.ServiceOrderApprovalMessages.Values;
    using global::AppService.Frameworks.DomainModels;
    using global::AppService.Frameworks.DomainModels.Events;
    using global::AppService.Frameworks.Validation;
    using global::AppService.WebApi.Core.Interfaces;
    using global::AppService.WebApi.Core.Transactions;

    using FluentValidation;

    using cyviRix.Prm.BusinessObject;


    using ServiceOrderApprovalMessages.Values;
    using Neo.Extensions;
    #endregion

    public class ServiceOrderApprovalMessageEntityService :
        DomainEntityService<ServiceOrderApprovalMessageEntity>, IServiceOrderApprovalMessageEntityService
    {
        /// <summary>
        /// Kept as the specific repository type so Get can be called directly.
        /// </summary>
        private readonly IServiceOrderApprovalMessageEntityRepository _domainRepository;

        public ServiceOrderApprovalMessageEntityService(
            IServiceOrderApprovalMessageEntityRepository domainRepository,
            IValidator<ServiceOrderApprovalMessageEntity> validator,
            ITransactionRunner transactionRunner,
            IEntityEventDispatcher entityEventDispatcher)
            : base(domainRepository, validator, transactionRunner, entityEventDispatcher)
        {
            _domainRepository = domainRepository;
        }

        /// <summary>
        ///     Save the message, but don't finalize it.
        /// </summary>
        public CommandResult<ServiceOrderApprovalMessageEntity> UpdateMessage(
            UpdateServiceOrderApprovalMessgeCommand command)
        {
            // A missing message produces a failure result rather than an exception.
            var entity = _domainRepository.Get(command.Id);
            if (entity == null)
            {
                return
                    CommandResult.Failure<ServiceOrderApprovalMessageEntity>(
                        "Service Order Approval Message cannot be updated because it does not exist.");
            }

            // The lambda captures entity and command, so ApplyCommand runs only when the base
            // method invokes it.
            return base.ValidateAndSave(
                entity,
                () => ApplyCommand(entity, command));
        }

        private CommandResult ApplyCommand(
            ServiceOrderApprovalMessageEntity entity,
            UpdateServiceOrderApprovalMessgeCommand command)
        {
            entity.LockInstanceId = command.LockInstanceId;

            // A null AssignedUsers list leaves the assignments as they are. An empty list is still
            // passed to ReassignUsers.
            if (command.AssignedUsers != null)
            {
                entity.ReassignUsers(command.AssignedUsers);
            }

            entity.ChangeStatus(command.Status, command.Approver);

            // The note is added only when it is not blank. The approver fills both person fields,
            // and both timestamps use local DateTime.Now.
            if (!string.IsNullOrWhiteSpace(command.NewNote))
            {
                entity.AddNote(
                    new Common.Values.MessageNoteValue(
                        System.DateTime.Now,
                        command.Approver,
                        command.Approver,
                        command.NewNote,
                        null,
                        System.DateTime.Now,
                        System.Guid.Empty));
            }

            // Matches command orders to entity orders by id. For example, if the command names 2
            // orders and the entity has only 1 of them, 1 pair results and a failure is returned,
            // and the loop below does not run.
            var ooEntities =
                command.ObservationOrders.Join(
                    entity.ObservationOrders,
                    a => a.ObservationOrderId,
                    b => b.ObservationOrderUid,
                    (a, b) => new { Entity = b, Command = a }).ToList();

            if (ooEntities.Count != command.ObservationOrders.Count())
            {
                return CommandResult.Failure("Observation Orders requested to be changed were not found.");
            }

            foreach (var a in ooEntities)
            {
                // Approval only moves an order from unapproved to approved. A command with
                // Approved false never clears an approval, and an order that is already approved
                // is not stamped again.
                if (a.Command.Approved && !a.Entity.IsApproved)
                {
                    entity.ApproveObservationOrder(a.Entity, a.Command.Approver, System.DateTime.UtcNow);
                }

                // This check uses IsNullOrEmpty, so unlike the message note above, a
                // whitespace-only order note is still added.
                if (!string.IsNullOrEmpty(a.Command.NewNote))
                {
                    a.Entity.AddNote(a.Command.NewNote);
                }
            }

            return CommandResult.Success();
        }

    }
}
