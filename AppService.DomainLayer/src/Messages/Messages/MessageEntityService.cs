/*
 * Domain service for MessageEntity that adds no behaviour of its own. Every operation comes from
 * DomainEntityService, which receives the repository, validator, transaction runner and event
 * dispatcher passed to this constructor.
 */
using AppService.DomainLayer.Messages.Messages.Entities;
using AppService.DomainLayer.Messages.Messages.Interfaces;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.DomainModels.Events;
using AppService.WebApi.Core.Interfaces;
using FluentValidation;

namespace AppService.DomainLayer.Messages.Messages
{
    public class MessageEntityService : DomainEntityService<MessageEntity>, IMessageEntityService
    {
        public MessageEntityService(IDomainRepository<MessageEntity> domainRepository, IValidator<MessageEntity> validator, ITransactionRunner transactionRunner, IEntityEventDispatcher entityEventDispatcher)
            : base(domainRepository, validator, transactionRunner, entityEventDispatcher)
        {
        }
    }
}
