/*
 * Turns a lab order approval message entity into its DTO by copying urgency, creation date and the
 * newest note, and by converting the nested observation orders and their values with MapType. It
 * then hands the entity and the DTO to the message mapper service, which fills the common message
 * detail fields. The class implements one ITypeMapper per level: message, observation order and
 * observation value. Each level returns null for a null source and otherwise copies fields without
 * conversion.
 */
using System.Linq;
using AppService.Core.Models.LabResults;
using AppService.Core.Models.Messages;
using AppService.DomainLayer.Messages.Common.Entities;
using AppService.DomainLayer.Messages.Messages.Interfaces;
using AppService.DomainLayer.Messages.ServiceOrderApprovalMessages.Entities;
using AppService.DomainLayer.Messages.ServiceOrderApprovalMessages.Values;
using AppService.Frameworks.Core.Mappers;
using AppService.Frameworks.Core.Extensions;

namespace AppService.DataAccessLayer.Messages.ServiceOrderApprovalMessage
{
    /// <summary>
    /// Maps a lab order approval message entity to its DTO, together with the nested observation
    /// orders and their observation values.
    /// </summary>
    public class ServiceOrderApprovalMessageMapper : ITypeMapper<ServiceOrderApprovalMessageEntity, ServiceOrderApprovalMessageDto>,
                                                     ITypeMapper<ObservationOrderValue, ObservationOrderDto>,
                                                     ITypeMapper<ObservationOrderValue.ObservationValue, ObservationValueDto>
    {
        /// <summary>
        /// Injected service that fills the fields shared by message detail DTOs. It is set once in
        /// the constructor and used only by the message-level Map.
        /// </summary>
        private readonly IMessageMapperService _messageMapperService;
        
        public ServiceOrderApprovalMessageMapper(IMessageMapperService messageMapperService)
        {
            _messageMapperService = messageMapperService;
        }

        /// <summary>
        /// LatestNote sorts by LastModificationDate and takes the first note. For notes modified at
        /// 10:00 and 11:00, it takes the 11:00 note. OrderByDescending is stable, so on equal dates
        /// the note listed first in Notes wins. Empty Notes gives the default value.
        /// </summary>
        public ServiceOrderApprovalMessageDto Map(ServiceOrderApprovalMessageEntity source)
        {
            
            // A null source gives a null DTO. Unlike the task mapper, a missing urgency here gives
            // null rather than empty strings.
            var serviceApprovalMessagetDto = source != null
                ? new ServiceOrderApprovalMessageDto
                {
                    Urgency = source.Urgency != null ? source.Urgency.Name : null,
                    UrgencyColor = source.Urgency != null ? source.Urgency.Color : null,
                    CreatedDateTime = source.CreatedDate,
                    ObservationOrderDtos = source.ObservationOrders.MapType<ObservationOrderDto>().ToList(),
                    LatestNote = source.Notes.OrderByDescending(x => x.LastModificationDate).Select(x => x.Note).FirstOrDefault()
                }
                : null;
            // This call runs even when source and dto are null, so its behaviour on null input
            // decides whether a null source can be mapped.
            _messageMapperService.MapIntoMessageDetailDtoBase(source, serviceApprovalMessagetDto);
            // Returns null for a null source, or else the DTO filled both by the initializer and
            // by the service.
            return serviceApprovalMessagetDto;
        }

        public ObservationOrderDto Map(ObservationOrderValue source)
        {
            
            // ToList turns the mapped values into a list at this point, so the DTO holds a list
            // rather than a deferred query over the entity.
            return source != null ? new ObservationOrderDto
            {
                AbnormalFlagCode = source.AbnormalFlagCode,
                IsApproved = source.IsApproved,
                Laboratory = source.Laboratory,
                Name = source.Name,
                Notes = source.Notes,
                ObservationOrderUid = source.ObservationOrderUid,
                ObservationValueDtos = source.ObservationValues.MapType<ObservationValueDto>().ToList(),
                OrderingProvider = source.OrderingProvider,
                Procedure = source.Procedure,
                Result = source.Result,
                ResultDate = source.ResultDate
            } : null;
        }

        public ObservationValueDto Map(ObservationOrderValue.ObservationValue source)
        {
            // DisplayOrder is copied as is. Nothing here sorts the values by it.
            return source != null ? new ObservationValueDto
            {
                AbnormalFlagCode = source.AbnormalFlagCode,
                ApprovedBy = source.ApprovedBy,
                Comment = source.Comment,
                Description = source.Description,
                DisplayOrder = source.DisplayOrder,
                IsApproved = source.IsApproved,
                IsNormal = source.IsNormal,
                LabLocation = source.LabLocation,
                NormalMax = source.NormalMax,
                NormalMin = source.NormalMin,
                ObservationDate = source.ObservationDate,
                ObservationItemUid = source.ObservationItemUid,
                ObservationValueUid = source.ObservationValueUid,
                Status = source.Status,
                Unit = source.Unit,
                ValueDesc = source.ValueDesc
            } : null;
        }
    }
}
