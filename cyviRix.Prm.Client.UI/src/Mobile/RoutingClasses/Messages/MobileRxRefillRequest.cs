/*
 * Links a WinForms Rx refill request message form to its embedded web view, so that OK and
 * Complete are checked by the web view before the form closes. Init finds the edit control on the
 * host form and hooks the form's closing, completion and patient-change events. When an
 * uncompleted message is closed with OK or marked complete, ClosingBefore cancels the close and
 * fires an ok or complete request to the web view. The matching finished event either shows errors
 * and re-enables OK, or sets an in-progress flag and re-triggers the form's accept or complete
 * action so the next closing pass goes through. Patient selection is kept in step in both
 * directions through bridge events.
 */
using AppService.Core.Models.Messages.RxChange;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Messaging;
using cyviRix.Prm.Client.UI.Messaging.MessageRxRefill;
using cyviRix.Prm.Client.Data;
using JsBridge.Interfaces;
using JsBridge.Models;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses.Messages
{
    [Mobile("rxRefillRequest", "Rx Refill Request")]
    public class MobileRxRefillRequest : MobileRoutingBase<MobileRxRefillRequest.OptionsDto>
    {
        /// <summary>
        /// Captured once in Init; when true, ClosingBefore never intercepts the close, so an
        /// already completed message closes normally.
        /// </summary>
        private bool _messagePreviouslyCompleted;
        /// <summary>
        /// Set just before the form's complete handler is re-invoked after a successful web view
        /// complete, so the following ClosingBefore pass lets the close proceed and clears it.
        /// </summary>
        private bool _completeMessageInprogress;
        /// <summary>
        /// Set just before the accept button is clicked after a successful web view OK, so the
        /// following ClosingBefore pass lets the close proceed and clears it.
        /// </summary>
        private bool _okSaveMessageInprogress;
        private RxRefillRequestEditControl _rxRefillRequestMessage;

        /// <summary>
        /// Tracks the web view's sig writer state through the open and close bridge events, so
        /// closing can warn about unsaved sig changes.
        /// </summary>
        private bool _sigwriterIsopen;

        private RxMessageUtility _rxMessageUtility = new RxMessageUtility();

        public override string Title => "Rx Refill Request";

        public override bool Init(IPrmForm hostForm, IJsBridgeScopedContext bridge)
        {
            var returnValue = base.Init(hostForm, bridge);

            // Looks the edit control up by name across all nested controls; First throws if no
            // control with that name exists, so Init requires it on the host form.
            _rxRefillRequestMessage = (RxRefillRequestEditControl)((FormMessage)hostForm).Controls.Find("RxRefillRequestEditControl", true).First();

            _messagePreviouslyCompleted = _rxRefillRequestMessage.IsMessageCompleted;

            ((PrmDOForm)HostForm).ClosingBefore += MobileRxRefillRequest_ClosingBefore;
            ((FormMessage)HostForm).MessageCompleted += MobileRxRefillRequest_FormComplete;
            ((FormMessage)HostForm).EditControlObject.PatientChanged += OnPatientChanged;
            // With no patient on the message yet, the patient field is left editable so one can be
            // chosen.
            if (!_rxRefillRequestMessage.IsPatientSelected)
            {
                _rxRefillRequestMessage.SetPatientReadOnly = false;
            }


            return returnValue;
        }


        /// <summary>
        /// Forwards a patient chosen on the desktop form to the web view. An empty id skips the
        /// lookup and sends an empty name. A non-empty id is first passed to PatientChangeWarning;
        /// when that returns true the selection is cleared, the field unlocked and nothing is sent.
        /// Otherwise the person is loaded and the name built as "LastName, FirstName"; if no person
        /// is found the name stays empty. In every sent case the patient field is locked before the
        /// event fires.
        /// </summary>
        private void OnPatientChanged(object sender, EventArgs e)
        {
            // Other event argument types are ignored entirely.
            var eventArgs = e as cyviRix.Prm.Client.UI.Messaging.MessagePatientChangedEventArgs;
            if (eventArgs != null)
            {
                var personId = eventArgs.PersonUid;
                var name = string.Empty;
                if (personId != Guid.Empty)
                {
                    var patientChange = _rxRefillRequestMessage.PatientChangeWarning(personId);
                    if (patientChange)
                    {
                        _rxRefillRequestMessage.SetSelectedPatient = Guid.Empty;
                        _rxRefillRequestMessage.SetPatientReadOnly = false;
                        return;
                    }

                    using (var _oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                    {
                        var factPerson = new BusinessObject.PersonFactory(_oc);
                        var bo = factPerson.FindObject(personId);
                        if (bo != null)
                            name = bo.LastName + ", " + bo.FirstName;
                    }
                }

                var updateDto = new MessageInfoUpdatedDto
                {
                    PatientId = personId,
                    PatientName = name
                };
                _rxRefillRequestMessage.SetPatientReadOnly = true;
                Bridge.FireEvent("rxrefill-patient-changed", updateDto);
            }
        }

        /// <summary>
        /// The web view talks over these named events: OK enablement, patient updates, sig writer
        /// state, and the results of the ok and complete requests fired from ClosingBefore.
        /// </summary>
        protected override void AddBridgeEventListeners()
        {
            Bridge.AddScopedEventListener("rxchange-form-clicked", new Action<BridgeEvent>(EnableOKButtonOnForm));
            Bridge.AddScopedEventListener<MessageInfoUpdatedDto>("rxchange-messageinfo-updated", OnMessageInfoUpdated);
            Bridge.AddScopedEventListener<MessageInfoUpdatedDto>("rxchange-messageinfo-providerid-updated", OnProviderUpdated);
            Bridge.AddScopedEventListener("rxchange-sigwriter-open", new Action<BridgeEvent>(OpeningSigwriter));
            Bridge.AddScopedEventListener("rxchange-sigwriter-close", new Action<BridgeEvent>(ClosingSigwriter));
            Bridge.AddScopedEventListener<RxRefillRequestMessageCloseResult>("rxchange-ok-finished", RxRefillRequestMessageClosed);
            Bridge.AddScopedEventListener<RxRefillRequestMessageCompleteResult>("rxchange-complete-finished", RxRefillRequestMessageComplete);
        }

        public void EnableOKButtonOnForm(BridgeEvent data)
        {
            EnableOkButtonOnForm();
        }

        private void EnableOkButtonOnForm()
        {
            _rxRefillRequestMessage.EnableOkButtonOnForm();
        }
        private void DisableOkButtonOnForm()
        {
            _rxRefillRequestMessage.DisableOkButtonOnForm();
        }
        public void OnProviderUpdated(MessageInfoUpdatedDto updatedDto)
        {
        }

        /// <summary>
        /// Applies a patient chosen in the web view to the desktop control; the field is locked for
        /// a real id and unlocked when the id is empty.
        /// </summary>
        public void OnMessageInfoUpdated(MessageInfoUpdatedDto updatedDto)
        {
            _rxRefillRequestMessage.SetSelectedPatient = updatedDto.PatientId;
            _rxRefillRequestMessage.SetPatientReadOnly = updatedDto.PatientId != Guid.Empty;
        }

        private void OpeningSigwriter(BridgeEvent data)
        {
            _sigwriterIsopen = true;
        }

        private void ClosingSigwriter(BridgeEvent data)
        {
            _sigwriterIsopen = false;
        }

        /// <summary>
        /// Returns true when closing may continue: either the sig writer is closed, or the user
        /// answered Yes to the warning. Any other answer returns false.
        /// </summary>
        private bool sigWriterIsOpenCheck()
        {
            var cancel = true;
            if (_sigwriterIsopen)
            {
                var result = MessageBox.Show((Form)HostForm,
                            "SIG Writer is open in the Rx tab. You will lose your changes if you continue to close. Do you want to continue?", "Warning",
                           MessageBoxButtons.YesNo);

                if (result != DialogResult.Yes)
                {
                    cancel = false;
                }
            }
            return cancel;
        }


        private bool MobileRxRefillRequest_FormComplete(object sender, EventArgs e)
        {
            return true;
        }

        /// <summary>
        /// Runs before the host form closes and turns an OK or complete close into a round trip
        /// through the web view. Closes already cancelled, messages completed before opening and
        /// struck-out messages pass through untouched. A pass that follows a successful web view
        /// response only clears its flag and lets the close go on.
        /// </summary>
        private void MobileRxRefillRequest_ClosingBefore(object sender, CancelEventArgs e)
        {
            if (e.Cancel)
                return;

            if (_messagePreviouslyCompleted)
                return;

            // OK is disabled before the checks below; each path that keeps the form open and
            // awaits the user turns it back on.
            DisableOkButtonOnForm();

            if (_rxRefillRequestMessage?.EO != null)
                if (((BusinessObject.Message)_rxRefillRequestMessage.EO).StrikeOut) return;

            //If the user clicked OK on the form proceed with finding the rx message by id and ok it
            var okFromAC = (DialogResult)((FormMessage)HostForm).DialogResult;
            if (_okSaveMessageInprogress)
            {
                _okSaveMessageInprogress = false;
                return;
            }
            else if (_completeMessageInprogress)
            {
                _completeMessageInprogress = false;
                return;
            }
            else
            {
                // Declining the sig writer warning undoes any pending completion, re-enables OK
                // and keeps the form open.
                var openWriterCheck = sigWriterIsOpenCheck();
                if (!openWriterCheck)
                {
                    _okSaveMessageInprogress = false;
                    _completeMessageInprogress = false;
                    _rxRefillRequestMessage.UncompleteMessage();
                    EnableOkButtonOnForm();
                    e.Cancel = true;
                    return;
                }
            }
            // Cancel or no result closes without asking the web view.
            if (okFromAC == DialogResult.Cancel || okFromAC == DialogResult.None)
                return;

            // A message marked complete sends a complete request; otherwise an OK result sends an
            // ok request. Both keep the form open until the web view answers through
            // rxchange-complete-finished or rxchange-ok-finished.
            if (_rxRefillRequestMessage.IsMessageCompleted)
            {
                SendCompleteRequestToUiView();
                e.Cancel = true;
            }
            else if (okFromAC == DialogResult.OK)
            {
                SendOkSaveRequestToUiView();
                e.Cancel = true;
            }

        }

        private void SendOkSaveRequestToUiView()
        {
            var request = new RxchangeMessageOkRequest { MessageId = _rxRefillRequestMessage.MessageId };
            Bridge.FireEvent("rxchange-ok-request", request);
        }

        private void SendCompleteRequestToUiView()
        {
            var request = new RxchangeMessageCompleteRequest { MessageId = _rxRefillRequestMessage.MessageId };
            Bridge.FireEvent("rxchange-complete-request", request);
        }

        /// <summary>
        /// Handles the web view's answer to an ok request. On failure the form simply stays open.
        /// On success the returned data is written into the control, and the accept button is
        /// clicked with the in-progress flag set, so ClosingBefore lets this second close through.
        /// </summary>
        private void RxRefillRequestMessageClosed(RxRefillRequestMessageCloseResult result)
        {
            if (!result.Success)
            {
                _okSaveMessageInprogress = false;
                return;
            }

            //Save Data and Trigger Click on OK
            _okSaveMessageInprogress = true;
            _rxRefillRequestMessage.UpdateMessage(result.changeMessageData);
            EnableOkButtonOnForm();
            ((PrmForm)HostForm).AcceptButton.PerformClick();

        }

        /// <summary>
        /// Any single error marks the whole result as a failed validation, which the later
        /// result.Success checks in RxRefillRequestMessageComplete see.
        /// </summary>
        private void AddValidationError(string errorMessage, System.Collections.Generic.List<string> validationErrors, RxRefillRequestMessageCompleteResult result)
        {
            result.Success = false;
            result.Reason = "Validation Error";
            validationErrors.Add(errorMessage);
        }
        /// <summary>
        /// Handles the web view's answer to a complete request. Desktop-side checks run only when
        /// the web view reported success: assigned-to, reason, urgency, prescriber and patient. Any
        /// failure resets the pending completion and shows a warning; success stores the returned
        /// data and re-invokes the form's complete handler.
        /// </summary>
        private void RxRefillRequestMessageComplete(RxRefillRequestMessageCompleteResult result)
        {
            var prmMessageValidationErrors = new System.Collections.Generic.List<string>();

            if (result.Success)
            {
                if (!_rxRefillRequestMessage.IsAssignedToValueSelected)
                {
                    AddValidationError("Please enter an assigned to user or group.", prmMessageValidationErrors, result);
                }
                if (!_rxRefillRequestMessage.IsReasonTextEntered)
                {
                    AddValidationError("Please enter a message reason.", prmMessageValidationErrors, result);
                }
                if (!_rxRefillRequestMessage.IsUrgencyValueSelected)
                {
                    AddValidationError("Please enter an urgency.", prmMessageValidationErrors, result);
                }

                var prescriberValidation = _rxMessageUtility.ValidatePrescriber(result.changeMessageData.ProviderUid);
                prescriberValidation.ForEach(warningMessage => { AddValidationError(warningMessage, prmMessageValidationErrors, result); });

                // A missing patient is accepted only when there is at least one item and every
                // item has a deny reason. For example, 3 items with 3 deny reasons drop the
                // patient requirement, while 3 items with 2 deny reasons add the "Please select a
                // patient." error.
                if (!_rxRefillRequestMessage.IsPatientSelected)//Patient was not selected
                {
                    var denyChangeRxItems = result.changeMessageData.ChangeRxItems
                        .FindAll(x => x.eRxMessageDenyReasonUid != Guid.Empty).ToList();

                    if (denyChangeRxItems.Count > 0 && denyChangeRxItems.Count == result.changeMessageData.ChangeRxItems.Count)
                    {
                        //Deny reason may have been set on rx level
                        if (result.Success)
                            _rxRefillRequestMessage.PatientRequired = false;
                    }
                    else
                    {
                        AddValidationError("Please select a patient.", prmMessageValidationErrors, result);
                    }
                }
            }

            if (!result.Success)
            {
                // Clears every trace of the pending completion so the user can edit and try again.
                _completeMessageInprogress = false;
                _rxRefillRequestMessage.UncompleteMessage();
                _rxRefillRequestMessage.rxChangeMessageDTO = null;
                _rxRefillRequestMessage.messageReadyToComplete = false;

                if (!result.Success && !string.IsNullOrWhiteSpace(result.Reason))
                {
                    // This reason only re-enables OK and shows no message box.
                    if (result.Reason.Contains("Drug Screening - Cancel"))
                    {
                        EnableOkButtonOnForm();
                        return;
                    }

                    var errorMessages = $"";
                    // Builds a bulleted list: desktop validation errors first, then, when the web
                    // view flagged item errors, a blank line, a heading line and bulleted errors
                    // for each item that has any.
                    if (result.Reason.Contains("Validation Error"))
                    {
                        foreach (var validationError in prmMessageValidationErrors)
                        {
                            errorMessages += "  *  " + validationError + Environment.NewLine;
                        }

                        if (result.changeMessageData.ValidationErrorFound && result.changeMessageData.ChangeRxItems != null && result.changeMessageData.ChangeRxItems.Count > 0)
                        {
                            foreach (var changeRxItem in result.changeMessageData.ChangeRxItems)
                            {
                                if (changeRxItem.ValidationErrors != null && changeRxItem.ValidationErrors.Count > 0)
                                {
                                    if (!string.IsNullOrEmpty(errorMessages))
                                        errorMessages += Environment.NewLine;
                                    var nEw = changeRxItem.AcceptChangeRequest;
                                    // The heading is the drug description when AcceptChangeRequest
                                    // is 2, otherwise the pharmacy sig text.
                                    if (nEw != null && !string.IsNullOrEmpty(nEw.ToString()) && ((int)nEw == 2))
                                        errorMessages += changeRxItem.VisitPrescription.Drug.Description + Environment.NewLine;
                                    else
                                        errorMessages += changeRxItem.PharmacyFullTextSig + Environment.NewLine;

                                    foreach (var validationError in changeRxItem.ValidationErrors)
                                    {
                                        errorMessages += "  *  " + validationError + Environment.NewLine;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Any other failure reason is shown as the only bullet.
                        errorMessages = "  *  " + result.Reason;
                    }

                    MessageBox.Show((FormMessage)HostForm, "Unable to complete message." + Environment.NewLine + Environment.NewLine + errorMessages,
                        "Complete Rx Refill Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    EnableOkButtonOnForm();
                    return;
                }
            }
            else
            {
                //Trigger Complete of message
                _completeMessageInprogress = true;
                // The web view's data and the ready flag are set on the control before the form's
                // complete handler is called, so that handler runs with them in place.
                _rxRefillRequestMessage.rxChangeMessageDTO = result.changeMessageData;
                _rxRefillRequestMessage.messageReadyToComplete = true;
                _rxRefillRequestMessage.UncompleteMessage();
                EnableOkButtonOnForm();
                ((FormMessage)HostForm)._buttonComplete_Click(this, EventArgs.Empty);
            }
        }


        /// <summary>
        /// Shared by the patient-changed event sent to the web view and the message-info events
        /// received from it; only the patient id and name are used here.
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

        public class OptionsDto
        {
            public Guid MessageId { get; set; }

            public Guid MessageTypeId { get; set; }
        }

        /// <summary>
        /// Payload of the rxchange-ok-request event; the web view is expected to answer with
        /// rxchange-ok-finished.
        /// </summary>
        public class RxchangeMessageOkRequest
        {
            public Guid MessageId { get; set; }
        }

        /// <summary>
        /// Payload of the rxchange-complete-request event; the web view is expected to answer with
        /// rxchange-complete-finished.
        /// </summary>
        public class RxchangeMessageCompleteRequest
        {
            public Guid MessageId { get; set; }
        }

        /// <summary>
        /// Success decides whether the accept button is clicked; changeMessageData is written into
        /// the control on success.
        /// </summary>
        public class RxRefillRequestMessageCloseResult
        {
            public bool Success { get; set; }
            public string Reason { get; set; }
            public string Error { get; set; }
            public RxChangeMessageDTO changeMessageData { get; set; }
        }

        /// <summary>
        /// Success and Reason drive the error handling; the complete handler may flip Success and
        /// overwrite Reason while validating.
        /// </summary>
        public class RxRefillRequestMessageCompleteResult
        {
            public bool Success { get; set; }
            public string Reason { get; set; }
            public string Error { get; set; }
            public RxChangeMessageDTO changeMessageData { get; set; }
        }

    }
}
