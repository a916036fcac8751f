/*
 * Runs the main window's commands and opens the client's screens for other code through static
 * members. A tool strip click becomes a bridge open event, a desktop redraw or the waiting list
 * window. Dialogs opened with ShowDialog get their own object context, which is disposed when the
 * dialog closes. Threaded forms get only identifiers through PrmForm.StartThreadedForm. New
 * messages go through NewMessage, which builds the message in a fresh context and gives that
 * context to the modeless message form until it closes.
 */
using System;
using System.Windows.Forms;
using cyviRix.Framework.Exceptions;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Demographics;
using cyviRix.Prm.Client.UI.FNC;
using cyviRix.Prm.Client.UI.PaymentEntry;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ResultTracking;
using cyviRix.Prm.Client.UI.PrmGeneralForms.FNC;
using cyviRix.Prm.Client.UI.Report;
using JsBridge.Models;
using Neo.Core;
using Newtonsoft.Json.Linq;
using Prm.Client.UI.InstantMessaging;
using cyviRix.Prm.Client.UI.Messaging;
using Message = cyviRix.Prm.BusinessObject.Message;

namespace cyviRix.Prm.Client.UI
{
    /// <summary>
    /// The main window's commands: the tool strip buttons (by name) and the screens other parts of
    /// the client open by calling the static members.
    /// </summary>
    public partial class MainMenu
    {
        /// <summary>
        /// The desktop this instance serves. It owns the windows ClickMenu opens, and it is redrawn
        /// for the startPage command.
        /// </summary>
        private readonly FormDesktop formDesktop;

        public MainMenu(FormDesktop formDesktop)
        {
            this.formDesktop = formDesktop;
        }

        /// <summary>
        /// Runs the command a tool strip button names. A command the side navigation also offers
        /// runs through its bridge open handler, with no request data.
        /// </summary>
        public void ClickMenu(string name)
        {
            // Maps a button name to the bridge open type it raises. For example, "findPatient"
            // raises "patientCenter". The startPage and WaitingList cases return before the bridge
            // is used. Any other name throws a DeveloperException, so a button with no case fails
            // at once instead of doing nothing.
            string openType;
            switch (name)
            {
                case "scheduler": openType = "scheduler"; break;
                case "messageCenter": openType = "messageCenter"; break;
                case "findPatient": openType = "patientCenter"; break;
                case "DocumentLinking": openType = "documentDocumentLinking"; break;
                case "DocumentLinkingImport": openType = "importFilesForDocumentLinking"; break;
                case "VoiceTranscription": openType = "trackingVisitsVoiceTranscriptions"; break;
                case "InstantMessaging": openType = "messageInstantMessage"; break;
                case "trackPatientResults": openType = "trackingClinicalOrdersResults"; break;
                case "RPN": openType = "findPatientRPN"; break;
                case "OPS": openType = "findPatientOPS"; break;
                case "startPage": formDesktop.RedrawDisplay(); return;
                case "WaitingList": ShowWaitingList(); return;
                default: throw new DeveloperException("The main menu command " + name + " is not handled");
            }

            // A new service is made for each click and disposed once OpenWindow returns. The
            // event's Data holds only a Type key, with the same value as its Name.
            using (var service = new BridgeOpenEventService())
            {
                service.OpenWindow(new BridgeEvent { Name = openType, Data = new JObject { ["Type"] = openType } }, null, null, formDesktop);
            }
        }

        /// <summary>
        /// The waiting list slider in a window of its own, where it shows its sort, print and refresh buttons.
        /// </summary>
        private void ShowWaitingList()
        {
            // Show with an owner opens the window modelessly, so ClickMenu returns while the
            // waiting list stays open.
            PrmForm form = new PrmForm { Name = "WaitingList", Text = "Waiting List", Size = new System.Drawing.Size(800, 600) };
            form.ToolStripContainer.ContentPanel.Controls.Add(new ControlSliderWaitingList(form, null, 0) { Dock = DockStyle.Fill });
            form.Show(formDesktop);
        }

