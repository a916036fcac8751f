/*
 * Drives a two-stage approval for adding an EPCS device to a provider, using the
 * Message_EPCS_Signature_Rights held in the control's data object. InitDOControl stores the
 * message, and LoadData then looks up the target provider directory entry and the signed-in user.
 * It picks the stage from MessageDataXML.CurrentState and opens a signing session and the PIN
 * panel only for the user allowed to sign in that stage. The button handler signs through
 * EpcsNetMessageService with the trimmed password and PIN. A vouch signature is recorded in the
 * message, which is re-addressed to the target provider and accepted. A target signature marks the
 * state done and completes the form. The session objects and _signingInstance are shared between
 * LoadData and the handler, and the parent form's completion is gated by a state check.
 */
using AppService.Core.Models.EPCS;
using cyviRix.EPCS;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Neo.Core.Util;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.Messaging.MessageEPCS {
    /// <summary>
    /// Screen for one add-device request, signed in two stages. In RequiresVouchProviderPinEntry an
    /// EPCS provider signs to vouch, and the request is then handed to the target provider in
    /// RequiresNewProviderPinEntry. The target provider's signature moves it to
    /// ProviderAmendCompleted, which is the only state the completion handler accepts.
    /// </summary>
    public class ControlMessageEPCSAmendAddDeviceRequest : PrmDOUserControl {
        #region Protected Properties

        /// <summary>
        /// Null or empty shows "n/a".
        /// </summary>
        protected string TargetProviderClinicName {
            get {
                // Only read in LoadData after it has returned early on a null
                // _providerDirectoryTarget, so the entry is present whenever these properties are
                // evaluated there.
                return ((string.IsNullOrEmpty(_providerDirectoryTarget.ClinicName)) ? "n/a" : _providerDirectoryTarget.ClinicName);
            }
        }

        /// <summary>
        /// Null or empty shows "n/a".
        /// </summary>
        protected string TargetProviderDeaNumber {
            get {
                return ((string.IsNullOrEmpty(_providerDirectoryTarget.DEANumber)) ? "n/a" : _providerDirectoryTarget.DEANumber);
            }
        }

        /// <summary>
        /// No fallback. Missing parts leave just the separating space, e.g. "Ann ".
        /// </summary>
        protected string TargetProviderName {
            get {
                return _providerDirectoryTarget.FirstName + " " + _providerDirectoryTarget.LastName;
            }
        }

        #endregion Protected Properties

        #region Public Constructors

        public ControlMessageEPCSAmendAddDeviceRequest() {
            InitializeComponent();
        }

        #endregion Public Constructors

        #region Private Fields

        /// <summary>
        /// Set only by InitDOControl. The button handler rewrites its MessageDataXML fields
        /// (CurrentState and the vouch signature values), and the completion handler reads Action
        /// and CurrentState from it.
        /// </summary>
        private Message_EPCS_Signature_Rights _epcsAddDeviceMessage;
        /// <summary>
        /// Used both to open signing sessions in LoadData and to sign in the button handler, so
        /// both stages go through the same service instance.
        /// </summary>
        private EpcsNetMessageService _epcsNetMessageService = new EpcsNetMessageService();
        /// <summary>
        /// Target-stage signing session. It is created in LoadData only after the reader and
        /// vouch-value checks pass, and disposed and nulled after a successful signature. Its
        /// presence also decides whether EpcsPinType_CheckedChanged asks the device if a password
        /// is needed.
        /// </summary>
        private EPCSNetAmendProvider _epcsNetAmendProvider;
        /// <summary>
        /// Vouch-stage signing session. It is created in LoadData only when the signed-in user has
        /// a legacy EPCS provider record, and disposed and nulled after a successful vouch
        /// signature.
        /// </summary>
        private EPCSNetAmendVouchProvider _epcsNetAmendVouchProvider;
        /// <summary>
        /// Written only when _userPrm is found. Otherwise it keeps its default false, and the vouch
        /// stage shows the "Only an EPCS Provider" banner.
        /// </summary>
        private bool _isLoggedInUserAnEpcsProvider;
        /// <summary>
        /// Computed in LoadMessageData. It gates the target stage in LoadData.
        /// </summary>
        private bool _isReaderOfMessageProviderAddingEpcsDevice;
        /// <summary>
        /// Supplies banners, expiration text, key filtering, the accept-button state and the
        /// completion check used throughout the control.
        /// </summary>
        private MessageEpcsUtilities _msgEpcsUtils = new MessageEpcsUtilities();
        /// <summary>
        /// Matches the designer default, where the HID radio starts checked.
        /// </summary>
        private PinTypeEnum _selectedPinType = PinTypeEnum.FobSmartCard;
        /// <summary>
        /// Passed by ref to the service, which may replace it, so one value is shared by the calls
        /// that create signing sessions.
        /// </summary>
        private Guid _signingInstance = Guid.NewGuid();
        /// <summary>
        /// Looked up by the ProviderDirectoryUid stored in the message. Its ProviderUid identifies
        /// the provider who must sign last and becomes the only recipient after vouching.
        /// </summary>
        private ProviderDirectory _providerDirectoryTarget;
        /// <summary>
        /// The signed-in user, found by CurrentUserGuid. Its PersonUid is compared with the
        /// target's ProviderUid and stored as the vouching signer.
        /// </summary>
        private UserPRM _userPrm;
        #endregion

        #region Public Methods

        /// <summary>
        /// Adds nothing to the base save. The signing results are written into MessageDataXML by
        /// the button handler, not here.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck) {
            return base.SaveData(bBypassRequiredCheck);
        }

        #endregion Public Methods

        #region Methods

        /// <summary>
        /// LoadData depends on the field set here. If LoadData ran with the field unset, it would
        /// find it null and show the read-error banner.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject) {
            base.InitDOControl(dataObject);
            // Null when the data object holds another type. LoadData reports that case with a
            // banner.
            _epcsAddDeviceMessage = dataObject.GO as Message_EPCS_Signature_Rights;
        }

        /// <summary>
        /// Routes the parent form's completion request to this control's state check.
        /// </summary>
        private void SubscribeToWindowEvents() {
            // Before the control is placed on a form there is no parent, so nothing is subscribed.
            // The cast requires the parent to be a FormMessage, and each call adds one more
            // subscription of the same handler.
            if (this.ParentForm != null) {
                ((FormMessage)this.ParentForm).MessageCompleted += new FormMessage.MessageCompletedHandler(ControlMessageEPCSAmendAddDeviceRequest_MessageCompleted);
            }
        }

        /// <summary>
        /// Resets the panels, validates the lookups, applies the blocking checks in priority order,
        /// fills the read-only details, then opens at most one stage's signing session.
        /// </summary>
        public override void LoadData() {
            base.LoadData();

            // Starts true and is cleared by any blocking state below.
            bool isProviderAllowedToSignMessage = true;
            // Reset on every load. The sign button stays hidden unless a stage branch below shows
            // it.
            prmPanelAddDevice.Visible = true;
            prmPanelProviderInformation.Visible = true;
            prmPanelEpcsPinType.Visible = false;
            prmButtonAddEpcsDevice.Visible = false;
            prmButtonAddEpcsDevice.Enabled = false;

            // Must come first because LoadMessageData reads the message's data.
            if (_epcsAddDeviceMessage == null) {
                _msgEpcsUtils.UpdateWarningBanner(controlWarning, "Message Error", "Unable to read EPCS Signature Rights message.");
                return;
            }
            // Fills _providerDirectoryTarget, _userPrm and both role flags, which every check
            // below reads.
            LoadMessageData();

            if (_userPrm == null) {
                _msgEpcsUtils.UpdateWarningBanner(controlWarning, "Message Error", "UserPRM is not defined.");
                return;
            }
            if (_providerDirectoryTarget == null) {
                // The name comes from the message because no directory entry was found.
                _msgEpcsUtils.UpdateWarningBanner(controlWarning, "EPCS Error", "Provider Directory entry does not exist for " + _epcsAddDeviceMessage.MessageDataXML.ProviderDirectoryProviderName + ".");
                return;
            }

            // Subscription happens only after all three objects exist, because the completion
            // handler dereferences the message.
            SubscribeToWindowEvents();

            // Only the first matching condition applies. A completed message disables signing
            // without a banner, and each later check adds its own banner.
            if (_epcsAddDeviceMessage.IsMessageCompleted) {
                isProviderAllowedToSignMessage = false;
            } else if (_epcsAddDeviceMessage.MessageDataXML.CurrentState == MessageEpcsSignatureRightsData.EpcsSignatureRightsLifeCycleStates.AmendAddDeviceTargetDone) {
                _msgEpcsUtils.UpdateWarningBanner(controlWarning, "Add EPCS Device", "This message has already been processed for " + _epcsAddDeviceMessage.MessageDataXML.ProviderDirectoryProviderName + ".");
                isProviderAllowedToSignMessage = false;
            } else if (_msgEpcsUtils.HasMessageExpired(_epcsAddDeviceMessage)) {
                _msgEpcsUtils.UpdateWarningBanner(controlWarning, "Add EPCS Device", "EPCS add device message for " + _epcsAddDeviceMessage.MessageDataXML.ProviderDirectoryProviderName + " has expired.");
                isProviderAllowedToSignMessage = false;
            } else if (string.IsNullOrEmpty(_epcsAddDeviceMessage.MessageDataXML.AuthenticationUserName)) {
                _msgEpcsUtils.UpdateWarningBanner(controlWarning, "EPCS Error", "Authentication User Name cannot be empty.");
                isProviderAllowedToSignMessage = false;
            }

            // The details are filled even when signing is blocked, so the request can still be
            // read.
            prmLabelClinicNameValue.Text = TargetProviderClinicName;
            prmLabelProviderNameValue.Text = TargetProviderName;
            prmLabelDeaValue.Text = TargetProviderDeaNumber;

            // Replaces the designer's placeholder sentence with the message-specific expiration
            // status.
            prmLabelExpirationText.Text = _msgEpcsUtils.GetEpcsMessageExpirationStatusText(_epcsAddDeviceMessage);

            // The target radios only display the requested type. The designer keeps them disabled.
            if (_epcsAddDeviceMessage.MessageDataXML.TargetEpcsPinType == MessageEpcsSignatureRightsData.EpcsPinType.HID) {
                prmRadioButtonTargetHID.Checked = true;
            } else if (_epcsAddDeviceMessage.MessageDataXML.TargetEpcsPinType == MessageEpcsSignatureRightsData.EpcsPinType.USB) {
                prmRadioButtonTargetUSB.Checked = true;
            }

            prmTextBoxAuthenticationUserName.Text = _epcsAddDeviceMessage.MessageDataXML.AuthenticationUserName;

            // Runs even when signing is blocked, so the captions still name the stage the request
            // is in.
            UpdateViewTitleAndButtonCaption(_epcsAddDeviceMessage.MessageDataXML.CurrentState);

            _msgEpcsUtils.EnableFormMessageAcceptButton(this, this.ParentForm);

            // Only session creation and the panel setup can throw inside this block. Any exception
            // hides the sign button and shows its message in the banner.
            try {
                if (isProviderAllowedToSignMessage) {
                    // States other than the two signing stages (for example the done state) open
                    // no session and leave the PIN panel hidden.
                    if (_epcsAddDeviceMessage.MessageDataXML.CurrentState == MessageEpcsSignatureRightsData.EpcsSignatureRightsLifeCycleStates.AmendAddDeviceTargetProvider) {
                        // Only the provider the request is for may finish it, identified by
                        // ProviderUid matching the signed-in person.
                        if (_isReaderOfMessageProviderAddingEpcsDevice) {
                            // Verify that the message data is valid that was set by the vouching provider before getting the provider's signature.
                            if (AreMessageDataXmlSignatureValuesValid()) {
                                // Opens the target provider's signing session. The instance id is
                                // passed by ref, so whatever the service returns is reused by
                                // later session calls.
                                _epcsNetAmendProvider = _epcsNetMessageService.GetEpcsNetAmendProvider(_providerDirectoryTarget, ref _signingInstance);

                                // If the target type is neither HID nor USB, the radios keep their
                                // current state but are still locked below.
                                prmPanelEpcsPinType.Visible = true;
                                if (_epcsAddDeviceMessage.MessageDataXML.TargetEpcsPinType == MessageEpcsSignatureRightsData.EpcsPinType.HID) {
                                    prmRadioButtonHID.Checked = true;
                                } else if (_epcsAddDeviceMessage.MessageDataXML.TargetEpcsPinType == MessageEpcsSignatureRightsData.EpcsPinType.USB) {
                                    prmRadioButtonUSB.Checked = true;
                                }
                                // The PIN type is fixed to the request's target type and cannot be
                                // changed.
                                prmRadioButtonHID.Enabled = false;
                                prmRadioButtonUSB.Enabled = false;
                                prmButtonAddEpcsDevice.Visible = true;
                                prmButtonAddEpcsDevice.Enabled = true;
                            }
                        } else {
                            _msgEpcsUtils.UpdateWarningBanner(controlWarning, "Add EPCS Device", "Only the requesting provider can add the device.");
                        }
                    } else if (_epcsAddDeviceMessage.MessageDataXML.CurrentState == MessageEpcsSignatureRightsData.EpcsSignatureRightsLifeCycleStates.AmendAddDeviceVouchProvider) {
                        // Vouching requires the signed-in user to have a legacy EPCS provider
                        // record.
                        if (_isLoggedInUserAnEpcsProvider) {
                            // The vouch session is built for the target entry and the signer's
                            // PersonUid. The PIN radios stay enabled here, so the voucher can
                            // choose a type.
                            _epcsNetAmendVouchProvider = _epcsNetMessageService.GetEpcsNetAmendVouchProvier(_providerDirectoryTarget, _userPrm.PersonUid, ref _signingInstance, this.Context);
                            prmPanelEpcsPinType.Visible = true;
                            prmButtonAddEpcsDevice.Visible = true;
                            prmButtonAddEpcsDevice.Enabled = true;
                        } else {
                            _msgEpcsUtils.UpdateWarningBanner(controlWarning, "Add EPCS Device", "Only an EPCS Provider can add an device for a provider.");
                        }
                    }
                }
            } catch (Exception ex) {
                // The panel visibility set above is left unchanged. Disabling the radios and
                // hiding the button is what prevents signing after a failure.
                prmRadioButtonHID.Enabled = false;
                prmRadioButtonUSB.Enabled = false;
                prmButtonAddEpcsDevice.Visible = false;
                _msgEpcsUtils.UpdateWarningBanner(controlWarning, "EPCS Error", ex.Message);
            }
        }

        /// <summary>
        /// Other states keep the designer's "adding" captions.
        /// </summary>
        private void UpdateViewTitleAndButtonCaption(MessageEpcsSignatureRightsData.EpcsSignatureRightsLifeCycleStates currentState) {
            // Called from LoadData with the message's current state, before any blocking result is
            // applied.
            if (currentState == MessageEpcsSignatureRightsData.EpcsSignatureRightsLifeCycleStates.AmendAddDeviceTargetProvider) {
                prmLabelTitle.Text = "Adding an EPCS device for the following provider:";
                prmLabelSignatureTitle.Text = "Provider Signature for Adding an EPCS device:";
                prmButtonAddEpcsDevice.Text = "Add EPCS Device";
            } else if (currentState == MessageEpcsSignatureRightsData.EpcsSignatureRightsLifeCycleStates.AmendAddDeviceVouchProvider) {
                prmLabelTitle.Text = "Approving an EPCS device for the following provider:";
                prmLabelSignatureTitle.Text = "Provider Signature for Approving an EPCS device:";
                prmButtonAddEpcsDevice.Text = "Approve EPCS Device";
            }
        }

        /// <summary>
        /// The two lookups and the legacy check run inside an ObjectContextUnloadType scope over
        /// the four listed types, which closes when the using block exits.
        /// </summary>
        private void LoadMessageData() {
            using (new ObjectContextUnloadType(this.Context, new Type[] { typeof(ProviderDirectory), typeof(Provider), typeof(Person), typeof(ProviderEPCS)})) {
                // LoadData treats a null result here as a missing directory entry and stops.
                _providerDirectoryTarget = new ProviderDirectoryFactory(this.Context).FindFirst("ProviderDirectoryUid={0}", _epcsAddDeviceMessage.MessageDataXML.ProviderDirectoryUid);
                _userPrm = new UserPRMFactory(this.Context).FindFirst("PersonUid={0}", PrmApplication.RuntimeContext.CurrentUserGuid);
                // False when either lookup failed.
                _isReaderOfMessageProviderAddingEpcsDevice = _userPrm != null && _providerDirectoryTarget != null && _providerDirectoryTarget.ProviderUid == _userPrm.PersonUid;

                if (_userPrm != null) {
                    // Non-legacy users skip the lookup and count as non-EPCS providers.
                    ProviderEPCS proEpcs = EPCSNet.IsProviderEPCSLegacy(this.Context, _userPrm.PersonUid) ? new ProviderEPCSFactory(this.Context).FindObject(_userPrm.PersonUid) : null;
                    // A legacy user without a ProviderEPCS record also counts as a non-EPCS
                    // provider.
                    _isLoggedInUserAnEpcsProvider = (proEpcs != null);
                }
            }
        }

        /// <summary>
        /// Checks the values the vouching stage writes to the message. Each failure sets its own
        /// banner and blocks the target provider's signing panel.
        /// </summary>
        private bool AreMessageDataXmlSignatureValuesValid() {
            // Checks run in order, signature text, then person id, then PIN type, and only the
            // first failure is reported.
            if (string.IsNullOrEmpty(_epcsAddDeviceMessage.MessageDataXML.EpcsSignature)) {
                _msgEpcsUtils.UpdateWarningBanner(controlWarning, "EPCS Error", "Vouching EPCS Signature is invalid.");
                return false;
            }
            if (_epcsAddDeviceMessage.MessageDataXML.EpcsSignaturePersonUid == Guid.Empty) {
                _msgEpcsUtils.UpdateWarningBanner(controlWarning, "EPCS Error", "Vouching EPCS Person Id is invalid.");
                return false;
            }
            if (_epcsAddDeviceMessage.MessageDataXML.EpcsSignaturePinType == MessageEpcsSignatureRightsData.EpcsPinType.None) {
                _msgEpcsUtils.UpdateWarningBanner(controlWarning, "EPCS Error", "Vouching EPCS PIN Type is invalid.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Validates the inputs, signs for whichever stage CurrentState names, then advances the
        /// message. The finally block decides whether the inputs stay usable.
        /// </summary>
        private void prmButtonAddEpcsDevice_Click(object sender, EventArgs e) {
            // With the designer defaults HID starts checked, so this warning appears only when
            // neither radio ends up checked.
            if (!prmRadioButtonUSB.Checked && !prmRadioButtonHID.Checked) {
                MessageBox.Show(this.ParentForm, "Please select an EPCS PIN Type.", "Add EPCS Device", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Only enabled boxes are required. Values are trimmed, so whitespace-only input counts
            // as empty, and the trimmed text is what gets signed.
            if ((prmTextBoxPassword.Enabled) && string.IsNullOrEmpty(prmTextBoxPassword.Text.Trim())) {
                MessageBox.Show(this.ParentForm, "Please enter password.", "Add EPCS Device", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                prmTextBoxPassword.Focus();
                return;
            }

            if ((prmTextBoxPinCode.Enabled) && string.IsNullOrEmpty(prmTextBoxPinCode.Text.Trim())) {
                MessageBox.Show(this.ParentForm, "Please enter PIN code.", "Add EPCS Device", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                prmTextBoxPinCode.Focus();
                return;
            }

            // Stays true on success and on an exception, so the finally block locks every input.
            // Only a failed signature sets it false, which leaves the fields open for another try.
            bool allowPinCodeEntryFormClosure = true;

            try {
                // If CurrentState is neither signing stage, neither branch runs. signStatus stays
                // null, and the finally block still locks every input.
                EpcsNetMessageService.EpcsNetDeviceSignResult signStatus = null;
                if (_epcsAddDeviceMessage.MessageDataXML.CurrentState == MessageEpcsSignatureRightsData.EpcsSignatureRightsLifeCycleStates.AmendAddDeviceTargetProvider) {
                    // The PrmCursor scope covers only the service call and is disposed before any
                    // dialog is shown.
                    using (PrmCursor waitCursor = new PrmCursor(this.ParentForm)) {
                        // The PIN type comes from the request's target type, not from the radios.
                        // The radios are locked to that type in this stage anyway.
                        signStatus = _epcsNetMessageService.EpcsNetAmendProviderSign(this._epcsNetAmendProvider, _msgEpcsUtils.TranslateMessageDataXmlPinType(_epcsAddDeviceMessage.MessageDataXML.TargetEpcsPinType), prmTextBoxPassword.Text.Trim(), prmTextBoxPinCode.Text.Trim(), _epcsAddDeviceMessage.MessageDataXML);
                    }

                    // A rejected signature shows the service's warning and error text and keeps
                    // the inputs editable.
                    if (!signStatus.Success) {
                        _msgEpcsUtils.UpdateWarningBanner(controlWarning, signStatus.WarningHeader, signStatus.WarningMessage);
                        MessageBox.Show(this.ParentForm, signStatus.ErrorMessage, signStatus.ErrorMessageCaption);
                        allowPinCodeEntryFormClosure = false;
                        return;
                    }

                    // The signing session is disposed and cleared only after a successful
                    // signature. A failed attempt keeps it for a retry.
                    if (_epcsNetAmendProvider != null) {
                        _epcsNetAmendProvider.Dispose();
                        _epcsNetAmendProvider = null;
                    }
                    // Set before completing the form, because the MessageCompleted handler allows
                    // completion only when the state equals ProviderAmendCompleted.
                    _epcsAddDeviceMessage.MessageDataXML.CurrentState = MessageEpcsSignatureRightsData.EpcsSignatureRightsLifeCycleStates.AmendAddDeviceTargetDone;
                    // The success dialog is shown before completion, so it appears while the form
                    // is still open.
                    MessageBox.Show(this.ParentForm, "EPCS device has been added successfully for " + _epcsAddDeviceMessage.MessageDataXML.ProviderDirectoryProviderName + ".", "Add EPCS Device");
                    ((FormMessage)this.ParentForm)._buttonComplete_Click(this, new EventArgs());
                } else if (_epcsAddDeviceMessage.MessageDataXML.CurrentState == MessageEpcsSignatureRightsData.EpcsSignatureRightsLifeCycleStates.AmendAddDeviceVouchProvider) {
                    // The PrmCursor scope again covers only the signing call.
                    using (PrmCursor waitCursor = new PrmCursor(this.ParentForm)) {
                        // The vouching provider signs with the PIN type chosen on screen, tracked
                        // in _selectedPinType.
                        signStatus = _epcsNetMessageService.EpcsNetAmendVouchProviderSign(this._epcsNetAmendVouchProvider, _selectedPinType, prmTextBoxPassword.Text.Trim(), prmTextBoxPinCode.Text.Trim(), _epcsAddDeviceMessage.MessageDataXML);
                    }

                    // Same failure handling as the target stage. The session is kept, and the
                    // inputs stay editable for another attempt.
                    if (!signStatus.Success) {
                        _msgEpcsUtils.UpdateWarningBanner(controlWarning, signStatus.WarningHeader, signStatus.WarningMessage);
                        MessageBox.Show(this.ParentForm, signStatus.ErrorMessage, signStatus.ErrorMessageCaption);
                        allowPinCodeEntryFormClosure = false;
                        return;
                    }

                    // Released only after a successful vouch signature.
                    if (_epcsNetAmendVouchProvider != null) {
                        _epcsNetAmendVouchProvider.Dispose();
                        _epcsNetAmendVouchProvider = null;
                    }

                    // The signature is kept as its ToString text. The target stage checks this
                    // text only for being non-empty.
                    _epcsAddDeviceMessage.MessageDataXML.EpcsSignature = signStatus.DigitalSignature.ToString();
                    _epcsAddDeviceMessage.MessageDataXML.EpcsSignaturePersonUid = _userPrm.PersonUid;
                    // One radio is always checked here because the click handler returns earlier
                    // when neither is. NotDefined therefore never reaches the message from this
                    // path.
                    MessageEpcsSignatureRightsData.EpcsPinType pinType = MessageEpcsSignatureRightsData.EpcsPinType.None;
                    // Radios in one container are exclusive, so one of these assignments applies.
                    // If both were somehow checked, HID, tested last, would win.
                    if (prmRadioButtonUSB.Checked) {
                        pinType = MessageEpcsSignatureRightsData.EpcsPinType.USB;
                    } 
                    if (prmRadioButtonHID.Checked) {
                        pinType = MessageEpcsSignatureRightsData.EpcsPinType.HID;
                    }
                    _epcsAddDeviceMessage.MessageDataXML.EpcsSignaturePinType = pinType;

                    // Moves the request to the target provider's stage. The signature, person and
                    // PIN type written just above are what AreMessageDataXmlSignatureValuesValid
                    // checks in that stage.
                    _epcsAddDeviceMessage.MessageDataXML.CurrentState = MessageEpcsSignatureRightsData.EpcsSignatureRightsLifeCycleStates.AmendAddDeviceTargetProvider;

                    // All current recipients are removed and only the target provider is added, so
                    // after vouching the message reaches no one else.
                    foreach (MessageUser messageUser in new MessageUserFactory(this.Context).Find("MessageUid={0}", _epcsAddDeviceMessage.MessageUid)) {
                        messageUser.Delete();
                    }

                    // The new recipient row is created in the same context as the deletions, with
                    // the target's ProviderUid as its user.
                    MessageUser newMessageUser = this.Context.CreateObject<MessageUser>();
                    newMessageUser.MessageUid = _epcsAddDeviceMessage.MessageUid;
                    newMessageUser.UserUid = _providerDirectoryTarget.ProviderUid;

                    MessageBox.Show(this.ParentForm, "Your signature approving the EPCS device has been entered.  This message has been forwarded to " + _epcsAddDeviceMessage.MessageDataXML.ProviderDirectoryProviderName + " for completion.", "Approved EPCS Device");
                    // Accept is re-enabled before PerformClick, since PerformClick has no effect
                    // on a disabled button.
                    _msgEpcsUtils.EnableFormMessageAcceptButton(this, this.ParentForm);
                    ((FormMessage)this.ParentForm).AcceptButton.PerformClick();
                }
            } catch (Exception ex) {
                // An exception leaves allowPinCodeEntryFormClosure true, so after the banner and
                // dialog the finally block locks all inputs. Any open session is not disposed on
                // this path.
                _msgEpcsUtils.UpdateWarningBanner(controlWarning, "EPCS Error", ex.Message);
                MessageBox.Show(this.ParentForm, ex.Message, "EPCS Add Device Error");
            } finally {
                // Runs on success, on exception, and when no stage matched. Only a rejected
                // signature skips the lock.
                if (allowPinCodeEntryFormClosure) {
                    prmRadioButtonUSB.Enabled = false;
                    prmRadioButtonHID.Enabled = false;
                    prmTextBoxPassword.Enabled = false;
                    prmTextBoxPinCode.Enabled = false;
                    prmButtonAddEpcsDevice.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Both boxes are cleared and locked on every change, then reopened for the selected type.
        /// The handler reads both radios rather than the sender, so the pair of events fired by one
        /// switch ends in the same state.
        /// </summary>
        private void EpcsPinType_CheckedChanged(object sender, EventArgs e) {
            prmTextBoxPassword.Text = string.Empty;
            prmTextBoxPassword.Enabled = false;
            prmTextBoxPassword.ReadOnly = true;
            prmTextBoxPinCode.Text = string.Empty;
            prmTextBoxPinCode.Enabled = false;
            prmTextBoxPinCode.ReadOnly = true;
            // SecretCodeOnly remains the selection only when neither radio is checked.
            _selectedPinType = PinTypeEnum.SecretCodeOnly;
            if (prmRadioButtonUSB.Checked) {
                // _epcsNetAmendProvider exists only in the target provider's stage. In the
                // vouching stage it is null, so the password box is always enabled there.
                prmTextBoxPassword.Enabled = (_epcsNetAmendProvider != null) ? _epcsNetAmendProvider.DeviceHasPassword(PinTypeEnum.Dongle) : true;
                prmTextBoxPassword.ReadOnly = false;
                prmTextBoxPinCode.Enabled = true;
                prmTextBoxPinCode.ReadOnly = false;
                _selectedPinType = PinTypeEnum.Dongle;
            } else if (prmRadioButtonHID.Checked) {
                // HID leaves the password box disabled and empty. Only the PIN code is required,
                // and the password is sent as an empty string.
                prmTextBoxPinCode.Enabled = true;
                prmTextBoxPinCode.ReadOnly = false;
                _selectedPinType = PinTypeEnum.FobSmartCard;
            }
            // The entry boxes have just changed state, so the accept button is re-evaluated.
            _msgEpcsUtils.EnableFormMessageAcceptButton(this, this.ParentForm);
        }

        /// <summary>
        /// Characters that fail ValidKeyPressCharacter are swallowed. The accept button is
        /// re-evaluated on every key.
        /// </summary>
        private void prmTextBoxPassword_TextBoxKeyPress(object sender, KeyPressEventArgs e) {
            // Setting Handled keeps the rejected character out of the box.
            if (!_msgEpcsUtils.ValidKeyPressCharacter(e.KeyChar)) {
                e.Handled = true;
            }
            _msgEpcsUtils.EnableFormMessageAcceptButton(this, this.ParentForm);
        }

        /// <summary>
        /// Same filtering and accept-button update as the password box.
        /// </summary>
        private void prmTextBoxPinCode_TextBoxKeyPress(object sender, KeyPressEventArgs e) {
            if (!_msgEpcsUtils.ValidKeyPressCharacter(e.KeyChar)) {
                e.Handled = true;
            }
            _msgEpcsUtils.EnableFormMessageAcceptButton(this, this.ParentForm);
        }

        /// <summary>
        /// Returns whether the form may complete. Completion requires the state to be
        /// ProviderAmendCompleted.
        /// </summary>
        public bool ControlMessageEPCSAmendAddDeviceRequest_MessageCompleted(object sender, EventArgs e) {
            // The required state passed here is AmendAddDeviceTargetDone, the value the
            // target-stage sign path sets just before completing the form. The message is non-null
            // whenever this runs, because subscription happens only after LoadData's null checks.
            return _msgEpcsUtils.CanUserCompleteEpcsMessage(_epcsAddDeviceMessage.MessageDataXML.Action, _epcsAddDeviceMessage.MessageDataXML.CurrentState, MessageEpcsSignatureRightsData.EpcsSignatureRightsLifeCycleStates.AmendAddDeviceTargetDone, this.ParentForm);
        }
        #endregion Methods

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Made visible again on every load by LoadData.
        /// </summary>
        private PrmPanel prmPanelAddDevice;
        private PrmControlWarning controlWarning;
        /// <summary>
        /// Hidden at the start of each load. Shown only when a stage's checks pass and its session
        /// is opened.
        /// </summary>
        private PrmPanel prmPanelEpcsPinType;
        private PrmPanel prmPanelProviderInformation;
        private PrmTextBox prmTextBoxAuthenticationUserName;
        private PrmLabel prmLabelUserName;
        private PrmLabel prmLabelClinicNameValue;
        private PrmLabel prmLabelClinicName;
        private PrmLabel prmLabelTitle;
        private PrmLabel prmLabelProviderNameValue;
        private PrmLabel prmLabelDeaValue;
        private PrmLabel prmLabelDEA;
        private PrmLabel prmLabelName;
        /// <summary>
        /// Hidden and disabled at the start of each load, and disabled by the finally block after a
        /// sign attempt that is not rejected.
        /// </summary>
        private PrmButton prmButtonAddEpcsDevice;
        private PrmTextBox prmTextBoxPinCode;
        private PrmLabel prmLabelPinCode;
        private PrmTextBox prmTextBoxPassword;
        private PrmLabel prmLabelPassword;
        private PrmLabel prmLabelEPCSPinType;
        private PrmRadioButton prmRadioButtonHID;
        private PrmRadioButton prmRadioButtonUSB;
        private PrmLabel prmLabelSignatureTitle;
        /// <summary>
        /// Labels the read-only target PIN type radios in the provider information panel.
        /// </summary>
        private PrmLabel prmLabel1;
        /// <summary>
        /// Display-only radios, disabled in the designer and set in LoadData from
        /// TargetEpcsPinType.
        /// </summary>
        private PrmRadioButton prmRadioButtonTargetHID;
        private PrmRadioButton prmRadioButtonTargetUSB;
        private PrmLabel prmLabelExpirationText;

        /// <summary>
        /// The components container holds the two panels and the button that received it in their
        /// constructors, and disposing it releases them.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the defaults the rest of the class starts from. The HID signing radio and the
        /// target HID radio start checked, the password and PIN boxes start disabled and read-only,
        /// and the sign button, both signing radios and both text boxes get their event handlers
        /// here.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.prmPanelAddDevice = new PrmPanel(this.components);
            this.prmButtonAddEpcsDevice = new PrmButton(this.components);
            this.prmPanelProviderInformation = new PrmPanel(this.components);
            this.prmLabelExpirationText = new PrmLabel();
            this.prmLabel1 = new PrmLabel();
            this.prmRadioButtonTargetHID = new PrmRadioButton();
            this.prmRadioButtonTargetUSB = new PrmRadioButton();
            this.prmTextBoxAuthenticationUserName = new PrmTextBox();
            this.prmLabelUserName = new PrmLabel();
            this.prmLabelClinicNameValue = new PrmLabel();
            this.prmLabelClinicName = new PrmLabel();
            this.prmLabelTitle = new PrmLabel();
            this.prmLabelProviderNameValue = new PrmLabel();
            this.prmLabelDeaValue = new PrmLabel();
            this.prmLabelDEA = new PrmLabel();
            this.prmLabelName = new PrmLabel();
            this.prmPanelEpcsPinType = new PrmPanel(this.components);
            this.prmTextBoxPinCode = new PrmTextBox();
            this.prmLabelPinCode = new PrmLabel();
            this.prmTextBoxPassword = new PrmTextBox();
            this.prmLabelPassword = new PrmLabel();
            this.prmLabelEPCSPinType = new PrmLabel();
            this.prmRadioButtonHID = new PrmRadioButton();
            this.prmRadioButtonUSB = new PrmRadioButton();
            this.prmLabelSignatureTitle = new PrmLabel();
            this.controlWarning = new PrmControlWarning();
            this.prmPanelAddDevice.SuspendLayout();
            this.prmPanelProviderInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxAuthenticationUserName)).BeginInit();
            this.prmPanelEpcsPinType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxPinCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxPassword)).BeginInit();
            this.SuspendLayout();
            // 
            // prmPanelAddDevice
            // 
            this.prmPanelAddDevice.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.prmPanelAddDevice.Controls.Add(this.prmButtonAddEpcsDevice);
            this.prmPanelAddDevice.Controls.Add(this.prmPanelProviderInformation);
            this.prmPanelAddDevice.Controls.Add(this.prmPanelEpcsPinType);
            this.prmPanelAddDevice.Location = new Point(1, 28);
            this.prmPanelAddDevice.Name = "prmPanelAddDevice";
            this.prmPanelAddDevice.Size = new Size(486, 395);
            this.prmPanelAddDevice.TabIndex = 83;
            // 
            // prmButtonAddEpcsDevice
            // 
            this.prmButtonAddEpcsDevice.Cursor = Cursors.Hand;
            this.prmButtonAddEpcsDevice.FlatAppearance.BorderColor = Color.White;
            this.prmButtonAddEpcsDevice.FlatStyle = FlatStyle.Flat;
            this.prmButtonAddEpcsDevice.Image = null;
            this.prmButtonAddEpcsDevice.Location = new Point(177, 357);
            this.prmButtonAddEpcsDevice.Name = "prmButtonAddEpcsDevice";
            this.prmButtonAddEpcsDevice.Size = new Size(132, 24);
            this.prmButtonAddEpcsDevice.TabIndex = 103;
            this.prmButtonAddEpcsDevice.Text = "Add EPCS Device";
            this.prmButtonAddEpcsDevice.UseVisualStyleBackColor = true;
            this.prmButtonAddEpcsDevice.Click += new EventHandler(this.prmButtonAddEpcsDevice_Click);
            // 
            // prmPanelProviderInformation
            // 
            this.prmPanelProviderInformation.Controls.Add(this.prmLabelExpirationText);
            this.prmPanelProviderInformation.Controls.Add(this.prmLabel1);
            this.prmPanelProviderInformation.Controls.Add(this.prmRadioButtonTargetHID);
            this.prmPanelProviderInformation.Controls.Add(this.prmRadioButtonTargetUSB);
            this.prmPanelProviderInformation.Controls.Add(this.prmTextBoxAuthenticationUserName);
            this.prmPanelProviderInformation.Controls.Add(this.prmLabelUserName);
            this.prmPanelProviderInformation.Controls.Add(this.prmLabelClinicNameValue);
            this.prmPanelProviderInformation.Controls.Add(this.prmLabelClinicName);
            this.prmPanelProviderInformation.Controls.Add(this.prmLabelTitle);
            this.prmPanelProviderInformation.Controls.Add(this.prmLabelProviderNameValue);
            this.prmPanelProviderInformation.Controls.Add(this.prmLabelDeaValue);
            this.prmPanelProviderInformation.Controls.Add(this.prmLabelDEA);
            this.prmPanelProviderInformation.Controls.Add(this.prmLabelName);
            this.prmPanelProviderInformation.Location = new Point(4, 4);
            this.prmPanelProviderInformation.Name = "prmPanelProviderInformation";
            this.prmPanelProviderInformation.Size = new Size(476, 214);
            this.prmPanelProviderInformation.TabIndex = 102;
            // 
            // prmLabelExpirationText
            // 
            this.prmLabelExpirationText.AutoSize = true;
            this.prmLabelExpirationText.Location = new Point(8, 7);
            this.prmLabelExpirationText.Name = "prmLabelExpirationText";
            this.prmLabelExpirationText.Size = new Size(398, 13);
            this.prmLabelExpirationText.TabIndex = 126;
            this.prmLabelExpirationText.Text = "This EPCS add device process must be completed by all participants within X days.";
            this.prmLabelExpirationText.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmLabel1
            // 
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new Point(33, 143);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new Size(86, 13);
            this.prmLabel1.TabIndex = 125;
            this.prmLabel1.Text = "EPCS PIN Type:";
            this.prmLabel1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmRadioButtonTargetHID
            // 
            this.prmRadioButtonTargetHID.Actions = null;
            this.prmRadioButtonTargetHID.AutoSize = true;
            this.prmRadioButtonTargetHID.AutoUseParentDataObject = false;
            this.prmRadioButtonTargetHID.Checked = true;
            this.prmRadioButtonTargetHID.Enabled = false;
            this.prmRadioButtonTargetHID.Location = new Point(249, 143);
            this.prmRadioButtonTargetHID.Name = "prmRadioButtonTargetHID";
            this.prmRadioButtonTargetHID.Size = new Size(84, 18);
            this.prmRadioButtonTargetHID.TabIndex = 124;
            this.prmRadioButtonTargetHID.TabStop = true;
            this.prmRadioButtonTargetHID.Text = "HID Phone";
            this.prmRadioButtonTargetHID.UseVisualStyleBackColor = true;
            // 
            // prmRadioButtonTargetUSB
            // 
            this.prmRadioButtonTargetUSB.Actions = null;
            this.prmRadioButtonTargetUSB.AutoSize = true;
            this.prmRadioButtonTargetUSB.AutoUseParentDataObject = false;
            this.prmRadioButtonTargetUSB.Enabled = false;
            this.prmRadioButtonTargetUSB.Location = new Point(180, 143);
            this.prmRadioButtonTargetUSB.Name = "prmRadioButtonTargetUSB";
            this.prmRadioButtonTargetUSB.Size = new Size(53, 18);
            this.prmRadioButtonTargetUSB.TabIndex = 122;
            this.prmRadioButtonTargetUSB.Text = "USB";
            this.prmRadioButtonTargetUSB.UseVisualStyleBackColor = true;
            // 
            // prmTextBoxAuthenticationUserName
            // 
            this.prmTextBoxAuthenticationUserName.Enabled = false;
            this.prmTextBoxAuthenticationUserName.Location = new Point(177, 173);
            this.prmTextBoxAuthenticationUserName.MaximumSize = new Size(32000, 22);
            this.prmTextBoxAuthenticationUserName.MaxLength = 50;
            this.prmTextBoxAuthenticationUserName.Name = "prmTextBoxAuthenticationUserName";
            this.prmTextBoxAuthenticationUserName.Padding = new Padding(3);
            this.prmTextBoxAuthenticationUserName.ReadOnly = true;
            this.prmTextBoxAuthenticationUserName.Required = true;
            this.prmTextBoxAuthenticationUserName.Size = new Size(207, 22);
            this.prmTextBoxAuthenticationUserName.TabIndex = 99;
            // 
            // prmLabelUserName
            // 
            this.prmLabelUserName.Location = new Point(33, 173);
            this.prmLabelUserName.Name = "prmLabelUserName";
            this.prmLabelUserName.Size = new Size(134, 31);
            this.prmLabelUserName.TabIndex = 98;
            this.prmLabelUserName.Text = "Authentication User Name for device being added:";
            this.prmLabelUserName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmLabelClinicNameValue
            // 
            this.prmLabelClinicNameValue.AutoSize = true;
            this.prmLabelClinicNameValue.Location = new Point(177, 68);
            this.prmLabelClinicNameValue.Name = "prmLabelClinicNameValue";
            this.prmLabelClinicNameValue.Size = new Size(97, 13);
            this.prmLabelClinicNameValue.TabIndex = 97;
            this.prmLabelClinicNameValue.Text = "Sam Spade's Clinic";
            this.prmLabelClinicNameValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmLabelClinicName
            // 
            this.prmLabelClinicName.AutoSize = true;
            this.prmLabelClinicName.Location = new Point(33, 68);
            this.prmLabelClinicName.Name = "prmLabelClinicName";
            this.prmLabelClinicName.Size = new Size(66, 13);
            this.prmLabelClinicName.TabIndex = 96;
            this.prmLabelClinicName.Text = "Clinic Name:";
            this.prmLabelClinicName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmLabelTitle
            // 
            this.prmLabelTitle.AutoSize = true;
            this.prmLabelTitle.Location = new Point(8, 44);
            this.prmLabelTitle.Name = "prmLabelTitle";
            this.prmLabelTitle.Size = new Size(242, 13);
            this.prmLabelTitle.TabIndex = 91;
            this.prmLabelTitle.Text = "Adding an EPCS device for the following provider:";
            this.prmLabelTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmLabelProviderNameValue
            // 
            this.prmLabelProviderNameValue.AutoSize = true;
            this.prmLabelProviderNameValue.Location = new Point(177, 91);
            this.prmLabelProviderNameValue.Name = "prmLabelProviderNameValue";
            this.prmLabelProviderNameValue.Size = new Size(105, 13);
            this.prmLabelProviderNameValue.TabIndex = 92;
            this.prmLabelProviderNameValue.Text = "FirstName LastName";
            this.prmLabelProviderNameValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmLabelDeaValue
            // 
            this.prmLabelDeaValue.AutoSize = true;
            this.prmLabelDeaValue.Location = new Point(177, 115);
            this.prmLabelDeaValue.Name = "prmLabelDeaValue";
            this.prmLabelDeaValue.Size = new Size(91, 13);
            this.prmLabelDeaValue.TabIndex = 93;
            this.prmLabelDeaValue.Text = "XXXXXXXXXXXX";
            this.prmLabelDeaValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmLabelDEA
            // 
            this.prmLabelDEA.AutoSize = true;
            this.prmLabelDEA.Location = new Point(33, 115);
            this.prmLabelDEA.Name = "prmLabelDEA";
            this.prmLabelDEA.Size = new Size(32, 13);
            this.prmLabelDEA.TabIndex = 95;
            this.prmLabelDEA.Text = "DEA:";
            this.prmLabelDEA.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmLabelName
            // 
            this.prmLabelName.AutoSize = true;
            this.prmLabelName.Location = new Point(33, 91);
            this.prmLabelName.Name = "prmLabelName";
            this.prmLabelName.Size = new Size(49, 13);
            this.prmLabelName.TabIndex = 94;
            this.prmLabelName.Text = "Provider:";
            this.prmLabelName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmPanelEpcsPinType
            // 
            this.prmPanelEpcsPinType.Controls.Add(this.prmTextBoxPinCode);
            this.prmPanelEpcsPinType.Controls.Add(this.prmLabelPinCode);
            this.prmPanelEpcsPinType.Controls.Add(this.prmTextBoxPassword);
            this.prmPanelEpcsPinType.Controls.Add(this.prmLabelPassword);
            this.prmPanelEpcsPinType.Controls.Add(this.prmLabelEPCSPinType);
            this.prmPanelEpcsPinType.Controls.Add(this.prmRadioButtonHID);
            this.prmPanelEpcsPinType.Controls.Add(this.prmRadioButtonUSB);
            this.prmPanelEpcsPinType.Controls.Add(this.prmLabelSignatureTitle);
            this.prmPanelEpcsPinType.Location = new Point(4, 224);
            this.prmPanelEpcsPinType.Name = "prmPanelEpcsPinType";
            this.prmPanelEpcsPinType.Size = new Size(476, 121);
            this.prmPanelEpcsPinType.TabIndex = 101;
            // 
            // prmTextBoxPinCode
            // 
            this.prmTextBoxPinCode.Enabled = false;
            this.prmTextBoxPinCode.Location = new Point(172, 87);
            this.prmTextBoxPinCode.MaximumSize = new Size(32000, 22);
            this.prmTextBoxPinCode.MaxLength = 50;
            this.prmTextBoxPinCode.Name = "prmTextBoxPinCode";
            this.prmTextBoxPinCode.Padding = new Padding(3);
            this.prmTextBoxPinCode.ReadOnly = true;
            this.prmTextBoxPinCode.Required = true;
            this.prmTextBoxPinCode.Size = new Size(207, 22);
            this.prmTextBoxPinCode.TabIndex = 117;
            this.prmTextBoxPinCode.TextBoxKeyPress += new KeyPressEventHandler(this.prmTextBoxPinCode_TextBoxKeyPress);
            // 
            // prmLabelPinCode
            // 
            this.prmLabelPinCode.AutoSize = true;
            this.prmLabelPinCode.Location = new Point(33, 87);
            this.prmLabelPinCode.Name = "prmLabelPinCode";
            this.prmLabelPinCode.Size = new Size(53, 13);
            this.prmLabelPinCode.TabIndex = 116;
            this.prmLabelPinCode.Text = "Pin Code:";
            this.prmLabelPinCode.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxPassword
            // 
            this.prmTextBoxPassword.Enabled = false;
            this.prmTextBoxPassword.Location = new Point(172, 59);
            this.prmTextBoxPassword.MaximumSize = new Size(32000, 22);
            this.prmTextBoxPassword.MaxLength = 50;
            this.prmTextBoxPassword.Name = "prmTextBoxPassword";
            this.prmTextBoxPassword.Padding = new Padding(3);
            this.prmTextBoxPassword.PasswordChar = '*';
            this.prmTextBoxPassword.ReadOnly = true;
            this.prmTextBoxPassword.Required = true;
            this.prmTextBoxPassword.Size = new Size(207, 22);
            this.prmTextBoxPassword.TabIndex = 115;
            this.prmTextBoxPassword.TextBoxKeyPress += new KeyPressEventHandler(this.prmTextBoxPassword_TextBoxKeyPress);
            // 
            // prmLabelPassword
            // 
            this.prmLabelPassword.AutoSize = true;
            this.prmLabelPassword.Location = new Point(33, 59);
            this.prmLabelPassword.Name = "prmLabelPassword";
            this.prmLabelPassword.Size = new Size(56, 13);
            this.prmLabelPassword.TabIndex = 114;
            this.prmLabelPassword.Text = "Password:";
            this.prmLabelPassword.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmLabelEPCSPinType
            // 
            this.prmLabelEPCSPinType.AutoSize = true;
            this.prmLabelEPCSPinType.Location = new Point(33, 32);
            this.prmLabelEPCSPinType.Name = "prmLabelEPCSPinType";
            this.prmLabelEPCSPinType.Size = new Size(86, 13);
            this.prmLabelEPCSPinType.TabIndex = 113;
            this.prmLabelEPCSPinType.Text = "EPCS PIN Type:";
            this.prmLabelEPCSPinType.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmRadioButtonHID
            // 
            this.prmRadioButtonHID.Actions = null;
            this.prmRadioButtonHID.AutoSize = true;
            this.prmRadioButtonHID.AutoUseParentDataObject = false;
            this.prmRadioButtonHID.Checked = true;
            this.prmRadioButtonHID.Location = new Point(249, 32);
            this.prmRadioButtonHID.Name = "prmRadioButtonHID";
            this.prmRadioButtonHID.Size = new Size(84, 18);
            this.prmRadioButtonHID.TabIndex = 112;
            this.prmRadioButtonHID.TabStop = true;
            this.prmRadioButtonHID.Text = "HID Phone";
            this.prmRadioButtonHID.UseVisualStyleBackColor = true;
            this.prmRadioButtonHID.CheckedChanged += new EventHandler(this.EpcsPinType_CheckedChanged);
            // 
            // prmRadioButtonUSB
            // 
            this.prmRadioButtonUSB.Actions = null;
            this.prmRadioButtonUSB.AutoSize = true;
            this.prmRadioButtonUSB.AutoUseParentDataObject = false;
            this.prmRadioButtonUSB.Location = new Point(180, 32);
            this.prmRadioButtonUSB.Name = "prmRadioButtonUSB";
            this.prmRadioButtonUSB.Size = new Size(53, 18);
            this.prmRadioButtonUSB.TabIndex = 110;
            this.prmRadioButtonUSB.Text = "USB";
            this.prmRadioButtonUSB.UseVisualStyleBackColor = true;
            this.prmRadioButtonUSB.CheckedChanged += new EventHandler(this.EpcsPinType_CheckedChanged);
            // 
            // prmLabelSignatureTitle
            // 
            this.prmLabelSignatureTitle.AutoSize = true;
            this.prmLabelSignatureTitle.Location = new Point(8, 7);
            this.prmLabelSignatureTitle.Name = "prmLabelSignatureTitle";
            this.prmLabelSignatureTitle.Size = new Size(229, 13);
            this.prmLabelSignatureTitle.TabIndex = 109;
            this.prmLabelSignatureTitle.Text = "Provider Signature for Adding an EPCS device:";
            this.prmLabelSignatureTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // controlWarning
            // 
            this.controlWarning.Dock = DockStyle.Top;
            this.controlWarning.HideWarnings = false;
            this.controlWarning.Location = new Point(0, 0);
            this.controlWarning.Name = "controlWarning";
            this.controlWarning.Size = new Size(496, 29);
            this.controlWarning.TabIndex = 3;
            this.controlWarning.Visible = true;
            // 
            // ControlMessageEPCSAmendAddDeviceRequest
            // 
            this.Controls.Add(this.prmPanelAddDevice);
            this.Controls.Add(this.controlWarning);
            this.Name = "ControlMessageEPCSAmendAddDeviceRequest";
            this.Size = new Size(496, 780);
            this.prmPanelAddDevice.ResumeLayout(false);
            this.prmPanelProviderInformation.ResumeLayout(false);
            this.prmPanelProviderInformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxAuthenticationUserName)).EndInit();
            this.prmPanelEpcsPinType.ResumeLayout(false);
            this.prmPanelEpcsPinType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxPinCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxPassword)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
