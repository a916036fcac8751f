using System.Net;
using System.Web.Http;
using AppService.Core.Models.FacilityPortal;
using AppService.Core.Repositories.FacilityPortal;
using AppService.Core.Services.Security;
using AppService.WebApi.CustomAttributes;

namespace AppService.WebApi.Controllers.FacilityPortalControllers
{
    /// <summary>
    /// Controller for the facility portal assigned to provide access to messages
    /// </summary>
    [RoutePrefix("api/facility/v1")]
    public class FacilityPortalMessagesController : FacilityPortalControllerBase
    {
        private readonly IFacilityPortalMessagesRepository _facilityPortalMessagesRepository;
        private readonly IFacilityPortalUserPropertiesRepository _facilityPortalUserPropertiesRepository;
        private readonly IFacilityPortalSecurityRepository _facilityPortalSecurityRepository;

        public FacilityPortalMessagesController(IFacilityPortalMessagesRepository facilityPortalMessagesRepository, IFacilityPortalUserPropertiesRepository facilityPortalUserPropertiesRepository, IFacilityPortalSecurityRepository facilityPortalSecurityRepository)
        {
            _facilityPortalMessagesRepository = facilityPortalMessagesRepository;
            _facilityPortalUserPropertiesRepository = facilityPortalUserPropertiesRepository;
            _facilityPortalSecurityRepository = facilityPortalSecurityRepository;
        }

        /// <summary>
        /// List of Message Sub Types
        /// </summary>
        /// <returns>List of MessageSubtypeDto</returns>
        [Route("message-types/message-subtypes")]
        [FacilityPortalAuthorize]
        [HttpPost]
        public IHttpActionResult GetMessageSubTypesForMessageType([FromBody] FpMessageTypeAndSuTypeParamsDto[] messageTypeAndSubTypeParams)
        {
            return HandleWithValidationActionResult(() => _facilityPortalMessagesRepository.GetMessageSubTypesForMessageType(messageTypeAndSubTypeParams));
        }

        /// <summary>
        /// Message counts grouped by messge type and sub type for the current fpWeb license
        /// </summary>
        /// <param name="messageTypeId">Convenience parameter to the caller to contextualize the request. May be Guid.Empty</param>
        /// <param name="urgencyLimit">Must be FacilityPortalMessageUrgency.Any (not set), or an id resulting from calling GetMessageUrgencies</param>
        /// <returns></returns>
        [Route("message-types/{messageTypeId:guid}/{urgencyLimit:int}/message-counts")]
        [FacilityPortalAuthorize]
        [HttpGet]
        public IHttpActionResult GetMessageCounts(System.Guid messageTypeId, int urgencyLimit)
        {
            return HandleWithValidationActionResult(() => _facilityPortalMessagesRepository.GetMessageCounts(messageTypeId, urgencyLimit));
        }

        /// <summary>
        /// List of Urgencies
        /// </summary>
        /// <returns></returns>
        [Route("{urgencyLimit:int}/message-urgencies")]
        [FacilityPortalAuthorize]
        [HttpGet]
        public IHttpActionResult GetMessageUrgencies(int urgencyLimit)
        {
            return HandleWithValidationActionResult(() => _facilityPortalMessagesRepository.GetMessageUrgencies(urgencyLimit));
        }

        /// <summary>
        /// Least urgent Message Urgency id
        /// </summary>
        /// <returns></returns>
        [Route("message-urgency")]
        [FacilityPortalAuthorize]
        [HttpGet]
        public IHttpActionResult GetDefaultMessageUrgency()
        {
            return HandleWithValidationActionResult(() => _facilityPortalMessagesRepository.GetDefaultMessageUrgency());
        }

        /// <summary>
        /// Gets the FacilityPortal User Properties
        /// </summary>
        /// <returns></returns>
        [Route("user-properties")]
        [FacilityPortalAuthorize]
        [HttpGet]
        public IHttpActionResult GetFacilityPortalUserProperties()
        {
            return HandleWithValidationActionResult(() => _facilityPortalUserPropertiesRepository.GetFacilityPortalUserProperties());
        }

