/*
 * Runs a new Rx refill request screen whose content is a bridged web view hosted in a FormMessage,
 * passing events between that view and the form's WinForms controls. Init finds the refill control
 * and the message control by name and hooks patient changes and form closing. Pressing OK triggers
 * a two-pass close: the first close is cancelled while the view validates its input, and the
 * reply, once local checks are added, either shows the errors or clicks the accept button again.
 * The second close is then allowed through. Rx history loading and the medication history filter
 * picker are also answered here.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using AppService.Core.Models.FNC.Rx;
using AppService.Core.Models.Medication;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile.RoutingClasses.History;
using cyviRix.Prm.Client.UI.Messaging;
using cyviRix.Prm.Client.UI.Messaging.MessageRxRefill;
using JsBridge.Interfaces;
using JsBridge.Models;
using Neo.Core;
using System.Collections.Generic;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses.Messages
{
    [Mobile("rxRefillNewRequest", "Rx Refill New Request", true)]
    public class MobileRxRefillNewRequest : MobileRoutingBase<MobileRxRefillNewRequest.OptionsDto>
    {
        /// <summary>
        /// Set to true only after validation passes, just before the accept button is clicked
        /// again; the next ClosingBefore clears it and lets the close proceed. It is reset to false
        /// when validation fails.
        /// </summary>
        private bool _createMessage;
        private FindTextControl _findTextControlMedicationHxFilter;
        private RxRefillRequestNewControl _rxRefillRequestNewControl;
        private RxRefillRequestNewMessage _rxRefillRequestNewMessage;
        /// <summary>
        /// Seeded from the refill control in Init and replaced whenever the view reports a new
        /// provider id.
        /// </summary>
        private Guid _providerId = Guid.Empty;
        private Guid _patientId = Guid.Empty;

        public override string Title
        {
            get
            {
                return "Rx Refill New Request";
            }
        }

        /// <summary>
        /// Calls the base Init first, then looks up the controls. hostForm must be a FormMessage,
        /// or the cast throws. First() throws if no control with the given name exists anywhere in
        /// the form.
        /// </summary>
        public override bool Init(IPrmForm hostForm, IJsBridgeScopedContext bridge)
        {
            var result = base.Init(hostForm, bridge);
            // The true argument makes Find search all nested child controls, not only the form's
            // direct children.
            _rxRefillRequestNewControl = (RxRefillRequestNewControl)((FormMessage) hostForm).Controls.Find("RxRefillRequestNewControl", true).First();
            _rxRefillRequestNewMessage = (RxRefillRequestNewMessage)((FormMessage) hostForm).Controls.Find("RxRefillRequestNewMessage", true).First();
            _providerId = _rxRefillRequestNewControl.ProviderId;

            ((FormMessage)hostForm).PatientChanged += FormMessage_PatientChanged;

            ((PrmDOForm) HostForm).ClosingBefore += MobileRxRefillNewRequest_ClosingBefore;

            return result;
        }

        /// <summary>
        /// Each listener maps an event name sent by the view to a handler, and the payload is typed
        /// as the DTO shown in the cast.
        /// </summary>
        protected override void AddBridgeEventListeners()
        {
            Bridge.AddScopedEventListener("rxchange-form-clicked", (Action<BridgeEvent>)EnableOkButtonOnForm);
            Bridge.AddScopedEventListener("rxchange-messageinfo-updated", (Action<MessageInfoUpdatedDto>)OnMessageInfoUpdated);
            Bridge.AddScopedEventListener("rxchange-messageinfo-providerid-updated", (Action<MessageInfoUpdatedDto>)OnProviderUpdated);
            Bridge.AddScopedEventListener("rxchange-validation-results", (Action<RxRefillValidationResultsDto>)OnRxChangeValidationResults);
            Bridge.AddScopedEventListener("load-rx-history", (Action<LoadRxHistoryDto>)OnLoadRxHistory);
            Bridge.AddScopedEventListener("patienttakesnomeds-update", (Action<PatientTakesNoMedicationsDto>)OnPatientTakesNoMedsUpdated);
            Bridge.AddScopedEventListener("refill-from-hx-only", (Action<RefillFromHxOnlyRequest>)OnRefillFromHxOnly);
            Bridge.AddScopedEventListener("visitmedication-openinfo", (Action<InfoButtonDto>)LaunchRxInfo);
            Bridge.AddScopedEventListener("visitmedication-print", (Action<VmResult>)PrintRx);
            Bridge.AddScopedEventListener("visitmedication-update", (Action<VmResult>)OnVisitMedicationUpdated);
            Bridge.AddScopedEventListener("update-is-selected", (Action<UpdateIsSelectedRequest>)OnUpdateIsSelected);
            Bridge.AddScopedEventListener("transitionofcare-update", (Action<TransitionOfCareDto>)OnTransitionOfCareUpdated);
            Bridge.AddScopedEventListener("modify-medication-filter", (Action<ModifyMedicationFilterDto>)OnModifyMedicationFilter);
        }

        /// <summary>
        /// Clears the message reason first, because the pharmacy and patient names in it belong to
        /// the previous patient. The message control and then the view are told the new patient id,
        /// together with the current message id.
        /// </summary>
        private void FormMessage_PatientChanged(object sender, EventArgs e)
        {
            _rxRefillRequestNewMessage.SetMessageReason(string.Empty, string.Empty);

            // The event args must be MessagePatientChangedEventArgs, or this cast throws.
            var patientUid = ((cyviRix.Prm.Client.UI.Messaging.MessagePatientChangedEventArgs) e).PersonUid;
            var request = new RxRefillPatientChanged { MessageId = _rxRefillRequestNewControl.MessageId, PatientId = patientUid };
            _rxRefillRequestNewMessage.OnPatientIdChanged(patientUid);

            Bridge.FireEvent("rxchange-new-patient-changed", request);
        }

        /// <summary>
        /// Bridge-facing overload; it ignores the payload and only enables OK.
        /// </summary>
        public void EnableOkButtonOnForm(BridgeEvent data)
        {
            EnableOkButtonOnForm();
        }

        private void EnableOkButtonOnForm()
        {
            _rxRefillRequestNewMessage.EnableOkButtonOnForm();
        }

        private void DisableOkButtonOnForm()
        {
            _rxRefillRequestNewMessage.DisableOkButtonOnForm();
        }

        public void OnProviderUpdated(MessageInfoUpdatedDto updatedDto)
        {
            _providerId = updatedDto.ProviderId;
        }

        /// <summary>
        /// The view pushes the resolved message details. The patient picker is synced, the reason
        /// is built from the pharmacy and patient names, and the message control is notified. The
        /// provider, pharmacy and site ids in the DTO are not used here.
        /// </summary>
        public void OnMessageInfoUpdated(MessageInfoUpdatedDto updatedDto)
        {
            _rxRefillRequestNewMessage.FindTextPatient.SetSelectedItem(updatedDto.PatientId);
            _rxRefillRequestNewMessage.SetMessageReason(updatedDto.PharmacyName, updatedDto.PatientName);
            _rxRefillRequestNewMessage.OnPatientIdChanged(updatedDto.PatientId);
        }

        /// <summary>
        /// The order of these checks matters. If another handler already cancelled, nothing is
        /// done. OK is disabled to block repeat clicks during the validation round trip. Any non-OK
        /// result lets the close go on.
        /// </summary>
        private void MobileRxRefillNewRequest_ClosingBefore(object sender, CancelEventArgs e)
        {
            //  This code allows the edit form to be canceled but let's the message type create the message and save it with the new message id.
            if (e.Cancel)
                return;

            DisableOkButtonOnForm();

            if (((FormMessage)HostForm).DialogResult != DialogResult.OK)
                return;

            // Second pass after a successful validation: the flag is consumed so that a later OK
            // validates again, and the close is allowed.
            if (_createMessage)
            {
                _createMessage = false;
                return;
            }

            // First pass: ask the view to validate, and hold the form open until
            // OnRxChangeValidationResults answers.
            SendValidateMessageToUiView();

            // Cancelling here keeps the form open.
            e.Cancel = true;
        }

        private void SendValidateMessageToUiView()
        {
            // The patient comes from the picker's current selection, so validation uses whatever
            // patient is shown at the moment OK is pressed.
            var request = new RxRefillPatientChanged { MessageId = _rxRefillRequestNewControl.MessageId, PatientId = _rxRefillRequestNewMessage.FindTextPatient.SelectedGuid };

            Bridge.FireEvent("rxchange-new-validate-input", request);
        }

        /// <summary>
        /// Adds form-level checks to the view's own results. Each failure is inserted at index 0,
        /// so the final order is reversed. For example, with urgency and reason both missing and
        /// one view error E, the list becomes reason, urgency, E.
        /// </summary>
        public void OnRxChangeValidationResults(RxRefillValidationResultsDto validationResults)
        {
            if (!_rxRefillRequestNewMessage.HasUserEnteredUrgency())
            {
                validationResults.ValidInput = false;
                validationResults.ValidationErrors.Insert(0, "Please enter an urgency.");
            }
            if (!_rxRefillRequestNewMessage.HasUserEnteredReasonText())
            {
                validationResults.ValidInput = false;
                validationResults.ValidationErrors.Insert(0, "Please enter a message reason.");
            }
            if (!_rxRefillRequestNewMessage.HasUserEnteredAssignedToValue())
            {
                validationResults.ValidInput = false;
                validationResults.ValidationErrors.Insert(0, "Please enter an assigned to user or group.");
            }

            // On failure, the stored results are cleared so the message control does not keep an
            // earlier successful result. If the view sent no error text and no local check failed,
            // no box is shown and OK stays disabled.
            if (!validationResults.ValidInput)
            {
                _createMessage = false;
                _rxRefillRequestNewMessage.RxRefillValidationResults = null;
                if (validationResults.ValidationErrors != null && validationResults.ValidationErrors.Count > 0)
                {
                    // Builds one bulleted line per error, for example "  *  Please enter an
                    // urgency." followed by a newline.
                    var sb = "";
                    foreach (var s in validationResults.ValidationErrors)
                    {
                        sb += ("  *  " + s + Environment.NewLine);
                    }

                    MessageBox.Show((FormMessage)HostForm, "Unable to create message." + Environment.NewLine + Environment.NewLine + sb, "Create Manual Rx Refill Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    EnableOkButtonOnForm();
                }
            }
            else
            {
                // The flag and the results are set before PerformClick, because the click starts
                // the second close at once and ClosingBefore reads the flag. OK is re-enabled
                // first, since ClosingBefore disabled it.
                _createMessage = true;
                _rxRefillRequestNewMessage.RxRefillValidationResults = validationResults;
                EnableOkButtonOnForm();
                ((FormMessage)HostForm).AcceptButton.PerformClick();
            }
        }

        #region History

        /// <summary>
        /// Every request gets a "loaded-rx-history" reply. With no patient, an empty history is
        /// sent without calling the service.
        /// </summary>
        private void OnLoadRxHistory(LoadRxHistoryDto request)
        {
            if (request.PatientId == Guid.Empty)
            {
                var emptyHistory = new RxHistoryDto
                {
                    Groups = new List<RxHistoryMedicationGroupDto>(),
                    PatientTakesNoMeds = new PatientTakesNoMedicationsDto(),
                    TotalHistoryMedications = 0
                };

                Bridge.FireEvent("loaded-rx-history", emptyHistory);
                return;
            }

            RxHistoryDto rxHistoryDto = this.LoadRxHistory(request.PatientId, request.VisitId, request.FilterId);
            Bridge.FireEvent("loaded-rx-history", rxHistoryDto);

            // Items preselected through the form's ControlContext are sent to the view after the
            // first non-empty history load. The key is removed only when the items are sent, so
            // later reloads do not reselect them.
            if(((FormMessage)this.HostForm).ControlContext.Contains("selectedRxRefillItems"))
            {
                RxRefillFromHistoryDto x = (RxRefillFromHistoryDto)((FormMessage)this.HostForm).ControlContext["selectedRxRefillItems"];
                if(x!=null && x.RxRefillFromHistoryItems != null && x.RxRefillFromHistoryItems.Length > 0) {
                    this.Bridge.FireEvent("select-manual-rx-refill-items", x.RxRefillFromHistoryItems);
                    ((FormMessage)this.HostForm).ControlContext.Remove("selectedRxRefillItems");
                }
            }
        }

        /// <summary>
        /// Resolves the history service and the user's info button URL, then queries history inside
        /// an object context that is disposed when the call returns.
        /// </summary>
        private RxHistoryDto LoadRxHistory(Guid patientId, Guid visitId, Guid filterId)
        {
            IHistoryRxService historyRxService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IHistoryRxService>();
            IVisitNote visitNote = GetVisitNote();
            var infoButtonUrl = PrmApplication.ApplicationContext.CurrentUser.GetOtherSettings<string>("InfoButtonURL");
            using (var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // GetVisitNote returns null, so the null-conditional passes a null visit to the
                // service.
                var rxHistoryDto = historyRxService.GetRxHistory(objectContext, patientId, visitNote?.Visit, filterId, infoButtonUrl, false, false);
                return rxHistoryDto.Result;
            }
        }

        private IVisitNote GetVisitNote()
        {
            return null;
        }

        #endregion

        /// <summary>
        /// A new filter picker is built on every request, and _findTextControlMedicationHxFilter
        /// always points to the latest one. OnChanglanleRiationFilter reads the selected filter from
        /// that field.
        /// </summary>
        private void OnModifyMedicationFilter(ModifyMedicationFilterDto modifyMedicationFilterDto)
        {
            // A fresh picker is created on each request; the filter table, the context type and
            // subtype, and the current user are passed through its ControlContext.
            _findTextControlMedicationHxFilter = new FindTextControl();
            _findTextControlMedicationHxFilter.FindTableName = "EditListFilter";
            _findTextControlMedicationHxFilter.Name = "findTextControlMedicationHxFilter";
            _findTextControlMedicationHxFilter.SelectionChanged += OnChanglanleRiationFilter;
            _findTextControlMedicationHxFilter.SelectedGuid = modifyMedicationFilterDto.FilterId;
            var filterRequestType = "ControlMedicationHxFilter";
            // The subtype is derived from the view's PrmState by MedicationHistoryUtility.
            var xmlSubType = cyviRix.Prm.BusinessObject.MedicationHistoryUtility.ConvertToXmlFilterSubtype(modifyMedicationFilterDto.PrmState);
            _findTextControlMedicationHxFilter.ControlContext.Add("SendControlContext", "true");
            _findTextControlMedicationHxFilter.ControlContext.Add("Type", filterRequestType);
            _findTextControlMedicationHxFilter.ControlContext.Add("SubType", xmlSubType);
            _findTextControlMedicationHxFilter.ControlContext.Add("UserPRMUid", PrmApplication.RuntimeContext.CurrentUserGuid);
            // Shows the picker as a modal dialog; selection changes reach the view through
            // OnChanglanleRiationFilter.
            _findTextControlMedicationHxFilter.ShowDialog("", true);
        }

        /// <summary>
        /// Sends the picker's selected filter id back to the view as
        /// "modify-medication-filter-result".
        /// </summary>
        private void OnChanglanleRiationFilter(object obj, EventArgs e)
        {
            Guid filterId = _findTextControlMedicationHxFilter.SelectedGuid;
            var x = new MedicationFilterDto { FilterId = filterId };
            Bridge.FireEvent("modify-medication-filter-result", x);
        }

        #region OnLoadRxHistory -> LoadRxHistory Events

        private void OnPatientTakesNoMedsUpdated(PatientTakesNoMedicationsDto request)
        {
        }

        private void OnRefillFromHxOnly(RefillFromHxOnlyRequest request)
        {
        }

        #endregion

        #region Http Request

        /// <summary>
        /// Delegates to MobileRxHelper with the view's request unchanged.
        /// </summary>
        private void LaunchRxInfo(InfoButtonDto request)
        {
            MobileRxHelper.LaunchRxInfo(request);
        }
        #endregion

        #region Convert To Visit Medication Request

        /// <summary>
        /// The object context stays open only for the print call and is disposed afterwards.
        /// </summary>
        private void PrintRx(VmResult result)
        {
            using (var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                MobileRxHelper.PrintRx(HostForm, result, objectContext);
            }
        }

        #endregion

        #region Add Rx

        private void OnVisitMedicationUpdated(VmResult result)
        {
        }

        #endregion
        private void OnUpdateIsSelected(UpdateIsSelectedRequest request)
        {
        }

        private void OnTransitionOfCareUpdated(TransitionOfCareDto request)
        {
        }

        #region Results Class
        /// <summary>
        /// Routing options type for this screen, supplied as the generic argument to
        /// MobileRoutingBase.
        /// </summary>
        public class OptionsDto
        {
            public Guid PatientId { get; set; }
            public Guid MessageId { get; set; }
            public Guid MessageTypeId { get; set; }
            public Guid ProviderId { get; set; }
            public bool IsCurrentProvider { get; set; }
            public Guid PharmacyId { get; set; }
            public Guid RelPatientMedicationId { get; set; }
            public string RequestSource { get; set; }
        }

        /// <summary>
        /// Payload shared by the "rxchange-new-patient-changed" and "rxchange-new-validate-input"
        /// events, both keyed by the refill control's message id.
        /// </summary>
        public class RxRefillPatientChanged
        {
            public RxRefillPatientChanged()
            {
                MessageId = Guid.Empty;
                PatientId = Guid.Empty;
            }

            public Guid MessageId { get; set; }
            public Guid PatientId { get; set; }
        }

        /// <summary>
        /// Payload for both the message-info and the provider-id events; OnMessageInfoUpdated reads
        /// the patient and pharmacy fields, while OnProviderUpdated reads only ProviderId.
        /// </summary>
        public class MessageInfoUpdatedDto
        {
            public Guid PatientId { get; set; }
            public string PatientName { get; set; }
            public Guid ProviderId { get; set; }
            public string ProviderName { get; set; }
            public Guid PharmacyId { get; set; }
            public string PharmacyName { get; set; }
            public Guid ServiceSiteId { get; set; }
        }

        /// <summary>
        /// Sent by the view in reply to "rxchange-new-validate-input". ValidInput and
        /// ValidationErrors may be changed by local checks before the object is stored on the
        /// message control or discarded.
        /// </summary>
        public class RxRefillValidationResultsDto
        {
            public bool ValidInput { get; set; }
            public List<string> ValidationErrors { get; set; }
            public List<RefillMedicationsDto> RefillMedications { get; set; }
            public Guid PatientUid { get; set; }
            public Guid ProviderUid { get; set; }
            public Guid PharmacyUid { get; set; }
            public Guid ServiceSiteUid { get; set; }
            public Guid SupervisorUid { get; set; }
            public bool FowardNoteApprovalToSupervisor { get; set; }
            public Guid SendCompletionToUserUid { get; set; }
        }

        /// <summary>
        /// One medication entry in RxRefillValidationResultsDto.RefillMedications.
        /// </summary>
        public class RefillMedicationsDto
        {
            public Guid RelPatientMedicationUid { get; set; }
            public Guid RelVisitMedicationUid { get; set; }
            public string Description { get; set; }
            public string Note { get; set; }
        }
        #endregion
    }
}
