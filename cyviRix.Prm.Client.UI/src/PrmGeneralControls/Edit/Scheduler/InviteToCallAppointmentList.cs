/*
 * Asks the user to confirm removing a contact from a patient's future telehealth appointments, and
 * uninvites the contact if the user agrees. The save wrapper opens a sibling of the caller's
 * context, runs the check there and saves only when the check returns true. The check looks up the
 * contact's appointments through the invite service and, if there are any, shows a Yes/No prompt
 * and then uninvites the contact from that list. A false result tells the caller to stop.
 */
using AppService.Core.Models.InviteToCall;
using AppService.Frameworks.Validation;
using cyviRix.Prm.Client.Data;
using Neo.Core;
using System;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
    public static class InviteToCallAppointmentList
    {
        public static bool ProceedFromEvaluateForTelehealthInviteWithSave(ObjectContext seedObjectContext, 
                                                                          Guid patientUid,
                                                                          Guid personUid)
        {
            // A false result leaves this context unsaved, so nothing is saved when the user
            // cancels or the uninvite fails.
            using (ObjectContext objectContext = seedObjectContext.CreateSiblingContext())
            {
                bool proceed = ProceedFromEvaluateForTelehealthInvite(objectContext, patientUid, personUid);
                if (proceed)
                {
                    objectContext.SaveChanges();
                }
                return proceed;
            }
        }

        /// <summary>
        /// With no appointments found it returns true without a prompt or a service call. It does
        /// not save, so the caller must call SaveChanges on the same context, as the wrapper does.
        /// </summary>
        public static bool ProceedFromEvaluateForTelehealthInvite(ObjectContext objectContext, 
                                                                  Guid patientUid,
                                                                  Guid personUid)
        {
            var service = PrmApplication.ApplicationContext.DependencyService.GetInstance<FrameworkBO.Interfaces.InviteToCall.IInviteToCallService>();

            InviteToCallGetAppointmentListByPersonResponseDto appointmentSummaryList = IsInvitedToTelehealthCall(objectContext, patientUid, personUid);

            // The contact is about to be removed from future telehealth appointments
            if (appointmentSummaryList.AppointmentUidList.Count > 0)
            {
                string message = "This contact has been invited to one or more patient telehealth appointments and will now be removed from all future appointments.  Do you wish to continue?";
                // Button2 makes No the default, so pressing Enter cancels the removal.
                DialogResult result = MessageBox.Show(message, "Confirm Removal From Future Appointments", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.No)
                {
                    return false;
                }
                // The uninvite request reuses the exact list from the lookup, so only the
                // appointments found above are affected.
                var requestDto = new InviteToCallUninvitePersonFromAppointmentListRequestDto()
                                     {
                                         AppointmentUidList = appointmentSummaryList.AppointmentUidList, 
                                         PersonUid = personUid
                                     };
                CommandResult<InviteToCallUninvitePersonFromAppointmentListResponseDto> commandResult = service.UninvitePersonFromAppointmentList(objectContext, requestDto);
                // An unsuccessful uninvite returns false, which the wrapper treats like a cancel.
                return commandResult.Result.IsSuccessful;
            }
            return true;
        }

        /// <summary>
        /// Returns the whole lookup response, not a bool. The caller reads its AppointmentUidList,
        /// and the lookup runs in its own sibling context that is disposed on return.
        /// </summary>
        private static InviteToCallGetAppointmentListByPersonResponseDto IsInvitedToTelehealthCall(ObjectContext seedObjectContext, 
                                                                                                   Guid patientUid,
                                                                                                   Guid personUid)
        {
            var service = PrmApplication.ApplicationContext.DependencyService.GetInstance<FrameworkBO.Interfaces.InviteToCall.IInviteToCallService>();
            using (ObjectContext objectContext = seedObjectContext.CreateSiblingContext())
            {

                // The lookup request is always sent with the Patient participant type.
                var participantType = BusinessObject.AppointmentTelehealthParticipantBase.ParticipantTypes.Patient;

                var requestDto = new InviteToCallGetAppointmentListByPersonRequestDto()
                                     {
                                         PatientUid = patientUid,
                                         PersonUid = personUid,
                                         ParticipantType = participantType
                                     };
                CommandResult<InviteToCallGetAppointmentListByPersonResponseDto> commandResult = service.GetAppointmentListByPerson(objectContext, requestDto);
                return commandResult.Result;
            }            
        }
    }
}
