/*
 * Loads and saves pharmacy refill messages, keeping refill-specific fields in a
 * MessageERxRefillRequest row keyed by the message id. Get reads a message together with the
 * refill row's related records and hands it to the entity factory. SaveEntity creates or fetches
 * the message, copies the entity back through UpdateMessageFromEntity, and saves within one
 * transactional context. GetQuantityUnitOfMeasure is a separate lookup of a SIG quantity unit id
 * by code or name.
 */
using System;
using AppService.Core.Repositories;
using AppService.Core.Services.Users;
using AppService.DomainLayer.Messages.PharmacyRefillMessages.Entities;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core.Interfaces;
using FluentValidation;
using AppService.DomainLayer.Messages.Common;
using AppService.DomainLayer.Messages.PharmacyRefillMessages.Interfaces;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO.Services.NCPDP;
using Neo.Extensions;

namespace AppService.DomainLayer.Messages.PharmacyRefillMessages
{
    public class PharmacyRefillMessageEntityRepository : MessageEntityRepositoryBase<PharmacyRefillMessageEntity>, IPharmacyRefillMessageEntityRepository
    {
        private readonly IPharmacyRefillMessageEntityFactory _pharmacyRefillMessageEntityFactory;
        private readonly IListRepository _listRepository;
        private readonly IPrescribeService _prescribeService;

        public PharmacyRefillMessageEntityRepository(IDBContextProvider dbContextProvider,
                                                     IValidator<PharmacyRefillMessageEntity> validator,
                                                     ICurrentUserContext currentUserContext,
                                                     IListRepository listRepository,
                                                     IPharmacyRefillMessageEntityFactory pharmacyRefillMessageEntityFactory,
                                                     IPrescribeService prescribeService)
            : base(dbContextProvider, validator, currentUserContext)
        {
            _pharmacyRefillMessageEntityFactory = pharmacyRefillMessageEntityFactory;
            _listRepository = listRepository;
            _prescribeService = prescribeService;
        }

        public override PharmacyRefillMessageEntity Get(Guid id)
        {
            // The path strings name the refill row's related records that the factory maps:
            // service site, visit medication, provider, pharmacy and visit.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PharmacyRefillMessageRepo"))
            {
                var loadMessage = LoadMessageForMessageType(id, null, objectContext, "MessageERxRefillRequestMessage.ServiceSite", "MessageERxRefillRequestMessage.RelVisitMedication",
                    "MessageERxRefillRequestMessage.Provider", "MessageERxRefillRequestMessage.MasterPharmacy", "MessageERxRefillRequestMessage.Visit");

                // Returns null both for a missing message and for a message with no refill-request
                // row, so other message types are never built as refill entities.
                if (loadMessage?.Message?.MessageERxRefillRequestMessage != null)
                {
                    // Deny reasons are wrapped in a Lazy, so the list repository is queried only
                    // if the factory reads them.
                    return _pharmacyRefillMessageEntityFactory.FromMessage(loadMessage, new Lazy<System.Collections.Generic.IEnumerable<AppService.Core.Models.Lists.ERxMessageDenyReasonDto>>(() => _listRepository.GetERxMessageDenyReasons()));
                }

                return null;
            }
        }

        public override Frameworks.Validation.CommandResult SaveEntity(PharmacyRefillMessageEntity entity)
        {
            using (var objectContext = _dbContextProvider.GetTransactionalObjectContext("PharmacyRefillMessageRepo").AuditDescription("Saving PharmacyRefill Message"))
            {
                // A new entity gets a Message created with its own id; an existing one is fetched
                // by id in this same context.
                var message = entity.State == Frameworks.DomainModels.DomainModels.EntityState.New ? objectContext.CreateObject<Message>(entity.Id) : GetMessage(entity.Id, objectContext);

                UpdateMessageFromEntity(message, entity, objectContext);

                // Changes to the message and its refill row are saved together in this one
                // transactional context before success is returned.
                objectContext.SaveChanges();
                return CommandResult.Success(entity);
            }
        }

