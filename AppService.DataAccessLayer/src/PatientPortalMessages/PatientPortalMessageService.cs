using System;
using System.Collections.Generic;
using AppService.Core.Models.Messages.Commands;
using cyviRix.Prm.BusinessObject;
using AppService.Core.Repositories.Messages;
using AppService.Core.Models.Patients;
using AppService.Core.Services.PatientPortalMessages;
using AppService.Frameworks.Validation;
using Neo;

namespace AppService.DataAccessLayer.PatientPortalMessages
{
    /// <summary>
    /// The PatientPortalMessageService.
    /// </summary>
    public class PatientPortalMessageService : IPatientPortalMessageService
    {
        /// <summary>
        /// The _patientPortalMessagesRepository.
        /// </summary>
        private readonly IPatientPortalMessageRepository _patientPortalMessagesRepository;
        
        /// <summary>
        /// The _portalMessageRepository.
        /// </summary>
        private readonly IPortalMessageRepository _portalMessageRepository;

        /// <summary>
        /// The default sort direction.
        /// </summary>
        private const string DefaultSortDirection = "DESC";

        /// <summary>
        /// The default number of messages to return.
        /// </summary>
        private const int DefaultNumberOfMessagesToReturn = 250;

        /// <summary>
        /// Initializes a new instance of the <see cref="PatientPortalMessageService"/> class.
        /// </summary>
        /// <param name="patientPortalMessagesRepository">
        /// The patientPortalMessagesRepository.
        /// </param>
        /// <param name="portalMessageRepository">
        /// The portalMessageRepository.
        /// </param>
        public PatientPortalMessageService(IPatientPortalMessageRepository patientPortalMessagesRepository, IPortalMessageRepository portalMessageRepository)
        {
            _patientPortalMessagesRepository = patientPortalMessagesRepository;
            _portalMessageRepository = portalMessageRepository;
        }

        /// <summary>
        /// The get messages.
        /// </summary>
        /// <param name="userId">
        /// The user id.
        /// </param>
        /// <param name="messageCriteria">
        /// The message criteria.
        /// </param>
        /// <returns>
        /// The <see cref="IEnumerable{PatientPortalMessageDto}"/>.
        /// </returns>
        public IEnumerable<PatientPortalMessageDto> GetMessages(Guid userId, PatientPortalMessageCriteriaDto messageCriteria)
        {
            // A null criteria object is replaced with defaults, so the repository never receives
            // null; a non-null one is normalised in place and the caller's object is changed.
            messageCriteria = ValidateMessageCriteria(messageCriteria);
            return _patientPortalMessagesRepository.GetMessages(userId, messageCriteria);
        }

        /// <summary>
        /// The get message thread messages.
        /// </summary>
        /// <param name="userId">
        /// The user id.
        /// </param>
        /// <param name="messageId">
        /// The message id.
        /// </param>
        /// <returns>
        /// The <see cref="IEnumerable{PatientPortalMessageDto}"/>.
        /// </returns>
        public IEnumerable<PatientPortalMessageDto> GetMessageThreadMessages(Guid userId, Guid messageId)
        {
            return _patientPortalMessagesRepository.GetMessageThreadMessages(userId, messageId);
        }
        
        /// <summary>
        /// Fills in or corrects the criteria so every query is bounded and sorted. Example:
        /// NumberOfMessages 0 or 1000 becomes 250, while 40 stays 40.
        /// </summary>
        private static PatientPortalMessageCriteriaDto ValidateMessageCriteria(PatientPortalMessageCriteriaDto messageCriteria)
        {
            if (messageCriteria == null)
            {
                messageCriteria = new PatientPortalMessageCriteriaDto
                {
                    MessageSubTypeId = Guid.Empty,
                    SortDirection = DefaultSortDirection,
                    NumberOfMessages = DefaultNumberOfMessagesToReturn,
                    SearchSendReceivedMessages = SendReceivedMessage.Both,
                    SearchNewOldMessages = NewOldMessage.Both
                };
            }
            else
            {
                // Out-of-range counts are clamped to the default rather than rejected, so the
                // result size stays between 1 and 250.
                if (messageCriteria.NumberOfMessages > DefaultNumberOfMessagesToReturn ||
                    messageCriteria.NumberOfMessages <= 0)
                {
                    messageCriteria.NumberOfMessages = DefaultNumberOfMessagesToReturn;
                }

                // Only "ASC" and "DESC" are passed on, compared case-insensitively, so "asc" is
                // accepted; anything else, blank included, falls back to descending.
                if (string.IsNullOrWhiteSpace(messageCriteria.SortDirection))
                {
                    messageCriteria.SortDirection = DefaultSortDirection;
                }
                else if (messageCriteria.SortDirection.ToUpper() != DefaultSortDirection &&
                         messageCriteria.SortDirection.ToUpper() != "ASC")
                {
                    messageCriteria.SortDirection = DefaultSortDirection;
                }
            }

            return messageCriteria;
        }


        /// <summary>
        /// Create message
        /// </summary>
        /// <param name="model">
        /// The CreatePatientPortalMessageCommandDto
        /// </param>
        /// <returns>Boolean</returns>
        public CommandResult<bool> CreatePortalMessage(CreatePatientPortalMessageCommandDto model)
        {
            // Messages of the patient-input subtype go through the approval path; every other
            // subtype is created directly.
            if (model.SubTypeId == SystemGuid.AAMessagePatientInputSubType)
                return _portalMessageRepository.CreatePortalApprovalMessage(model).IsSuccess;

            return _portalMessageRepository.CreatePortalMessage(model).IsSuccess;
        }
    }
}