        public static void ShowMessage(PrmForm parent, Guid messageUid)
        {
            // The form is named by its type name and started on its own thread, with the message
            // uid as its only argument.
            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.Messaging.FormMessage", new object[] { messageUid });
        }

        /// <summary>
        /// The patient picked in the patient find, or Guid.Empty when none is picked.
        /// </summary>
        public static Guid OpenFindPatient(Form parent, bool inactive = false, bool allowSwitchPatient = false)
        {
            // The context and the find form are both disposed on return, so the picked guid is
            // read before they go. Cancelling or closing the dialog gives Guid.Empty.
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            using (FormFind formFind = new FormFind(objectContext, "ViewFindPatient", true))
            {
                return formFind.ShowDialog(parent) == DialogResult.OK ? formFind.ControlFind.SelectedGuid : Guid.Empty;
            }
        }

        public static void OpenPatientDemographics(Form parent, Guid patientUid)
        {
            // Opens the existing patient's demographics in the patient editor's own dialog.
            ControlEditPatient.ShowDialog(parent, patientUid, false);
        }

        public static Guid OpenNewPatient(Form parent)
        {
            // Returns whatever the patient editor's dialog returns for the new patient.
            return ControlEditPatient.ShowDialog(parent);
        }

        public static void OpenFullNoteComposer(PrmForm parent, Guid patientUid, Guid appointmentUid, Guid visitUid)
        {
            // Opens the full note composer type for the visit or appointment, with PrmForm as the
            // parent type this overload needs.
            ControlNoteBase.OpenNote(parent, SystemGuid.ClinicalNoteType_FNC, patientUid, appointmentUid, visitUid);
        }

        /// <summary>
        /// The note of the type for the visit or appointment; without either, a new note of the type
        /// for the provider.
        /// </summary>
        public static void OpenFullNoteComposer(Form parent, Guid patientUid, Guid providerUid, Guid appointmentUid, Guid visitUid, Guid clinicCenterUid, Guid clinicalNoteTypeUid)
        {
            // Either uid is enough to open the visit or appointment note. With both empty, for
            // example from a provider's own list, a new note opens through
            // OpenNoteProviderServiceSite, with Guid.Empty as the last argument. `parent as
            // PrmForm` passes null when the parent is a plain Form.
            if (appointmentUid != Guid.Empty || visitUid != Guid.Empty)
                ControlNoteBase.OpenNote(parent as PrmForm, clinicalNoteTypeUid, patientUid, appointmentUid, visitUid);
            else
                ControlNoteBase.OpenNoteProviderServiceSite(parent as PrmForm, clinicalNoteTypeUid, patientUid, providerUid, Guid.Empty);
        }

        public static void OpenNoteApproval(PrmForm parent, Guid patientUid, Guid providerUid, Guid appointmentUid, Guid visitUid, Guid clinicCenterUid)
        {
            FormNoteApproval.OpenNoteApproval(parent, patientUid, providerUid, appointmentUid, visitUid, clinicCenterUid);
        }

        public static void OnePageSummary(Form parent, Guid patientUid)
        {
            // Started from a Type rather than a type name, with the patient uid as its only
            // argument.
            PrmForm.StartThreadedForm(typeof(FormOPSNew), new object[] { patientUid });
        }

        public static void ReviewPastNotes(Form parent, Guid patientUid)
        {
            // FormRPN gets the patient uid and Guid.Empty as its second argument.
            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.Report.FormRPN", new object[] { patientUid, Guid.Empty });
        }

        public static void TrackPatientResults(PrmForm parent, Guid patientUid)
        {
            // Same as TrackPatientResultsEx with no FNC parent.
            TrackPatientResultsEx(parent, patientUid);
        }

        public static void TrackPatientResultsEx(Form parent, Guid patientUid, IFNCParent fncParent = null)
        {
            // FormClose is started with a title and the content control's type, followed by the
            // arguments patientUid, Guid.Empty and fncParent.
            PrmForm.StartThreadedForm(typeof(FormClose), new object[] { "Patient Result Tracking", typeof(ControlResultTrackingPatient), patientUid, Guid.Empty, fncParent });
        }

