using AppService.Core.Models.FacilityPortal;
using AppService.Core.Repositories.FacilityPortal;
using AppService.Frameworks.Validation;
using System;
using System.Collections.Generic;
using System.Web.Http;
using AppService.WebApi.Controllers;

namespace AppService.WebApi.Controllers.Messages
{
    /// <summary>
    /// API controller to handle facility side portal messages. 
    /// </summary>
    [RoutePrefix("api/v1/messages/facility")]
    public class PrmFacilityPortalMessageController : PrmControllerBase
    {
        private readonly IFacilityPortalMessagesRepository _facilityPortalMessagesRepository;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="facilityPortalMessagesRepository">Facility portal message repository.</param>
        public PrmFacilityPortalMessageController(IFacilityPortalMessagesRepository facilityPortalMessagesRepository)
        {
            _facilityPortalMessagesRepository = facilityPortalMessagesRepository;
        }

        /// <summary>
        /// API endpoint for getting the message thread.
        /// </summary>
        /// <param name="messageUid">RelFPMessage_Uid</param>
        /// <returns>List of FpThreadMessageDto</returns>
        [Route("messages/{messageUid:guid}"), HttpGet]
        public IHttpActionResult GetMessageThread(Guid messageUid)
        {
            return HandleWithValidationActionResult<IEnumerable<FpThreadMessageDto>>(() => _facilityPortalMessagesRepository.GetMessageThread(messageUid));
        }

        /// <summary>
        /// API endpoint for setting patient facility portal message as read.
        /// </summary>
        /// <param name="messageId">relPM_Uid.</param>
        /// <returns>Guid of Rel_Uid</returns>
        [Route("messages/{messageId:guid}/read"), HttpPost]
        public IHttpActionResult SetMessageRead(Guid messageId, [FromUri] int? msgThreadListLength = null )
        {
            return HandleWithValidationActionResult<Guid>(() => _facilityPortalMessagesRepository.SetMessageRead(messageId, msgThreadListLength));
        }

       /// <summary>
       /// API endpoint to reply to a facility portal message. 
       /// </summary>
       /// <param name="facilityPortalReplyMessageDto">FacilityPortalReplyMessageDto</param>
        [Route("messages/reply"), HttpPost]
        public IHttpActionResult ReplyToFacilityPortalMessage([FromBody] FacilityPortalReplyMessageDto facilityPortalReplyMessageDto)
        {
            return HandleWithValidationActionResult<Guid>(() => _facilityPortalMessagesRepository.ReplyToMessage(facilityPortalReplyMessageDto));
        }
    }
}
