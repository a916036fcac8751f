/*
 * Lets a user type a message about an appointment and sends it to the patient, and optionally to
 * the appointment's telehealth participants, by email and SMS. The overloads without delegate
 * parameters plug in the default context, form, lookup and sender. The overloads that take
 * delegates do the work. One ObjectContext is opened per request and shared by the participant
 * lookup and every send. Participants are fetched once to decide whether the dialog shows its "all
 * invitees" checkbox, and fetched again when sending if that box is ticked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AppService.Core.Models.InviteToCall;
using AppService.Frameworks.Validation;
using cyviRix.Prm.Client.Data;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.InviteToCall;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
    public static class AppointmentProviderMessage
    {
        #region RequestAndSendMessage

        public static void RequestAndSendMessage(
            IWin32Window window,
            Guid appointmentUid)
        {
            RequestAndSendMessage(
                window,
                appointmentUid,
                GetObjectContext,
                GetAppointmentTelehealthParticipantIds,
                GetMessageForm,
                SendMessages
                );
        }

        public static void RequestAndSendMessage(
            IWin32Window window,
            Guid appointmentUid,
            Func<ObjectContext> getObjectContext,
            Func<ObjectContext, Guid, List<Guid>> getAppointmentTelehealthParticipantIds,
            Func<bool, IAppointmentProviderMessageForm> getMessageForm,
            Action<ObjectContext, Guid, string, bool> sendMessages)
        {
            // The context is disposed only after the dialog closes and all sends finish, so the
            // same context serves the lookup, the form decision and the sending.
            using (var objectContext = getObjectContext())
            {
                var telehealthParticipantIds = getAppointmentTelehealthParticipantIds(objectContext, appointmentUid);
                // Only this flag reaches the form; the id list itself is not reused for sending.
                var hasTelehealthParticipants = telehealthParticipantIds.Count > 0;

                using (var form = getMessageForm(hasTelehealthParticipants))
                {
                    // Only OK, which the form's Send button returns, leads to sending; Cancel or
                    // closing the window sends nothing.
                    if (form.ShowDialog(window) == DialogResult.OK)
                    {
                        // Both values are read inside the form's using block, before the form is
                        // disposed.
                        var includeOtherParticipants = form.IncludeOtherParticipants;
                        var messageContent = form.Message;

                        sendMessages(objectContext, appointmentUid, messageContent, includeOtherParticipants);
                    }
                }
            }
        }

        #endregion

        #region External Container Functions

        /// <summary>
        /// ObjectContext to use for data access
        /// </summary>
        /// <returns></returns>
        public static ObjectContext GetObjectContext()
        {
            // Each call creates a new context; RequestAndSendMessage owns it and disposes it.
            return PrmApplication.ApplicationContext.CreateDefaultObjectContext();
        }

        public static IAppointmentProviderMessageForm GetMessageForm(bool showIncludeOtherParticipants)
        {
            // The flag sets only whether the include-participants checkbox is visible.
            return new AppointmentProviderMessageForm(showIncludeOtherParticipants);
        }

        #endregion

        #region SendMessages

        public static void SendMessages(
            ObjectContext objectContext,
            Guid appointmentUid,
            string messageContent,
            bool includeOtherParticipants)
        {
            // The telehealth service is resolved from the application's dependency container on
            // every call.
            SendMessages(
                PrmApplication.ApplicationContext.DependencyService.GetInstance<IDralerexTelehealthService>(),
                objectContext,
                appointmentUid,
                messageContent,
                includeOtherParticipants,
                SendPatientMessages,
                SendParticipantMessages,
                GetAppointmentTelehealthParticipantIds);
        }

        /// <summary>
        /// send messages to patient
        /// send messages to participants if includeOtherParticipants is true
        /// </summary>
        /// <param name="telehealthService"></param>
        /// <param name="objectContext"></param>
        /// <param name="appointmentUid"></param>
        /// <param name="messageContent"></param>
        /// <param name="includeOtherParticipants"></param>
        /// <param name="sendPatientMessages"></param>
        /// <param name="sendParticipantMessages"></param>
        /// <param name="getAppointmentTelehealthParticipantIds"></param>
        public static void SendMessages(
            IDralerexTelehealthService telehealthService,
            ObjectContext objectContext,
            Guid appointmentUid,
            string messageContent, 
            bool includeOtherParticipants,
            Action<IDralerexTelehealthService, ObjectContext, Guid, string> sendPatientMessages,
            Action<IDralerexTelehealthService, ObjectContext, Guid, string, Func<ObjectContext, Guid, List<Guid>>> sendParticipantMessages,
            Func<ObjectContext, Guid, List<Guid>> getAppointmentTelehealthParticipantIds)
        {
            // The patient is always messaged first, whatever the checkbox says.
            sendPatientMessages(telehealthService, objectContext, appointmentUid, messageContent);

            if (includeOtherParticipants)
            {
                // The lookup delegate is passed on so participant ids are queried again at send
                // time, not taken from the list read before the dialog.
                sendParticipantMessages(telehealthService, objectContext, appointmentUid, messageContent, getAppointmentTelehealthParticipantIds);
            }
        }

        /// <summary>
        /// send message to patient via email and sms
        /// </summary>
        /// <param name="telehealthService"></param>
        /// <param name="objectContext"></param>
        /// <param name="appointmentUid"></param>
        /// <param name="messageContent"></param>
        public static void SendPatientMessages(
            IDralerexTelehealthService telehealthService,
            ObjectContext objectContext,
            Guid appointmentUid,
            string messageContent)
        {
            // Email is sent before SMS; if the email call throws, the exception propagates and no
            // SMS is sent.
            telehealthService.SendPatientMessageEmail(objectContext, appointmentUid, messageContent);
            telehealthService.SendPatientMessageSMS(objectContext, appointmentUid, messageContent);
        }

        /// <summary>
        /// send message to participants via email and sms
        /// </summary>
        /// <param name="telehealthService"></param>
        /// <param name="objectContext"></param>
        /// <param name="appointmentUid"></param>
        /// <param name="messageContent"></param>
        /// <param name="getAppointmentTelehealthParticipantIds"></param>
        public static void SendParticipantMessages(
            IDralerexTelehealthService telehealthService,
            ObjectContext objectContext,
            Guid appointmentUid,
            string messageContent,
            Func<ObjectContext, Guid, List<Guid>> getAppointmentTelehealthParticipantIds)
        {
            // This fetches the current participant list through the supplied delegate.
            var participantIds = getAppointmentTelehealthParticipantIds(objectContext, appointmentUid);

            // With an empty list, no participant messages go out.
            if (participantIds.Count > 0)
            {
                // All emails go out before any SMS. For ids A and B the order is email A, email B,
                // SMS A, SMS B.
                participantIds.ForEach(id => telehealthService.SendParticipantMessageEmail(objectContext, id, messageContent));
                participantIds.ForEach(id => telehealthService.SendParticipantMessageSMS(objectContext, id, messageContent));
            }
        }

        #endregion

        #region GetAppointmentTelehealthParticipantIds

        /// <summary>
        /// Fetch telehealth participant account ids for appointment
        /// </summary>
        /// <param name="objectContext"></param>
        /// <param name="appointmentUid"></param>
        /// <returns></returns>
        public static List<Guid> GetAppointmentTelehealthParticipantIds(ObjectContext objectContext, Guid appointmentUid)
        {
            // The invite-to-call service is resolved from the dependency container and passed to
            // the overload that does the query.
            return GetAppointmentTelehealthParticipantIds(PrmApplication.ApplicationContext.DependencyService.GetInstance<IInviteToCallService>(), objectContext, appointmentUid);
        }

        /// <summary>
        /// Fetch telehealth participant account ids for appointment
        /// </summary>
        /// <param name="inviteToCallService"></param>
        /// <param name="objectContext"></param>
        /// <param name="appointmentUid"></param>
        /// <returns></returns>
        public static List<Guid> GetAppointmentTelehealthParticipantIds(IInviteToCallService inviteToCallService, ObjectContext objectContext, Guid appointmentUid)
        {
            // The request carries only the appointment id.
            var request = new InviteToCallGetParticipantsRequestDto
            {
                AppointmentId = appointmentUid,
            };

            var result = inviteToCallService.GetParticipants(objectContext, request);

            // A failed call and an empty list are treated the same. Either way the method returns
            // a new empty list, so callers can check Count.
            if (result.Result.GetSuccess && result.Result.AppointmentTelehealthParticipantIds.Count > 0)
            {
                return result.Result.AppointmentTelehealthParticipantIds;
            }

            return new List<Guid>();
        }

        #endregion
    }
}
