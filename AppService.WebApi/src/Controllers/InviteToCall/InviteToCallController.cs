/*
 * Exposes invite-to-call participant operations under api/v1/invite-to-call. Each action passes
 * its repository call as a deferred lambda to HandleWithValidationActionResult, which returns the
 * HTTP response.
 */
using System.Web.Http;
using AppService.Core.Models.InviteToCall;
using AppService.Core.Repositories.InviteToCall;
using AppService.Frameworks.Validation;

namespace AppService.WebApi.Controllers.InviteToCall;

[RoutePrefix("api/v1/invite-to-call")]
public class InviteToCallController : PrmControllerBase
{
    private readonly IInviteToCallRepository _InviteToCallRepository;

    public InviteToCallController(IInviteToCallRepository appointmentQueueRepository)
    {
        _InviteToCallRepository = appointmentQueueRepository;
    }

    /// <summary>
    /// Named GetAppointment, but it is routed to get-participants and calls GetParticipants. It
    /// uses POST so the request travels in the body.
    /// </summary>
    [HttpPost]
    [Route("get-participants")]
    public IHttpActionResult GetAppointment([FromBody] InviteToCallGetParticipantsRequestDto request)
    {
        return HandleWithValidationActionResult(() => _InviteToCallRepository.GetParticipants(request));
    }

    [HttpPut]
    [Route("update-participants")]
    public IHttpActionResult UpdateParticipants([FromBody] InviteToCallParticipantsRequestDto request)
    {
        return HandleWithValidationActionResult(() => _InviteToCallRepository.UpdateParticipants(request));
    }

    [HttpPost]
    [Route("validate-participants")]
    public IHttpActionResult ValidateParticipants([FromBody] InviteToCallParticipantsRequestDto request)
    {
        return HandleWithValidationActionResult(() => _InviteToCallRepository.ValidateParticipants(request));
    }

    /// <summary>
    /// Shares its C# name with the action above. The distinct routes and request types keep the two
    /// apart, and the request type picks the repository overload.
    /// </summary>
    [HttpPost]
    [Route("validate-participants-by-patient-id")]
    public IHttpActionResult ValidateParticipants([FromBody] InviteToCallParticipantsByPatientIdRequestDto request)
    {
        return HandleWithValidationActionResult(() => _InviteToCallRepository.ValidateParticipants(request));
    }
}