        public static void OpenTrackPayment(PrmForm parent, Guid depositUid)
        {
            // Started asynchronously, with the deposit uid as the control's argument.
            PrmForm.StartThreadedFormAsync(typeof(ControlDeposit), depositUid);
        }

        public static void OpenInstantMessaging(PrmForm parent)
        {
            InstantMessagingForm.ShowChatForm(FormWindowState.Normal);
        }

        public static void OpenPharmacy(PrmForm parent, Guid pharmacyUid)
        {
            // The pharmacy is looked up in a context that lives only while the modal editor is
            // open, and disposed after it closes.
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                PrmDataObject dataObject = new PrmDataObject(new ListPharmacyFactory(objectContext).FindObject(pharmacyUid));
                using (FormEdit formEdit = new FormEdit("Pharmacy", dataObject, new ControlPharmacy()))
                {
                    formEdit.ShowDialog(parent);
                }
            }
        }

        /// <summary>
        /// Each shorter overload fills the next argument with Guid.Empty, down to the full overload
        /// with no subtype, no visit note and procedureTask false.
        /// </summary>
        public static void NewTaskMessage(Form parent) { NewTaskMessage(parent, Guid.Empty); }

        public static void NewTaskMessage(Form parent, Guid patientUid) { NewTaskMessage(parent, patientUid, Guid.Empty); }

        public static void NewTaskMessage(Form parent, Guid patientUid, Guid parentMessageUid)
        {
            NewTaskMessage(parent, Guid.Empty, patientUid, parentMessageUid, null, false);
        }

        /// <summary>A new task; with procedureTask the task text lists the procedures of the note's visit.</summary>
        public static void NewTaskMessage(Form parent, Guid messageSubTypeUid, Guid patientUid, Guid parentMessageUid, IVisitNote visitNote, bool procedureTask = false)
        {
            // The lambda runs inside NewMessage after the header fields are set. It adds the task
            // detail row keyed by the new message uid in the message's context. For a procedure
            // task, the visit is fetched into that same context with GetLocalObject before its
            // procedures are listed.
            NewMessage(parent, SystemGuid.TaskMessageType, messageSubTypeUid, patientUid, parentMessageUid, visitNote, message =>
            {
                new MessageTaskFactory(message.Context).CreateObject(message.MessageUid);
                if (procedureTask && visitNote?.Visit != null)
                    message.MessageTaskMessage.Note = FormMessage.CreateProcedureTaskMessage(message.Context.GetLocalObject<Visit>(visitNote.Visit.VisitUid), false);
            });
        }

        public static void NewCallMessage(Form parent, Guid patientUid = default(Guid))
        {
            // A call message, with its detail row from MessageTCFactory.
            NewMessage(parent, SystemGuid.TCMessageType, Guid.Empty, patientUid, Guid.Empty, null, message => new MessageTCFactory(message.Context).CreateObject(message.MessageUid));
        }

        public static void NewAuthorizationMessage(Form parent, Guid patientUid = default(Guid), IVisitNote visitNote = null, bool readOnly = false)
        {
            NewMessage(parent, SystemGuid.AuthorizationMessageType, Guid.Empty, patientUid, Guid.Empty, visitNote, message => new MessageAuthorizationFactory(message.Context).CreateObject(message.MessageUid));
        }

        public static void NewPatientLabOrderMessage(Form parent, Guid patientUid = default(Guid), IVisitNote visitNote = null)
        {
            NewMessage(parent, SystemGuid.PatientLabOrderMessageType, Guid.Empty, patientUid, Guid.Empty, visitNote, message => new MessagePatientLabOrderFactory(message.Context).CreateObject(message.MessageUid));
        }

