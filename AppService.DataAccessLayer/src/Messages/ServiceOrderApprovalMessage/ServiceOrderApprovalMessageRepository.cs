/*
 * Serves service order approval messages by translating between DTOs and the domain entity
 * service. Get loads a message and maps it to a DTO. Update resolves the current user as the
 * approver, builds a domain update command from the DTO, and hands it to the entity service. The
 * service's result is then mapped back into a DTO result.
 */
using System;
using System.Linq;
using AppService.Core.Exceptions;
using AppService.Core.Models.Messages;
using AppService.Core.Models.Messages.Commands;
using AppService.Core.Repositories.Messages;
using AppService.Core.Services.Users;
using AppService.DomainLayer.Messages.Common.Entities;
using AppService.DomainLayer.Messages.Common.Interfaces;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Messages.ServiceOrderApprovalMessages.Commands;
using AppService.DomainLayer.Messages.ServiceOrderApprovalMessages.Entities;
using AppService.DomainLayer.Messages.ServiceOrderApprovalMessages.Interfaces;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;

namespace AppService.DataAccessLayer.Messages.ServiceOrderApprovalMessage
{
  public class ServiceOrderApprovalMessageRepository : MessageRepositoryBase, IServiceOrderApprovalMessageRepository
  {
    /// <summary>
    /// Used here only to look up the approver's person record.
    /// </summary>
    private readonly IServiceOrderApprovalMessageEntityRepository _soaEntityRepository;
    private readonly IServiceOrderApprovalMessageEntityService _soaMessageEntityService;
    /// <summary>
    /// Supplies the user id that identifies who is approving.
    /// </summary>
    private readonly ICurrentUserContext _currentUserContext;

    public ServiceOrderApprovalMessageRepository(
      ICurrentUserContext currentUserContext,
      IServiceOrderApprovalMessageEntityService soaMessageEntityService,
      IServiceOrderApprovalMessageEntityRepository soaEntityRepository)
    {
      _soaMessageEntityService = soaMessageEntityService;
      _soaEntityRepository = soaEntityRepository;
      _currentUserContext = currentUserContext;
    }

    public ServiceOrderApprovalMessageDto Get(Guid messageId)
    {
      return _soaMessageEntityService.Get(messageId).Map<ServiceOrderApprovalMessageDto>();
    }

    public CommandResult<ServiceOrderApprovalMessageDto> Update(UpdateServiceOrderApprovalMessgeCommandDto commandDto)
    {
      // A null DTO is rejected before any person lookup or command building happens.
      Throw.IfNull(commandDto, "command");

      // Looked up once per call; the same approver object is set on the message command and on
      // every observation order command.
      var approver = _soaEntityRepository.GetPerson(_currentUserContext.CurrentUser.UserId);
      var command = new UpdateServiceOrderApprovalMessgeCommand
      {
        Id = commandDto.Id,
        LockInstanceId = commandDto.LockInstanceId,
        NewNote = commandDto.NewNote,
        Status = commandDto.Status.Map<MessageEntityBase.MessageStatus>(),
        AssignedUsers = commandDto.AssignedUsers.GetEmptyIfNull().MapType<AssignedUserValue>(),
        ObservationOrders = commandDto.ObservationOrders.GetEmptyIfNull().Select(x => new UpdateServiceOrderApprovalMessgeCommand.ObservationOrderCommand
        {
          Approved = x.Approved,
          NewNote = x.NewNote,
          ObservationOrderId = x.ObservationOrderId,
          Approver = approver
        }).ToList(),
        Approver = approver
      };
      // The entity service performs the update; its result is mapped into the DTO-typed command
      // result.
      return _soaMessageEntityService.UpdateMessage(command).Map<ServiceOrderApprovalMessageDto>();
    }
  }
}
