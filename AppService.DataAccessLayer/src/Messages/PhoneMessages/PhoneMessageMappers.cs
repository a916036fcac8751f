/*
 * Maps a phone message entity to its detail DTO. It sets the urgency name and color, the newest
 * note, and the phone number, then passes the DTO to the shared message mapper service to fill the
 * fields common to all message details. A null entity maps to null.
 */
using AppService.Core.Models.Common;
using AppService.Core.Models.Messages;
using AppService.DomainLayer.Messages.Messages.Interfaces;
using AppService.DomainLayer.Messages.PhoneMessages.Entities;
using AppService.Frameworks.Core.Mappers;
using System.Linq;

namespace AppService.DataAccessLayer.Messages.PhoneMessages
{
    public class PhoneMessageMappers : ITypeMapper<PhoneMessageEntity, PhoneMessageDetailDto>
    {
        private readonly IAutoTypeMapper<PhoneMessageEntity, PhoneNumberDto> _phoneNumberMapper;

        private readonly IMessageMapperService _messageMapperService;

        public PhoneMessageMappers(IAutoTypeMapper<PhoneMessageEntity, PhoneNumberDto> phoneNumberMapper
            , IMessageMapperService messageMapperService)
        {
            _phoneNumberMapper = phoneNumberMapper;
            _messageMapperService = messageMapperService;
        }

        public PhoneMessageDetailDto Map(PhoneMessageEntity message)
        {
            if (message == null)
            {
                return null;
            }

            // Notes are ordered newest first by CreatedDate. With no notes, latestNote is null and
            // LatestNote stays null.
            var latestNote = message.Notes.OrderByDescending(e => e.CreatedDate).FirstOrDefault();

            // A missing urgency yields empty strings for both name and color rather than null.
            var model = new PhoneMessageDetailDto
            {
                Urgency = message.Urgency != null ? message.Urgency.Name : string.Empty,
                UrgencyColor = message.Urgency != null ? message.Urgency.Color : string.Empty,
                LatestNote = latestNote?.Note,
                Phone = _phoneNumberMapper.Map(message)
            };

            // Runs after the phone-specific fields are set and writes the common detail fields
            // into the same model.
            _messageMapperService.MapIntoMessageDetailDtoBase(message, model);

            return model;
        }
    }
}
