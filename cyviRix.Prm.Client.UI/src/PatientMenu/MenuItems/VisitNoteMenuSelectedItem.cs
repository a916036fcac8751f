/*
 * Handles two note actions chosen by action name: viewing a clinical note and opening note
 * approval. Both read their patient, appointment and visit ids from the menu detail's Parameters
 * rather than from the request data. Viewing opens the note on a separate STA thread, while
 * approval runs on the caller's thread under a PrmCursor.
 */
using System;
using System.Windows.Forms;
using AppService.Core.Models.AppointmentQueue;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.FNC;
using System.Threading;

namespace cyviRix.Prm.Client.UI.PatientMenu.MenuItems
{
    public class VisitNoteMenuSelectedItem : PrmPatientMenuItemBase, IPatientMenuSelectedItem
    {
        public string Name => "ViewNote";
        public int DisplayOrder => (int)PatientMenuItemDisplayOrder.VisitNoteDisplayOrder;

        public void OpenSelection(PrmForm prmForm, ActionMenuRequestDto request)
        {
            // Equals is exact and case-sensitive. The two checks are independent, but no name can
            // match both, so at most one handler runs, and an unmatched name does nothing.
            if (request.ActionMenuDetail.ActionName.Equals("mcViewNote"))
            {
                ViewNoteSelected(prmForm, request);
            }

            if (request.ActionMenuDetail.ActionName.Equals("mcviewNoteApproval"))
            {
                NoteApprovalSelected(prmForm, request);
            }
        }

        private void ViewNoteSelected(PrmForm prmForm, ActionMenuRequestDto request)
        {
            if (!CheckMenuSecurity(prmForm, request))
            {
                return;
            }

            // All four parameters must be present and valid GUID strings, since TryGetValue
            // results are unchecked and Guid.Parse throws otherwise. Parsing happens before the
            // thread starts, so such failures surface on the caller's thread.
            request.ActionMenuDetail.Parameters.TryGetValue("ClinicalNoteTypeId", out var clinicalNoteTypeId);
            var clinicalNoteType_UId = Guid.Parse(clinicalNoteTypeId);

            request.ActionMenuDetail.Parameters.TryGetValue("PatientId", out var patientId);
            var PatientId_UId = Guid.Parse(patientId);

            request.ActionMenuDetail.Parameters.TryGetValue("AppointmentId", out var appointmentId);
            var appointmentIdUId = Guid.Parse(appointmentId);

            request.ActionMenuDetail.Parameters.TryGetValue("VisitId", out var visitId);
            var visitIdUId = Guid.Parse(visitId);

            // The parsed GUIDs are captured by the lambda, so the STA thread needs nothing more
            // from the request.
            var thread = new Thread(() => { OpenNoteThread(clinicalNoteType_UId,PatientId_UId,appointmentIdUId,visitIdUId); });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Name = request.ActionMenuDetail.MenuText;
            thread.Start();
        }
        private void OpenNoteThread(Guid clinicalNoteType_UId, Guid PatientId_UId, Guid AppointmentId_UID, Guid VisitUId)
        {
            // Unlike the new-note path, a real visit id is passed here instead of Guid.Empty.
            ControlNoteBase.OpenNote(null, clinicalNoteType_UId,
                PatientId_UId,
                AppointmentId_UID, VisitUId, false);
        }
        private void NoteApprovalSelected(PrmForm prmForm, ActionMenuRequestDto request)
        {
            using (new PrmCursor(prmForm))
            {
                // The check sits inside the using block, so an early return still disposes the
                // PrmCursor.
                if (!CheckMenuSecurity(prmForm, request))
                {
                    return;
                }
                request.ActionMenuDetail.Parameters.TryGetValue("PatientId", out var patientId);
                var PatientId_UId = Guid.Parse(patientId);

                request.ActionMenuDetail.Parameters.TryGetValue("AppointmentId", out var appointmentId);
                var appointmentIdUId = Guid.Parse(appointmentId);

                request.ActionMenuDetail.Parameters.TryGetValue("VisitId", out var visitId);
                var visitIdUId = Guid.Parse(visitId);


                // Guid.Empty fills the second and last arguments. Only the patient, appointment
                // and visit ids come from the parameters.
                MainMenu.OpenNoteApproval(prmForm, PatientId_UId, Guid.Empty, appointmentIdUId, visitIdUId, Guid.Empty);
            }
        }
    }
}