        public static void NewVaccineAdministrationMessage(Form parent, Guid patientUid = default(Guid), IVisitNote visitNote = null)
        {
            NewMessage(parent, SystemGuid.VaccineAdministrationMessageType, Guid.Empty, patientUid, Guid.Empty, visitNote, message => new MessageVaccineAdministrationFactory(message.Context).CreateObject(message.MessageUid));
        }

        public static void NewPatientReferralMessage(Form parent, Guid patientUid = default(Guid), IVisitNote visitNote = null)
        {
            NewMessage(parent, SystemGuid.PatientReferralMessageType, Guid.Empty, patientUid, Guid.Empty, visitNote, message => new MessagePatientReferralFactory(message.Context).CreateObject(message.MessageUid));
        }

        public static void NewPatientPortalOrInternetMessage(Form parent, Guid patientUid = default(Guid))
        {
            // The portal and premium portal messages share MessageSurveyFactory and differ only in
            // their message type uid.
            NewMessage(parent, SystemGuid.SurveyMessageType, Guid.Empty, patientUid, Guid.Empty, null, message => new MessageSurveyFactory(message.Context).CreateObject(message.MessageUid));
        }

        public static void NewPremiumPatientPortalOrInternetMessage(Form parent, Guid patientUid)
        {
            NewMessage(parent, SystemGuid.SurveyPremiumMessageType, Guid.Empty, patientUid, Guid.Empty, null, message => new MessageSurveyFactory(message.Context).CreateObject(message.MessageUid));
        }

        public static void NewPatientAmendmentMessage(Form parent, Guid patientUid = default(Guid), IVisitNote visitNote = null)
        {
            // A null createDetail adds no detail row here.
            NewMessage(parent, SystemGuid.AmendmentMessageType, Guid.Empty, patientUid, Guid.Empty, visitNote, null);
        }

        public static void NewPatientFacilityPortalMessage(Form parent, Guid patientUid)
        {
            NewMessage(parent, SystemGuid.FacilityPortalMessageType, Guid.Empty, patientUid, Guid.Empty, null, null);
        }

        public static void NewRxRefillRequest(Form parent, Guid patientUid)
        {
            NewMessage(parent, SystemGuid.RxRefillRequestMessageType, Guid.Empty, patientUid, Guid.Empty, null, null);
        }

        /// <summary>
        /// Creates a message of the type (its detail row by createDetail) in a context of its own and
        /// opens it in the message form; nothing is saved until the form saves it.
        /// </summary>
        private static void NewMessage(Form parent, Guid messageTypeUid, Guid messageSubTypeUid, Guid patientUid, Guid parentMessageUid, IVisitNote visitNote, Action<Message> createDetail)
        {
            // Not in a using block, because the message form is modeless and outlives this method.
            // The form's FormClosed handler owns the context after that.
            ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
            try
            {
                Message message = new MessageFactory(context).CreateObject();
                message.MessageTypeUid = messageTypeUid;
                message.CreatedByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                // Optional identifiers left as Guid.Empty are not written, so those message
                // properties keep their defaults.
                if (messageSubTypeUid != Guid.Empty)
                    message.MessageSubTypeUid = messageSubTypeUid;
                if (patientUid != Guid.Empty)
                    message.PersonUid = patientUid;
                if (parentMessageUid != Guid.Empty)
                    message.ParentMessageUid = parentMessageUid;
                if (visitNote?.Visit != null)
                    message.VisitUid = visitNote.Visit.VisitUid;
                // Runs last so the detail factory can use message.Context and message.MessageUid.
                createDetail?.Invoke(message);

                var form = new FormMessage(new PrmDataObject(message));
                // Closing the form is what disposes the context holding the unsaved message.
                form.FormClosed += (sender, e) => context.Dispose();
                // With a parent the form is owned by it; without one it opens unowned.
                if (parent != null)
                    form.Show(parent);
                else
                    form.Show();
            }
            catch
            {
                // If anything fails before the form is shown, no FormClosed handler will dispose
                // the context. It is disposed here, and the exception is rethrown with its stack
                // intact.
                context.Dispose();
                throw;
            }
        }
    }
}
