/*
 * Exposes the observation orders attached to a message: a list read, an approve-all action and a
 * single-order approval. Each route requires the Message permission and is marked Obsolete, so any
 * code that calls these actions gets a compiler warning naming the service order approval
 * controller instead. The approve actions log a warning that an outdated client is in use, log who
 * is approving, and pass the current user's id to the lab results repository as the approver. It
 * derives from PrmControllerBase directly and takes no message lock.
 */
using System;
using System.Collections.Generic;
using System.Web.Http;
using AppService.Core.Models.LabResults;
using AppService.Core.Repositories;
using AppService.Core.Security;
using AppService.Core.Services.Users;
using AppService.WebApi.Controllers.Messages;
using AppService.WebApi.CustomAttributes;

namespace AppService.WebApi.Controllers
{
    public class LabResultsMessageController : PrmControllerBase
    {
        private readonly ILabResultsRepository _labResultsRepository;
        private readonly ICurrentUserContext _currentUserContext;

        public LabResultsMessageController(
            ICurrentUserContext currentUserContext,
            ILabResultsRepository labResultsRepository)
        {
            _currentUserContext = currentUserContext;
            _labResultsRepository = labResultsRepository;
        }
        
        [Route("api/v1/messages/{id:Guid}/observationorders")]
        [HttpGet]
        [PrmAuthorize(Permissions = new []{Permission.Message})]
        [Obsolete("All updates to Observation Orders should be done through Service Order Appoval Message Controller")]
        public IEnumerable<ObservationOrderDto> GetObservationOrdersByMessageId(System.Guid id)
        {
            return _labResultsRepository.GetObservationOrdersByMessageUid(id);
        }
        
        [Route("api/v1/messages/{messageId:Guid}/observationorders/approveall")]
        [HttpPut]
        [PrmAuthorize(Permissions = new[] { Permission.Message })]
        [Obsolete("All updates to Observation Orders should be done through Service Order Appoval Message Controller")]
        public IEnumerable<ObservationOrderDto> ApproveAllObservationOrder(System.Guid messageId)
        {
            // The warning is written before the repository call, so outdated clients show up in
            // the logs even when the approval itself throws.
            _logger.Warn("Approving All Observation Orders should be done through Service Order Approval Message Controller. Outdated client is being used.");
            _logger.Info($"providerUid #{_currentUserContext.CurrentUser.UserId} is approving all observation orders for message # {messageId}");
            // The approver id comes from the current user context, not from anything in the
            // request.
            var approvedByUid = _currentUserContext.CurrentUser.UserId;
            return _labResultsRepository.ApproveAllObservationOrders(messageId, approvedByUid);
        }

        [Route("api/v1/messages/{id:Guid}/observationorders/{observationOrderUid:Guid}/approve")]
        [HttpPut]
        [PrmAuthorize(Permissions = new[] { Permission.Message })]
        [Obsolete("All updates to Observation Orders should be done through Service Order Appoval Message Controller")]
        public ObservationOrderDto ApproveObservationOrderValue(System.Guid id, System.Guid observationOrderUid)
        {
            _logger.Warn("Approving Observation Orders should be done through Service Order Approval Message Controller. Outdated client is being used.");
            _logger.Info($"providerUid #{_currentUserContext.CurrentUser.UserId} is approving observation order # {observationOrderUid}");
            var approvedByUid = _currentUserContext.CurrentUser.UserId;
            // The repository takes its arguments in a different order from the route: the order
            // uid first, then the approver, then the message id taken from the route's id segment.
            return _labResultsRepository.ApproveObservationOrder(observationOrderUid, approvedByUid, id);
        }
    }
}