        /// <param name="name">This is used for GW which do not send ncit codes</param>
        public Guid? GetQuantityUnitOfMeasure(string ncitCode, string name = null)
        {
            using (var objectContext = _dbContextProvider.GetTransactionalObjectContext("PharmacyRefillMessageRepo"))
            {
                var objectFactory = new ListSIGQuantityUnitOfMeasureFactory(objectContext);

                ListSIGQuantityUnitOfMeasure listSigQuantityUnitOfMeasure = null;

                // The NCIt code is tried first, and the name is used only when the code is empty
                // or matches nothing. Example: an empty code with a name given searches by name
                // alone.
                if (!string.IsNullOrEmpty(ncitCode))
                {
                    listSigQuantityUnitOfMeasure = objectFactory.FindFirst("NCItCode = {0}", ncitCode);
                };

                listSigQuantityUnitOfMeasure =
                    listSigQuantityUnitOfMeasure ?? objectFactory.FindFirst("Name = {0}", name);

                // Null when neither lookup finds a row.
                return listSigQuantityUnitOfMeasure?.SIGQuantityUnitOfMeasureUid;
            }
        }

        /// <summary>
        /// Copies the entity onto the message and its refill row, creating the row when the message
        /// has none.
        /// </summary>
        protected override void UpdateMessageFromEntity(Message message, PharmacyRefillMessageEntity entity, ObjectContext objectContext)
        {
            var messageRefillRequest = message.MessageERxRefillRequestMessage;
            if (messageRefillRequest == null)
            {
                // The new row is tied to its message only through MessageUid.
                messageRefillRequest = objectContext.CreateObject<MessageERxRefillRequest>();
                messageRefillRequest.MessageUid = message.MessageUid;
            }

            // Body is set before the base update; the remaining refill fields are set after it.
            messageRefillRequest.Body = entity.Body;

            base.UpdateMessageFromEntity(message, entity, objectContext);
            // A missing provider, deny reason, service site or pharmacy is stored as Guid.Empty. A
            // null AcceptRefillRequest stays null through the short? cast.
            messageRefillRequest.ProviderUid = entity.Provider != null ? entity.Provider.Id : Guid.Empty;
            messageRefillRequest.AcceptRefillRequestNull = (short?)entity.AcceptRefillRequest;
            messageRefillRequest.eRxMessageDenyReasonUid = entity.DenyReason != null ? entity.DenyReason.Id : Guid.Empty;
            messageRefillRequest.DAWNull = entity.DispenseAsWritten;
            messageRefillRequest.ServiceSiteUid = entity.ServiceSite != null ? entity.ServiceSite.Id : Guid.Empty;
            messageRefillRequest.RefillQuantity = entity.RefillQuantity;
            messageRefillRequest.MasterPharmacyUid = entity.Pharmacy?.MasterPharmacyId ?? Guid.Empty;

            messageRefillRequest.ResponseComment = entity.ResponseComment;

            // The UTC time and the current user's id are stamped on every save.
            messageRefillRequest.LastModifiedDate = DateTime.UtcNow;
            messageRefillRequest.LastModifiedByUid = _currentUserContext.CurrentUser.UserId;

            if (entity.Visit != null)
            {
                messageRefillRequest.VisitUid = entity.Visit.Id;
            }
            else
            {
                // Clearing the visit calls Delete on the previously linked visit object before
                // resetting the id, rather than only dropping the link.
                if (messageRefillRequest.Visit != null)
                {
                    messageRefillRequest.Visit.Delete();
                }

                messageRefillRequest.VisitUid = Guid.Empty;
            }

            if (entity.VisitMedication != null)
            {
                messageRefillRequest.RelVisitMedicationUid = entity.VisitMedication.Id;
            }
            else
            {
                // Like the visit above, clearing the visit medication calls Delete on the linked
                // object before its id is reset.
                if (messageRefillRequest.RelVisitMedication != null)
                {
                    messageRefillRequest.RelVisitMedication.Delete();
                }

                messageRefillRequest.RelVisitMedicationUid = Guid.Empty;
            }
        }
    }
}
