/*
 * One patient-portal GET returns portal notifications for a route-supplied user id. Callers who
 * fail the responsible-party check get 403 without the notification service being called. The
 * :Guid constraint keeps non-GUID ids from matching the route.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using AppService.Core.Services.Security;
using AppService.DataAccessLayer.Notifications;
using AppService.WebApi.CustomAttributes;

namespace AppService.WebApi.Controllers.PatientControllers
{
    public class PatientNotificationController : PatientPortalControllerBase
    {
        private readonly INotificationService           _notification;
        private readonly IResponsiblePartyValidationService _responsiblePartyValidationService;

        public PatientNotificationController(INotificationService notification, IResponsiblePartyValidationService responsiblePartyValidationService)
        {
            _notification              = notification;
            _responsiblePartyValidationService = responsiblePartyValidationService;
        }

        [HttpGet]
        [Route("api/patient/v1/notifications/patientportal/{userId:Guid}")]
        public IHttpActionResult GetPatientPortalNotifications(Guid userId)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(userId))
            {
                return this.StatusCode(HttpStatusCode.Forbidden);
            }

            // Whatever the service returns is sent with 200, with no null check.
            return Ok(_notification.GetPatientPortalNotifications(userId));
        }
    }
}