        /// <summary>
        /// Sends the message to the clinic
        /// </summary>
        /// <param name="createFacilityPortalMessageDto"></param>
        /// <returns></returns>
        [Route("messages")]
        [FacilityPortalAuthorize]
        [HttpPost]
        public IHttpActionResult CreateFacilityPortalMessage([FromBody] CreateFacilityPortalMessageDto createFacilityPortalMessageDto)
        {
            if (!_facilityPortalSecurityRepository.CanFacilityUserAccessPatient(createFacilityPortalMessageDto.PatientId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            return HandleWithValidationActionResult(() => _facilityPortalMessagesRepository.CreateMessage(createFacilityPortalMessageDto));
        }

        /// <summary>
        /// Replies to a facility portal message
        /// </summary>
        /// <param name="facilityPortalReplyMessageDto"></param>
        /// <returns></returns>
        [Route("messages/reply")]
        [FacilityPortalAuthorize]
        [HttpPost]
        public IHttpActionResult ReplyToFacilityPortalMessage([FromBody] FacilityPortalReplyMessageDto facilityPortalReplyMessageDto)
        {
            if (!_facilityPortalSecurityRepository.CanFacilityUserAccessMessage(facilityPortalReplyMessageDto.MessageId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            return HandleWithValidationActionResult(() => _facilityPortalMessagesRepository.ReplyToMessage(facilityPortalReplyMessageDto));
        }

        /// <summary>
        /// Sends completed message to the clinic
        /// </summary>
        /// <param name="completedFacilityPortalMessageDto"></param>
        /// <returns></returns>
        [Route("messages/complete")]
        [FacilityPortalAuthorize]
        [HttpPost]
        public IHttpActionResult CompleteFacilityPortalMessage([FromBody] FacilityPortalReplyMessageDto completedFacilityPortalMessageDto)
        {
            if (!_facilityPortalSecurityRepository.CanFacilityUserAccessMessage(completedFacilityPortalMessageDto.MessageId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            return HandleWithValidationActionResult(() => _facilityPortalMessagesRepository.CompleteMessage(completedFacilityPortalMessageDto));
        }

        /// <summary>
        /// Gets the List of Messages received from the Clinic
        /// </summary>
        /// <param name="rcvMsgParamsDto"></param>
        /// <returns>a list of received messages, and counts of unread replies not shown due to thread list length limitations</returns>
        [Route("messages/received/get")]
        [FacilityPortalAuthorize]
        [HttpPost]
        public IHttpActionResult GetReceivedMessages([FromBody] FpReceivedMessageParamsDto rcvMsgParamsDto)
        {
            return HandleWithValidationActionResult(() => _facilityPortalMessagesRepository.GetReceivedMessages(rcvMsgParamsDto));
        }

        /// <summary>
        /// Gets the Message count Unread/Read
        /// </summary>
        /// <param name="read"></param>
        /// <returns></returns>
        [Route("message-count")]
        [FacilityPortalAuthorize]
        [HttpGet]
        public IHttpActionResult GetReadOrUnreadMessageCount([FromUri] bool read)
        {
            return HandleWithValidationActionResult(() => _facilityPortalMessagesRepository.GetReadOrUnreadMessageCount(read));
        }

        /// <summary>
        /// Gets the Message thread for a given messageUid
        /// </summary>
        /// <param name="messageUid"></param>
        /// <returns></returns>
        [Route("messages/{messageUid:guid}")]
        [FacilityPortalAuthorize]
        [HttpGet]
        public IHttpActionResult GetMessageThread(System.Guid messageUid)
        {
            if (!_facilityPortalSecurityRepository.CanFacilityUserAccessMessage(messageUid))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            return HandleWithValidationActionResult(() => _facilityPortalMessagesRepository.GetMessageThread(messageUid));
        }

        /// <summary>
        /// Set the message as being 'Read' by the user
        /// </summary>
        /// <param name="messageId"></param>
        ///<param name="msgThreadListLength">within-page message thread list length (specified by app user)</param>
        /// <returns></returns>
        [Route("messages/{messageId:guid}/read")]
        [FacilityPortalAuthorize]
        [HttpPost]
        public IHttpActionResult SetMessageRead(System.Guid messageId, [FromUri] int? msgThreadListLength = null)
        {
            if (!_facilityPortalSecurityRepository.CanFacilityUserAccessMessage(messageId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            return HandleWithValidationActionResult(() => _facilityPortalMessagesRepository.SetMessageRead(messageId, msgThreadListLength));
        }
    }
}
