/*
 * Declares sending a new-information notice to a patient portal user, together with the result
 * types it returns: a success flag, a sent count, and one status per send, each status wrapping a
 * delivery whose details text can be read.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Notifications;
using AppService.Frameworks.Validation;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.Notifications
{
    public interface IPatientPortalNotificationService
    {
        /// <summary>
        /// Tells a patient portal user that new information waits in the portal.
        /// </summary>
        CommandResult<PatientPortalNotificationResult> SendNewInfoNotification(ObjectContext objectContext, Guid personId, PatientPortalEmailNotificationEnum notification, Guid userId);
    }

    public class PatientPortalNotificationResult
    {
        public bool IsSuccess { get; set; }
        public int SentCount { get; set; }
        /// <summary>
        /// Starts as an empty list, so readers get an empty list rather than null unless something
        /// sets the property to null.
        /// </summary>
        public List<PatientPortalNotificationSendStatus> SendStatues { get; set; } = new List<PatientPortalNotificationSendStatus>();
    }

    public class PatientPortalNotificationSendStatus
    {
        public PatientPortalNotificationDelivery Result { get; set; }
    }

    public class PatientPortalNotificationDelivery
    {
        public string Details { get; set; }

        /// <summary>
        /// Returns Details unchanged, including null.
        /// </summary>
        public string GetResultDetails()
        {
            return Details;
        }
    }
}
