/*
 * Connects a WinForms Rx change message form to a JavaScript view over a scoped bridge. The form's
 * closing and completing go through the view in two passes. On the first close attempt,
 * ClosingBefore cancels the close and fires an OK or complete request to the view. The view
 * replies with a result event. On success the handler sets an in-progress flag and re-triggers the
 * form's accept button or complete handler. When ClosingBefore runs again, it clears that flag and
 * lets the close through. Patient selection and SIG Writer open/closed state are also kept in step
 * between the form control and the view.
 */
using AppService.Core.Models.Messages;
using AppService.Core.Models.Messages.RxChange;
using EP.Enterprise;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Messaging;
using JsBridge.Interfaces;
using JsBridge.Models;
using Neo;
using Prm.Client.UtilityLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Web;
using System.Windows.Forms;
using static cyviRix.Prm.Client.UI.Mobile.RoutingClasses.Messages.MobileRxRefillRequest;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses.Messages {
    [MobileAttribute("rxChangeRequest","Rx Change Request", true)]
    public class MobileRxChangeRequest : MobileRoutingBase<MobileRxChangeRequest.OptionsDto> {

        public override String Title => "Rx Change Request";
        public class OptionsDto {
            public Guid MessageId {
                get; set;
            }

            public Guid MessageTypeId {
                get; set;
            }
        }

        /// <summary>
        /// Payload of "rxchange-ok-request"; it carries only the message id, so the view works out
        /// what to save from that id.
        /// </summary>
        public class RxchangeMessageOkRequest {
            public Guid MessageId {
                get; set;
            }
        }
            
        /// <summary>
        /// Payload of "rxchange-complete-request", sent when the control reports the message as
        /// completed at close time.
        /// </summary>
        public class RxchangeMessageCompleteRequest {
            public Guid MessageId {
                get; set;
            }
            }

        /// <summary>
        /// Result the view returns on "rxchange-ok-finished"; only Success and changeMessageData
        /// are read here.
        /// </summary>
        public class RxChangeMessageCloseResult {
            public bool Success {
                get; set;
            }
            public String Reason {
                get; set;
            }
            public String Error {
                get; set;
            }
            public RxChangeMessageDTO changeMessageData {
                get; set;
            }
        }

        /// <summary>
        /// Result the view returns on "rxchange-complete-finished". RxChangeMessageComplete also
        /// mutates Success and Reason when its own validation fails.
        /// </summary>
        public class RxChangeMessageCompleteResult {
            public bool Success {
                get; set;
            }
            public String Reason {
                get; set;
            }

            public String Error {
                get; set;
            }
            public RxChangeMessageDTO changeMessageData {
                get; set;
            }
        }

        /// <summary>
        /// Payload type for "rxchange-messageinfo-updated"; of its fields, only PatientId is read
        /// by OnMessageInfoUpdated.
        /// </summary>
        public class MessageInfoUpdatedDto {
            public Guid PatientId {
                get; set;
            }

            public String PatientName {
                get; set;
            }

            public Guid ProviderId {
                get; set;
            }

            public String ProviderName {
                get; set;
            }

            public Guid PharmacyId {
                get; set;
            }

            public String PharmacyName {
                get; set;
            }

            public Guid ServiceSiteId {
                get; set;
            }

        }


        /// <summary>
        /// Captured once in Init; when true, ClosingBefore lets the form close without any round
        /// trip to the view.
        /// </summary>
        private bool _messagePreviouslyCompleted;
        /// <summary>
        /// Set just before the form's complete handler is re-invoked, so the next ClosingBefore
        /// pass clears it and lets the close proceed instead of asking the view again.
        /// </summary>
        private bool _completeMessageInprogress;
        /// <summary>
        /// Same two-pass role as the complete flag, but for the OK/save path triggered through the
        /// accept button.
        /// </summary>
        private bool _okSaveMessageInprogress;

        /// <summary>
        /// The message control inside the host form; every form-side read and write in this class
        /// goes through it.
        /// </summary>
        private cyviRix.Prm.Client.UI.Messaging.MessageERxChangeRequest.ControlERxChangeRequestMessage _rxChangeRequestMessage;

        /// <summary>
        /// Finds the control by name anywhere in the host's control tree; First throws if the form
        /// has no such control. Event subscriptions are made here, so Init must run before the form
        /// can raise them.
        /// </summary>
        public override bool Init(IPrmForm hostForm, IJsBridgeScopedContext bridge) {
            var retVal = base.Init(hostForm, bridge);
            _rxChangeRequestMessage = (cyviRix.Prm.Client.UI.Messaging.MessageERxChangeRequest.ControlERxChangeRequestMessage)((FormMessage)hostForm).Controls.Find("ControlERxChangeRequestMessage", true).First();

            _rxChangeRequestMessage.PatientRequired = true;
            _messagePreviouslyCompleted = _rxChangeRequestMessage.IsMessageCompleted;

            ((PrmDOForm)HostForm).ClosingBefore += MobileRxChangeRequest_ClosingBefore;
            ((FormMessage)HostForm).MessageCompleted += MobileRxChangeRequest_FormComplete;
            ((FormMessage)HostForm).EditControlObject.PatientChanged += OnPatientChanged;
            // With no patient yet, the patient field is left editable so one can be chosen.
            if (!_rxChangeRequestMessage.IsPatientSelected) {
                _rxChangeRequestMessage.SetPatientReadOnly = false;
            }
            return retVal;
        }


        /// <summary>
        /// Handles patient changes made on the form side, ignoring events whose args are not
        /// MessagePatientChangedEventArgs. If PatientChangeWarning returns true, the selection is
        /// cleared, the field reopened, and the view is not told.
        /// </summary>
        private void OnPatientChanged(Object sender, EventArgs e) {
            cyviRix.Prm.Client.UI.Messaging.MessagePatientChangedEventArgs ep = e as cyviRix.Prm.Client.UI.Messaging.MessagePatientChangedEventArgs;
            if (ep != null) {
                Guid guid = ep.PersonUid;
                String name = String.Empty;
                // An empty id skips the warning and the lookup, so the view is sent an empty id
                // and empty name while the field is still set read-only.
                if (guid != Guid.Empty) {
                    bool badPatient = _rxChangeRequestMessage.PatientChangeWarning(guid);
                    if (badPatient) {
                        _rxChangeRequestMessage.SetSelectedPatient = Guid.Empty;
                        _rxChangeRequestMessage.SetPatientReadOnly = false;
                        return;
                    }
                    using (Neo.Core.ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext()) {
                        PersonFactory pf = new PersonFactory(oc);
                        Person per = pf.FindObject(guid);
                        if (per != null) {
                            // Display name is "Last, First", e.g. "Smith, Ann"; it stays empty
                            // when no Person is found.
                            name = per.LastName + ", " + per.FirstName;
                        }
                    }
                }
                var updatedInfo = new MobileRxRefillRequest.MessageInfoUpdatedDto() {
                    PatientId = guid,
                    PatientName = name
                };
                _rxChangeRequestMessage.SetPatientReadOnly = true;
                Bridge.FireEvent("rxrefill-patient-changed", updatedInfo);
            }
        }

        /// <summary>
        /// Registers the view's events. The two "-finished" listeners close the round trips that
        /// ClosingBefore starts.
        /// </summary>
        protected override void AddBridgeEventListeners() {
            Bridge.AddScopedEventListener("rxchange-form-clicked", (Action<BridgeEvent>)EnableOKButtonOnForm);
            Bridge.AddScopedEventListener<MessageInfoUpdatedDto>("rxchange-messageinfo-updated", (Action<MessageInfoUpdatedDto>)OnMessageInfoUpdated);
            
            Bridge.AddScopedEventListener("rxchange-sigwriter-open", (Action<BridgeEvent>)OpeningSigwriter);
            Bridge.AddScopedEventListener("rxchange-sigwriter-close", (Action<BridgeEvent>)ClosingSigwriter);
            Bridge.AddScopedEventListener<RxChangeMessageCloseResult>("rxchange-ok-finished", (Action<RxChangeMessageCloseResult>)RxChangeMessageClosed);
            Bridge.AddScopedEventListener<RxChangeMessageCompleteResult>("rxchange-complete-finished", (Action<RxChangeMessageCompleteResult>)RxChangeMessageComplete);
        }

        /// <summary>
        /// Used only in RxChangeMessageComplete to get prescriber warnings.
        /// </summary>
        private RxMessageUtility _rxMessageUtility = new RxMessageUtility();

        public void EnableOKButtonOnForm(BridgeEvent data) {
            EnableOkButtonOnForm();
        }

        private void EnableOkButtonOnForm() {
            _rxChangeRequestMessage.EnableOkButtonOnForm();
        }

        private void DisableOkButtonOnForm() {
            _rxChangeRequestMessage.DisableOkButtonOnForm();
        }

        /// <summary>
        /// View-side patient choice: pushes the id into the control and locks the field.
        /// </summary>
        public void OnMessageInfoUpdated(MessageInfoUpdatedDto updatedDto) {
            _rxChangeRequestMessage.SetSelectedPatient = updatedDto.PatientId;
            _rxChangeRequestMessage.SetPatientReadOnly = true;
        }

        /// <summary>
        /// Mirrors whether the view reports the SIG Writer as open; it only changes via the
        /// open/close bridge events.
        /// </summary>
        private bool _sigwriterIsopen;
        private void OpeningSigwriter(BridgeEvent data) {
            _sigwriterIsopen = true;
        }

        private void ClosingSigwriter(BridgeEvent data) {
            _sigwriterIsopen = false;
        }

        /// <summary>
        /// Returns false only when the SIG Writer is open and the user answers anything but Yes;
        /// otherwise closing may continue.
        /// </summary>
        private bool sigWriterIsOpenCheck() {
            bool retVal = true;
            if (_sigwriterIsopen) {
                DialogResult result = MessageBox.Show((Form)HostForm, "SIG Writer is open in the Rx tab. You will lose your changes if you continue to close. Do you want to continue?", "Warning", MessageBoxButtons.YesNo);
                if (result != DialogResult.Yes) {
                    retVal = false;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Always returns true, so the MessageCompleted event never objects.
        /// </summary>
        private bool MobileRxChangeRequest_FormComplete(object sender, EventArgs e) {
            return true;
        }

        /// <summary>
        /// Checks run in a fixed order, and the first one that applies decides. A close already
        /// cancelled, a message completed before the form opened, and a struck-out message all pass
        /// straight through. The two in-progress flags mark a second pass after the view succeeded.
        /// Declining the SIG Writer warning keeps the form open. Dialog Cancel closes without
        /// involving the view. Otherwise the close is cancelled and a request goes to the view.
        /// </summary>
        private void MobileRxChangeRequest_ClosingBefore(object sender, CancelEventArgs e) {
            if (e.Cancel) {
                return;
            }
            if (_messagePreviouslyCompleted) {
                return;
            }
            // Disabled before the later checks so the OK button cannot be clicked again while a
            // request is out; the paths that keep the form open here re-enable it.
            DisableOkButtonOnForm();
            if (_rxChangeRequestMessage.EO != null && _rxChangeRequestMessage.EO.StrikeOut) {
                return;
            }
            // Second pass after RxChangeMessageClosed succeeded: reset the flag so a later close
            // starts a new round trip, and allow this close.
            if (_okSaveMessageInprogress) {
                _okSaveMessageInprogress = false;
                return;
            }
            if (_completeMessageInprogress) {
                _completeMessageInprogress = false;
                return;
            }
            bool IsOpen = sigWriterIsOpenCheck();
            if (!IsOpen) {
                _okSaveMessageInprogress = false;
                _completeMessageInprogress = false;
                // mark not completed
                _rxChangeRequestMessage.UncompleteMessage();
                EnableOkButtonOnForm();
                e.Cancel = true;
                return;
            }
            DialogResult result = ((FormMessage)HostForm).DialogResult;
            if (result == DialogResult.Cancel) {
                return;
            }

            // Completion is checked before DialogResult.OK, so a completed message always takes
            // the complete path, even on OK.
            if (_rxChangeRequestMessage.IsMessageCompleted) {
                SendCompleteRequestToUiView();
                e.Cancel = true;
                return;
            }

            if (result == DialogResult.OK) {
                SendOkSaveRequestToUiView();
                e.Cancel = true;
                return;
            }

        }

        /// <summary>
        /// The close stays cancelled; the reply arrives later as "rxchange-ok-finished".
        /// </summary>
        private void SendOkSaveRequestToUiView() {
            RxchangeMessageOkRequest rxchangeCloseRequest = new RxchangeMessageOkRequest {
                MessageId = _rxChangeRequestMessage.MessageId
            };
            Bridge.FireEvent("rxchange-ok-request", rxchangeCloseRequest);
        }

        private void SendCompleteRequestToUiView() {
            RxchangeMessageCompleteRequest rxchangeCompleteRequest = new RxchangeMessageCompleteRequest {
                MessageId = _rxChangeRequestMessage.MessageId
            };
            Bridge.FireEvent("rxchange-complete-request", rxchangeCompleteRequest);
        }


        /// <summary>
        /// On failure only the flag is reset and the form stays open. On success the flag is set
        /// before PerformClick, so the re-entered ClosingBefore sees it and lets the close through.
        /// </summary>
        private void RxChangeMessageClosed(RxChangeMessageCloseResult result) {
            if (!result.Success) {
                _okSaveMessageInprogress = false;
                return;
            }
            _okSaveMessageInprogress = true;
            _rxChangeRequestMessage.UpdateMessage(result.changeMessageData);
            ((FormMessage)HostForm).AcceptButton.PerformClick();
        }

        /// <summary>
        /// Any call marks the whole result failed with Reason "Validation Error"; messages build up
        /// in the shared list in call order.
        /// </summary>
        private void AddValidationError(String errorMessage, List<String> validationErrors, RxChangeMessageCompleteResult result) {
            result.Success = false;
            result.Reason = "Validation Error";
            validationErrors.Add(errorMessage);
        }

        /// <summary>
        /// Runs the form-side checks only if the view reported success. Each failing check appends
        /// a message, so several problems are reported together. Either the failure branch resets
        /// the completion state and shows a dialog, or the complete handler is re-invoked.
        /// </summary>
        private void RxChangeMessageComplete(RxChangeMessageCompleteResult result) {
            List<String> prmMessageValidationErrors = new List<string>();
            if (result.Success) {

                if (!_rxChangeRequestMessage.IsAssignedToValueSelected) {
                    AddValidationError("Please enter an assigned to user or group.", prmMessageValidationErrors, result);
                }

                if (!_rxChangeRequestMessage.IsReasonTextEntered) {
                    AddValidationError("Please enter a message reason.", prmMessageValidationErrors, result);
                }

                if (!_rxChangeRequestMessage.IsUrgencyValueSelected) {
                    AddValidationError("Please enter an urgency.", prmMessageValidationErrors, result);
                }
                
                // Each warning returned for the prescriber becomes its own validation error.
                _rxMessageUtility.ValidatePrescriber(result.changeMessageData.ProviderUid)
                    .ForEach(warningMessage => AddValidationError(warningMessage, prmMessageValidationErrors, result));

                // A missing patient is allowed only when there is at least one change item and
                // every item has a deny reason. With 3 items all denied, PatientRequired is
                // cleared. With 2 of 3 denied, or with no items, "Please select a patient." is
                // added.
                if (!_rxChangeRequestMessage.IsPatientSelected) {
                    var EXInappropriate = result.changeMessageData.ChangeRxItems
                        .FindAll(x => x.eRxMessageDenyReasonUid != Guid.Empty).ToList();
                    if (EXInappropriate.Count > 0 && EXInappropriate.Count == result.changeMessageData.ChangeRxItems.Count) {
                        // Earlier checks may already have failed the result; in that case
                        // PatientRequired is left set.
                        if (result.Success) {
                            // clear patientrequired
                            _rxChangeRequestMessage.PatientRequired = false;
                        }
                    }
                    else {
                        AddValidationError("Please select a patient.", prmMessageValidationErrors, result);
                    }
                }
                
            }

            // Undoes the completion state so the user can edit and try again. An empty or
            // whitespace Reason skips the dialog.
            if (!result.Success) {
                _completeMessageInprogress = false;
                _rxChangeRequestMessage.UncompleteMessage();
                _rxChangeRequestMessage.rxChangeMessageDTO = null;
                _rxChangeRequestMessage.messageReadyToComplete = false;
                if (!result.Success && !String.IsNullOrWhiteSpace(result.Reason)) {
                    // The drug screening cancel reason shows no dialog; only the OK button is
                    // re-enabled.
                    if (result.Reason.Contains("Drug Screening - Cancel")) {
                        EnableOkButtonOnForm();
                        return;
                    }
                    String reasonMessages = String.Empty;
                    // Local errors come first as "  *  message" lines. Per-item view errors follow
                    // only if the view flagged ValidationErrorFound. Each erroring item gets a
                    // blank-line separator (once text exists), a heading, and its own bullet
                    // lines.
                    if (result.Reason.Contains("Validation Error")) {
                        foreach (String error in prmMessageValidationErrors) {
                            reasonMessages += "  *  " + error + Environment.NewLine;
                        }
                        if (result.changeMessageData.ValidationErrorFound && result.changeMessageData.ChangeRxItems != null && result.changeMessageData.ChangeRxItems.Count > 0) {

                            foreach (ChangeRxItemDto crItemDto in result.changeMessageData.ChangeRxItems) {
                                if (crItemDto.ValidationErrors != null && crItemDto.ValidationErrors.Count > 0) {
                                    if (!String.IsNullOrEmpty(reasonMessages)) {
                                        reasonMessages += Environment.NewLine;
                                    }
                                    // AcceptChangeRequest equal to 2 heads the item with the drug
                                    // description; any other value, including null, uses the
                                    // pharmacy sig text.
                                    if (crItemDto.AcceptChangeRequest != null && crItemDto.AcceptChangeRequest == 2) {
                                        reasonMessages += crItemDto.VisitPrescription.Drug.Description + Environment.NewLine;
                                    } else {
                                        reasonMessages += crItemDto.PharmacyFullTextSig + Environment.NewLine;
                                    }
                                    foreach (string error in crItemDto.ValidationErrors) {
                                        reasonMessages += "  *  " + error + Environment.NewLine;
                                    }
                                }
                            }
                        }
                    } else {
                        // Non-validation reasons from the view are shown as a single bullet.
                        reasonMessages = "  *  " + result.Reason;
                    }
                    String windowTitle = String.Empty;
                    // Message types other than these two get an empty window title.
                    if (_rxChangeRequestMessage.MessageTypeId == SystemGuid.ChangeRxMessageType) {
                        windowTitle = "Complete Rx Change Message";
                    } else if (_rxChangeRequestMessage.MessageTypeId == SystemGuid.ChangeRxPriorAuthorizationMessageType) {
                        windowTitle = "Complete Prior Authorization Message";
                    }
                    MessageBox.Show((Form)HostForm, "Unable to complete message." + Environment.NewLine + Environment.NewLine + reasonMessages, windowTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    EnableOkButtonOnForm();
                    return;
                }
            } else {
                // Flag, DTO and ready state are set before the complete handler runs. If that
                // handler closes the form, ClosingBefore sees the flag and lets the close through.
                _completeMessageInprogress = true;
                _rxChangeRequestMessage.rxChangeMessageDTO = result.changeMessageData;
                _rxChangeRequestMessage.messageReadyToComplete = true;
                _rxChangeRequestMessage.UncompleteMessage();
                ((FormMessage)HostForm)._buttonComplete_Click(this, EventArgs.Empty);
            }
        }


    }
}
