/*
 * Drives a message view for granting EPCS signature rights to the provider named in a
 * Message_EPCS_Signature_Rights message. InitDOControl takes the message from the data object, and
 * LoadData reads the target provider and the logged-in user through LoadMessageData, runs a chain
 * of eligibility checks, then sets up one of three views: a vouching provider signing an approval,
 * the target provider accepting after agreeing to a disclaimer, or, for the DFG pin type, a
 * read-only status view with links that open an embedded browser. The sign button passes the
 * entered password and PIN to EpcsNetMessageService, moving the message state from
 * GrantVouchProvider to GrantTargetProvider and then to GrantDone. The provider objects created
 * while loading stay in fields until a successful sign disposes them, and SaveData refuses to save
 * while the accept step is still pending.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.EPCS;
using Neo.Framework;
using System.Collections.Generic;
using cyviRix.Prm.Client.UI.Desktop;
using Neo.Core.Util;
using cyviRix.FrameworkBO.Util;

namespace cyviRix.Prm.Client.UI.Messaging.MessageEPCS
{
    public partial class ControlMessageEPCSGrantRequest : PrmDOUserControl
    {
        /// <summary>
        /// Service that builds the provider and vouch objects and performs the device signing; one
        /// instance serves both grant paths.
        /// </summary>
        private readonly EpcsNetMessageService _epcsNetMessageService = new EpcsNetMessageService();
        private readonly MessageEpcsUtilities _msgEpcsUtils = new MessageEpcsUtilities();
        /// <summary>
        /// Starts as the key fob type to match the HID radio button, which the designer checks by
        /// default. EpcsPinType_CheckedChanged rewrites it on every radio change, and only the
        /// vouch path of the sign button reads it.
        /// </summary>
        private AppService.Core.Models.EPCS.PinTypeEnum _selectedPinType = AppService.Core.Models.EPCS.PinTypeEnum.ERXKeyFobInPerson;

        /// <summary>
        /// Set in LoadMessageData from the target's ProviderEPCS record; when true, the non-DFG
        /// checks stop the grant with an information banner.
        /// </summary>
        private bool _doesProviderAlreadyHaveEpcsRights;
        /// <summary>
        /// Null when the data object holds some other type; LoadData then shows an error banner and
        /// goes no further with the checks.
        /// </summary>
        private Message_EPCS_Signature_Rights _epcsGrantMessage;
        /// <summary>
        /// Created only in the GrantTargetProvider branch of LoadData for the target provider
        /// reading the message. SaveData treats a non-null value as an accept step still in
        /// progress, and a successful sign disposes it and sets it back to null.
        /// </summary>
        private EPCSNetProvider _epcsNetProvider;
        /// <summary>
        /// Created only in the GrantVouchProvider branch of LoadData. While it stays non-null, the
        /// finally block of the sign handler leaves the inputs enabled so a failed vouch can be
        /// retried.
        /// </summary>
        private EPCSNetVouchProvider _epcsNetVouchProvider;
        /// <summary>
        /// True when the logged-in user has an active ProviderEPCS record that
        /// EPCSNet.IsProviderEPCSLegacy accepts; only such a user may vouch.
        /// </summary>
        private bool _isLoggedInUserAnEpcsProvider;
        /// <summary>
        /// True only when the logged-in user is the provider the message targets; only that user
        /// may accept the rights.
        /// </summary>
        private bool _isReaderOfMessageProviderNeedingEpcs;
        private ProviderDirectory _providerDirectoryTarget;
        /// <summary>
        /// Passed by ref when the provider or vouch object is created, so the service may replace
        /// this value.
        /// </summary>
        private Guid _signingInstance = Guid.NewGuid();
        private UserPRM _userPrm;

        /// <summary>
        /// Only builds the designer controls; all data work waits for InitDOControl and LoadData.
        /// </summary>
        public ControlMessageEPCSGrantRequest()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checklist shown in the read-only multiline box once the target provider's provider
        /// object has been created; the user must tick the agreement box below it before the pin
        /// type panel appears.
        /// </summary>
        protected string DeaDisclaimerText => "* The client station implements malware protection" + Environment.NewLine +
                                              "* There is no other software on the client which might compromise any EPCS data" + Environment.NewLine +
                                              "* The client is configured in accordance with the Product and EPCS documentation" + Environment.NewLine +
                                              "* Updates to any supporting software(browser/pulgins/OS/security libraries) are performed on a regular basis" + Environment.NewLine +
                                              "* The user must physically safeguard their computer screen while accessing EPCS data";

        /// <summary>
        /// The three values below fall back to "n/a" for a null or empty field. All four read
        /// _providerDirectoryTarget, so they are only used after LoadData has checked it for null.
        /// </summary>
        protected string TargetProviderClinicName => string.IsNullOrEmpty(_providerDirectoryTarget.ClinicName) ? "n/a" : _providerDirectoryTarget.ClinicName;

        protected string TargetProviderDeaNumber => string.IsNullOrEmpty(_providerDirectoryTarget.DEANumber) ? "n/a" : _providerDirectoryTarget.DEANumber;

        protected string TargetProviderNPINumber => string.IsNullOrEmpty(_providerDirectoryTarget.NPI) ? "n/a" : _providerDirectoryTarget.NPI;

        /// <summary>
        /// No fallback here: C# concatenation turns a null part into an empty string, so a missing
        /// first name gives " LastName".
        /// </summary>
        protected string TargetProviderName => _providerDirectoryTarget.FirstName + " " + _providerDirectoryTarget.LastName;

        /// <summary>
        /// Blocks the save while the message is waiting for the target provider's signature and the
        /// provider object is still alive. A successful accept sets the state to GrantDone and
        /// disposes that object, so a later save passes through to the base class.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (_epcsGrantMessage.MessageDataXML.CurrentState == MessageEpcsSignatureRightsData.EpcsSignatureRightsLifeCycleStates.GrantTargetProvider &&
                _epcsNetProvider != null)
            {
                // The message tells the user to cancel instead, since returning false keeps the
                // form from saving.
                MessageBox.Show(ParentForm,
                    "The EPCS Grant process must be completed before the message can be saved.  If the EPCS Grant process should not be completed, please press the Cancel button.",
                    "Grant EPCS Rights");
                return false;
            }
            return base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>
        /// Base initialisation runs first; the message is then taken from the data object's GO, and
        /// the "as" cast yields null for any other type.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            _epcsGrantMessage = dataObject.GO as Message_EPCS_Signature_Rights;
        }

        /// <summary>
        /// Hooks the form's MessageCompleted event so
        /// ControlMessageEPCSGrantRequest_MessageCompleted decides whether the message may be
        /// completed. The cast assumes the parent is a FormMessage; with no parent form nothing is
        /// subscribed.
        /// </summary>
        private void SubscribeToWindowEvents()
        {
            if (ParentForm != null)
            {
                ((FormMessage) ParentForm).MessageCompleted +=
                    ControlMessageEPCSGrantRequest_MessageCompleted;
            }
        }

        /// <summary>
        /// Runs the DFG status refresh first, then the base load, then resets every panel to hidden
        /// so each branch below shows only what it needs. The link handlers call this again after
        /// their browser dialog closes, so the whole view is rebuilt from fresh data each time.
        /// </summary>
        public override void LoadData()
        {
            #region View Setup

            // For DFG messages the prescriber status is refreshed from the EPCSGold service before
            // anything is shown, so the status text chosen further down reflects the latest state.
            if (_epcsGrantMessage.MessageDataXML.TargetEpcsPinType == MessageEpcsSignatureRightsData.EpcsPinType.DFG)
            {
                // Gathers the logged-on Windows user, domain and machine name that EPCSGold is
                // built with; both link handlers build it the same way.
                string username = string.Empty, machinename = string.Empty;
                ControlFindDatabase.GetLoggedOnUser(out username, out machinename);
                var domain = PrmApplication.ApplicationContext.UserCredentials.Domain;
                var workStation = Environment.MachineName;
                var epcsGold = new EPCSGold(PrmApplication.RuntimeContext.Server, new CorepointClientUtil(), PrmApplication.RuntimeContext.CustomerNumber, username, domain, workStation);
                try
                {
                    // check if this provider is agreed for EPCS already
                    using (var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                    {
                        // The target is looked up here as well because the status call needs its
                        // NPI; LoadMessageData looks it up again later.
                        _providerDirectoryTarget = new ProviderDirectoryFactory(Context)
                            .FindFirst("ProviderDirectoryUid={0}", _epcsGrantMessage.MessageDataXML.ProviderDirectoryUid);
                        // Asks for the status of a one-item NPI list; any records the call changes
                        // are written back through this object context only when it reports
                        // changes.
                        epcsGold.GetPrescriberStatus(objectContext, new List<string> {_providerDirectoryTarget.NPI});
                        if (objectContext.HasChanges)
                        {
                            objectContext.SaveChanges(true, 30, null, null);
                        }
                    }
                }
                catch
                {
                    // ignore, no biggie
                }
            }

            base.LoadData();
            // Cleared by the first failing check in the non-DFG chain; the display fields are
            // still filled in afterwards, but no signing objects are created.
            var bCanContinue = true;
            prmPanelGrantEpcs.Visible = true;
            prmPanelProviderInformation.Visible = true;
            prmPanelDeaDisclaimer.Visible = false;
            prmPanelEpcsPinType.Visible = false;
            prmButtonGrantEPCSRights.Visible = false;
            prmButtonGrantEPCSRights.Enabled = false;

            #endregion View Setup

            // With no message there is nothing to show beyond the banner, so the method stops.
            if (_epcsGrantMessage == null)
            {
                _msgEpcsUtils.UpdateWarningBanner(controlWarning, "Message Error", "Unable to read EPCS Signature Rights message.");
                return;
            }

            // Fills _providerDirectoryTarget, _userPrm and the three flags that the checks below
            // rely on.
            LoadMessageData();

            if (_userPrm == null)
            {
                _msgEpcsUtils.UpdateWarningBanner(controlWarning, "Message Error", "UserPRM is not defined.");
                return;
            }

            if (_providerDirectoryTarget == null)
            {
                _msgEpcsUtils.UpdateWarningBanner(
                    controlWarning, 
                    "EPCS Grant Error",
                    "Provider Directory entry does not exist for " + _epcsGrantMessage.MessageDataXML.ProviderDirectoryProviderName + ".");
                return;
            }

            // Subscribing only after the target has been found means the completion check is never
            // hooked for a message that failed to load.
            SubscribeToWindowEvents();
            prmLabelClinicNameValue.Text = TargetProviderClinicName;
            prmLabelProviderNameValue.Text = TargetProviderName;
            prmLabelDeaValue.Text = TargetProviderDeaNumber;
            prmLabelNPIValue.Text = TargetProviderNPINumber;

            // Non-DFG messages use the in-house grant flow: the checks are an else-if chain, so
            // only the first failing condition sets a banner, and a completed message stops
            // silently with no banner at all.
            if (_epcsGrantMessage.MessageDataXML.TargetEpcsPinType != MessageEpcsSignatureRightsData.EpcsPinType.DFG)
            {
                if (_epcsGrantMessage.IsMessageCompleted)
                {
                    bCanContinue = false;
                }
                else if (_epcsGrantMessage.MessageDataXML.CurrentState == MessageEpcsSignatureRightsData.EpcsSignatureRightsLifeCycleStates.GrantDone)
                {
                    _msgEpcsUtils.UpdateWarningBanner(controlWarning, "EPCS Grant Information", "This message has already been processed for " + _epcsGrantMessage.MessageDataXML.ProviderDirectoryProviderName + ".");
                    bCanContinue = false;
                }
                else if (_msgEpcsUtils.HasMessageExpired(_epcsGrantMessage))
                {
                    _msgEpcsUtils.UpdateWarningBanner(
                        controlWarning, 
                        "EPCS Grant Information",
                        "EPCS grant message for " + _epcsGrantMessage.MessageDataXML.ProviderDirectoryProviderName + " has expired.");
                    bCanContinue = false;
                }
                else if (string.IsNullOrEmpty(_epcsGrantMessage.MessageDataXML.AuthenticationUserName))
                {
                    _msgEpcsUtils.UpdateWarningBanner(controlWarning, "EPCS Grant Error", "Authentication User Name cannot be empty.");
                    bCanContinue = false;
                }
                else if (_doesProviderAlreadyHaveEpcsRights)
                {
                    _msgEpcsUtils.UpdateWarningBanner(
                        controlWarning, 
                        "EPCS Grant Information",
                        "Provider " + _epcsGrantMessage.MessageDataXML.ProviderDirectoryProviderName + " already has EPCS rights.");
                    bCanContinue = false;
                }
                else if (_msgEpcsUtils.SignerSID(Context, _providerDirectoryTarget.ProviderUid) ==
                     _msgEpcsUtils.SignerSID(Context, _userPrm.PersonUid) && _epcsGrantMessage.MessageDataXML.CurrentState == MessageEpcsSignatureRightsData.EpcsSignatureRightsLifeCycleStates.GrantVouchProvider)
                {
                    _msgEpcsUtils.UpdateWarningBanner(controlWarning, "EPCS Grant Information", "Provider not authorized to enable EPCS for this provider.  Logged in provider and provider requesting EPCS rights share the same Windows account.");
                    bCanContinue = false;
                }

                // This part runs whether or not the checks passed, so the expiry text, requested
                // pin type and user name are shown even on a blocked message.
                prmLabelExpirationText.Text = _msgEpcsUtils.GetEpcsMessageExpirationStatusText(_epcsGrantMessage);
            
                // Shows the pin type the message requests on the disabled target radio buttons;
                // any other type leaves the designer default, HID, checked.
                if (_epcsGrantMessage.MessageDataXML.TargetEpcsPinType == MessageEpcsSignatureRightsData.EpcsPinType.HID)
                {
                    prmRadioButtonTargetHID.Checked = true;
                }
                else if (_epcsGrantMessage.MessageDataXML.TargetEpcsPinType == MessageEpcsSignatureRightsData.EpcsPinType.USB)
                {
                    prmRadioButtonTargetUSB.Checked = true;
                }

                prmTextBoxAuthenticationUserName.Text = _epcsGrantMessage.MessageDataXML.AuthenticationUserName;
                UpdateViewTitleAndButtonCaption(_epcsGrantMessage.MessageDataXML.CurrentState);
                // Lets the helper re-evaluate the form's accept button now that the message state
                // is known.
                _msgEpcsUtils.EnableFormMessageAcceptButton(this, ParentForm);

                try
                {
                    if (bCanContinue)
                    {
                        // Accept step: only the target provider may proceed, and only once the
                        // signature fields the voucher stored are present. On success the provider
                        // object is created and the disclaimer is shown; ticking its agreement box
                        // reveals the pin panel and the sign button.
                        if (_epcsGrantMessage.MessageDataXML.CurrentState == MessageEpcsSignatureRightsData.EpcsSignatureRightsLifeCycleStates.GrantTargetProvider)
                        {
                            if (_isReaderOfMessageProviderNeedingEpcs)
                            {
                                // Now that we have enough info on who needs to be updated (and who the message's author is) verify the
                                // data has not been changed and tampered with
                                if (AreMessageDataXmlSignatureValuesValid())
                                {
                                    // Message data is valid, create an EPCS Net Provider that can grant EPCS access to logged in User
                                    _epcsNetProvider = _epcsNetMessageService.GetEpcsNetProvider(_providerDirectoryTarget,
                                                                                                _epcsGrantMessage.MessageDataXML.
                                                                                                    AuthenticationUserName,
                                                                                                _userPrm.PersonUid,
                                                                                                ref _signingInstance, Context);

                                    prmTextBoxDEA.Text = DeaDisclaimerText;
                                    prmPanelDeaDisclaimer.Visible = true;
                                }
                            }
                            else
                            {
                                _msgEpcsUtils.UpdateWarningBanner(controlWarning, "EPCS Grant Information", "Only the provider requesting EPCS rights can grant EPCS rights.");
                            }
                        }
                        else if (_epcsGrantMessage.MessageDataXML.CurrentState == MessageEpcsSignatureRightsData.EpcsSignatureRightsLifeCycleStates.GrantVouchProvider)
                        {
                            // Vouch step: only a logged-in user with EPCS rights may approve. No
                            // disclaimer is needed here, so the pin panel goes straight into the
                            // disclaimer's place.
                            if (_isLoggedInUserAnEpcsProvider)
                            {
                                // Create object to "vouch" for the Provider given in the message.
                                _epcsNetVouchProvider = _epcsNetMessageService.GetEpcsNetVouchProvider(
                                    _providerDirectoryTarget,
                                    _epcsGrantMessage.MessageDataXML.AuthenticationUserName,
                                    _userPrm.PersonUid,
                                    ref _signingInstance, 
                                    Context);

                                prmPanelEpcsPinType.Visible = true;

                                #region Adjust layout to remove Dea panel

                                // Move select pin type panel to the location of the removed control
                                prmPanelEpcsPinType.Location = prmPanelDeaDisclaimer.Location;

                                // Move Dea Panel off screen to remove it from the layout order
                                const int Y_POS = 1000;
                                // The panel is pushed to y = 1000 and hidden so it no longer takes
                                // part in the layout of the visible panels.
                                var xpos = prmPanelDeaDisclaimer.Location.X;
                                prmPanelDeaDisclaimer.Location = new System.Drawing.Point(xpos, Y_POS);
                                prmPanelDeaDisclaimer.Visible = false;

                                // Update Sign button to be under the select pin type panel
                                var yPos = prmPanelEpcsPinType.Location.Y + prmPanelEpcsPinType.Size.Height + 10;
                                // Centres the button under the moved pin panel. With the designer
                                // sizes the panel lands at (5, 225) with height 121 and width 476,
                                // so yPos = 225 + 121 + 10 = 356 and xLocation = 476 / 2 - 132 / 2
                                // = 172.
                                var xLocation = (prmPanelEpcsPinType.Size.Width / 2) - (prmButtonGrantEPCSRights.Size.Width / 2);
                                prmButtonGrantEPCSRights.Location = new System.Drawing.Point(xLocation, yPos);
                                #endregion

                                prmButtonGrantEPCSRights.Visible = true;
                                prmButtonGrantEPCSRights.Enabled = true;
                            }
                            else
                            {
                                _msgEpcsUtils.UpdateWarningBanner(controlWarning, "EPCS Grant Information", "Only an EPCS Provider can grant rights to a provider.");
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    prmRadioButtonHID.Enabled = false;
                    prmRadioButtonUSB.Enabled = false;
                    prmButtonGrantEPCSRights.Visible = false;
                    _msgEpcsUtils.UpdateWarningBanner(controlWarning, "EPCS Grant Error", ex.Message);
                }
            }
            else
            {
                // EPCS gold setup
                // is this provider DrFirst invited?
                ProviderEPCS providerEPCS = new ProviderEPCSFactory(Context).FindObject(_providerDirectoryTarget.ProviderUid);
                // The on-boarding link appears only to the target provider viewing their own
                // message, and only when EPCSGold reports that provider as invited for this NPI.
                if (_providerDirectoryTarget.ProviderUid == PrmApplication.RuntimeContext.CurrentUserGuid && EPCSGold.IsProviderInvited(providerEPCS, _providerDirectoryTarget.NPI))
                {
                    prmLinkLabelPOB.Visible = true;
                }

                // Get the Access Control Administrator / Delegate Administrator status of the logged in user
                UserPRM user = new UserPRMFactory(Context).FindObject(PrmApplication.RuntimeContext.CurrentUserGuid);

                if (user != null)
                {
                    // The access control link appears only for someone other than the target who
                    // is allowed to enable or revoke EPCSGold rights for that provider.
                    if (_providerDirectoryTarget.ProviderUid != PrmApplication.RuntimeContext.CurrentUserGuid)
                    {
                        if (EPCSGold.CanEnableEPCSGold(user, _providerDirectoryTarget.ProviderUid) || EPCSGold.CanRevokeEPCSGold(user, _providerDirectoryTarget.ProviderUid))
                        {
                            prmLinkLabelLogicalAccessControl.Visible = true;
                        }
                    }
                }

                // Reuses the in-house layout as a status view: pin type controls are hidden, the
                // NPI is shown, and the user name box shows the provider's email instead.
                prmLabelExpirationText.Visible = false;
                prmLabelTitle.Text = "Invite was sent for EPCS rights to the following provider:";
                prmLabel1.Visible = false;
                prmLabelEPCSPinType.Visible = false;
                prmLabelNPI.Visible = true;
                prmLabelNPIValue.Visible = true;
                prmRadioButtonHID.Visible = false;
                prmRadioButtonUSB.Visible = false;
                prmRadioButtonTargetHID.Visible = false;
                prmRadioButtonTargetUSB.Visible = false;
                prmPanelDeaDisclaimer.Visible = false;
                prmLabelUserName.Text = "Provider Email:";
                prmTextBoxAuthenticationUserName.Text = _epcsGrantMessage.MessageDataXML.Email;

                // Picks one status sentence: completed if the provider already has EPCSGold
                // rights; ID verified if someone other than the target is viewing and the provider
                // has been ID proofed; otherwise invited, pointing to the email on the message.
                if (EPCSGold.IsProviderEPCSGold(providerEPCS, _providerDirectoryTarget.NPI))
                {
                    prmTextBoxDEA.Text = "Grant EPCS rights for provider has been completed.";
                } else if (user != null && user.PersonUid != _providerDirectoryTarget.ProviderUid && EPCSGold.IsProviderIDProofed(providerEPCS, _providerDirectoryTarget.NPI))
                {
                    prmTextBoxDEA.Text = "Provider has been ID Verified.  Logical Access Control link may be used to complete the Grant EPCS Rights process.";
                }
                else
                {
                    prmTextBoxDEA.Text = "Provider has been invited for EPCS rights.  Provider should check email " + _epcsGrantMessage.MessageDataXML.Email + " for details.";
                }

                // The disclaimer box is reused to show the status sentence, so its agreement
                // checkbox and the sign button stay hidden.
                prmPanelDeaDisclaimer.Visible = true;
                prmCheckBoxAgreeToEpcsRequirements.Visible = false;
                prmButtonGrantEPCSRights.Visible = false;
                // Marks the control as changed for this status view.
                Modified = true;
            }
        }

        /// <summary>
        /// Sets the wording for the two signing states; in any other state the designer text is
        /// left as it was.
        /// </summary>
        private void UpdateViewTitleAndButtonCaption(MessageEpcsSignatureRightsData.EpcsSignatureRightsLifeCycleStates currentState)
        {
            if (currentState == MessageEpcsSignatureRightsData.EpcsSignatureRightsLifeCycleStates.GrantTargetProvider)
            {
                prmLabelTitle.Text = "Accepting EPCS rights to the following provider:";
                prmButtonGrantEPCSRights.Text = "Accept EPCS Rights";
            }
            else if (currentState == MessageEpcsSignatureRightsData.EpcsSignatureRightsLifeCycleStates.GrantVouchProvider)
            {
                prmLabelTitle.Text = "Approving EPCS rights to the following provider:";
                prmButtonGrantEPCSRights.Text = "Approve EPCS Rights";
            }
        }

        /// <summary>
        /// Loads the target provider, the logged-in user's UserPRM and the EPCS facts about both,
        /// all inside one ObjectContextUnloadType scope over the four listed types. Either lookup
        /// may yield null; each flag that depends on a missing object keeps its default of false.
        /// </summary>
        private void LoadMessageData()
        {
            using (new ObjectContextUnloadType(Context, typeof (ProviderDirectory), typeof (Provider), typeof (Person), typeof (ProviderEPCS)))
            {
                _providerDirectoryTarget = new ProviderDirectoryFactory(Context)
                    .FindFirst("ProviderDirectoryUid={0}", _epcsGrantMessage.MessageDataXML.ProviderDirectoryUid);

                _userPrm = new UserPRMFactory(Context).FindFirst("PersonUid={0}",
                                                                 PrmApplication.RuntimeContext.CurrentUserGuid);

                // Compares the target's ProviderUid with the user's PersonUid; if either object is
                // missing the flag is false, so nobody can accept.
                _isReaderOfMessageProviderNeedingEpcs = _userPrm != null &&
                                                        _providerDirectoryTarget != null &&
                                                        _providerDirectoryTarget.ProviderUid ==
                                                        _userPrm.PersonUid;

                if (_providerDirectoryTarget != null)
                {
                    // This lookup filters only by ProviderUid, while the logged-in user's lookup
                    // below also requires Inactive = false.
                    ProviderEPCS providerEpcs = new ProviderEPCSFactory(Context)
                        .FindFirst("ProviderUid={0}", _providerDirectoryTarget.ProviderUid);

                    _doesProviderAlreadyHaveEpcsRights = EPCSNet.IsProviderEPCSLegacy(providerEpcs);
                }

                if (_userPrm != null)
                {
                    ProviderEPCS providerEpcs = new ProviderEPCSFactory(Context)
                        .FindFirst("ProviderUid = {0} and Inactive = false", _userPrm.PersonUid);

                    _isLoggedInUserAnEpcsProvider = EPCSNet.IsProviderEPCSLegacy(providerEpcs);
                }
            }
        }

        /// <summary>
        /// Checks the values the vouch step writes before the message reaches the target provider.
        /// Each failure sets its own banner and returns false at once, so only the first problem is
        /// reported.
        /// </summary>
        private bool AreMessageDataXmlSignatureValuesValid()
        {
            if (string.IsNullOrEmpty(_epcsGrantMessage.MessageDataXML.EpcsSignature))
            {
                _msgEpcsUtils.UpdateWarningBanner(controlWarning, "EPCS Grant Error", "Vouching EPCS Signature is invalid.");
                return false;
            }

            if (_epcsGrantMessage.MessageDataXML.EpcsSignaturePersonUid == Guid.Empty)
            {
                _msgEpcsUtils.UpdateWarningBanner(controlWarning, "EPCS Grant Error", "Vouching EPCS Person Id is invalid.");
                return false;
            }

            // A None pin type is accepted only when the message marks this as the first EPCS
            // provider; in every other case a voucher's pin type must be present.
            if (_epcsGrantMessage.MessageDataXML.EpcsSignaturePinType == MessageEpcsSignatureRightsData.EpcsPinType.None &&
                !_epcsGrantMessage.MessageDataXML.IsFirstProviderEpcs)
            {
                _msgEpcsUtils.UpdateWarningBanner(controlWarning, "EPCS Grant Error", "Vouching EPCS PIN Type is invalid.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Acts only on checking, and then disables the checkbox, so the agreement cannot be
        /// undone. Setting a radio button here fires EpcsPinType_CheckedChanged, which enables the
        /// PIN box; both radios are then locked to the pin type the message requests.
        /// </summary>
        private void prmCheckBoxAgreeToEpcsRequirements_CheckedChanged(object sender, EventArgs e)
        {
            if (prmCheckBoxAgreeToEpcsRequirements.Checked)
            {
                prmPanelEpcsPinType.Visible = true;

                if (_epcsGrantMessage.MessageDataXML.TargetEpcsPinType == MessageEpcsSignatureRightsData.EpcsPinType.HID)
                {
                    prmRadioButtonHID.Checked = true;
                }
                else if (_epcsGrantMessage.MessageDataXML.TargetEpcsPinType == MessageEpcsSignatureRightsData.EpcsPinType.USB)
                {
                    prmRadioButtonUSB.Checked = true;
                }
                prmRadioButtonHID.Enabled = false;
                prmRadioButtonUSB.Enabled = false;
                prmButtonGrantEPCSRights.Visible = true;
                prmButtonGrantEPCSRights.Enabled = true;
                prmCheckBoxAgreeToEpcsRequirements.Enabled = false;
            }
        }

        /// <summary>
        /// Validates in order: a pin type, then a password if its box is enabled, then a PIN if its
        /// box is enabled; each failure warns and returns before any signing. A whitespace-only
        /// entry counts as empty because the text is trimmed.
        /// </summary>
        private void prmButtonGrantEPCSRights_Click(object sender, EventArgs e)
        {
            if (!prmRadioButtonUSB.Checked && !prmRadioButtonHID.Checked)
            {
                MessageBox.Show(ParentForm, "Please select an EPCS PIN Type.", "Grant EPCS Rights", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (prmTextBoxPassword.Enabled && string.IsNullOrEmpty(prmTextBoxPassword.Text.Trim()))
            {
                MessageBox.Show(ParentForm, "Please enter a password.", "Grant EPCS Rights", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                prmTextBoxPassword.Focus();
                return;
            }
            if (prmTextBoxPinCode.Enabled && string.IsNullOrEmpty(prmTextBoxPinCode.Text.Trim()))
            {
                MessageBox.Show(ParentForm, "Please enter PIN code.", "Grant EPCS Rights", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                prmTextBoxPinCode.Focus();
                return;
            }

            try
            {
                // Stays null if the state is neither signing state, in which case neither branch
                // runs and only the finally block acts.
                EpcsNetMessageService.EpcsNetDeviceSignResult result = null;

                if (_epcsGrantMessage.MessageDataXML.CurrentState == MessageEpcsSignatureRightsData.EpcsSignatureRightsLifeCycleStates.GrantTargetProvider)
                {
                    using (new PrmCursor(ParentForm))
                    {
                        // The accept step signs with the pin type the message requests, translated
                        // to the service's enum, not with _selectedPinType, and passes the message
                        // data along with the trimmed password and PIN.
                        result = _epcsNetMessageService.EpcsNetProviderSign(_epcsNetProvider,
                                                                            _msgEpcsUtils.TranslateMessageDataXmlPinType(_epcsGrantMessage.MessageDataXML.TargetEpcsPinType),
                                                                            prmTextBoxPassword.Text.Trim(),
                                                                            prmTextBoxPinCode.Text.Trim(),
                                                                            _epcsGrantMessage.MessageDataXML);
                    }

                    // On failure the service's banner text and error box are shown and the message
                    // state is left unchanged.
                    if (!result.Success)
                    {
                        _msgEpcsUtils.UpdateWarningBanner(controlWarning, result.WarningHeader, result.WarningMessage);
                        MessageBox.Show(ParentForm, result.ErrorMessage, result.ErrorMessageCaption);
                        return;
                    }

                    // Disposing and clearing the provider before moving to GrantDone also lets
                    // SaveData pass on the next save.
                    if (_epcsNetProvider != null)
                    {
                        _epcsNetProvider.Dispose();
                        _epcsNetProvider = null;
                    }

                    _epcsGrantMessage.MessageDataXML.CurrentState =
                        MessageEpcsSignatureRightsData.EpcsSignatureRightsLifeCycleStates.GrantDone;

                    // Post-processing for the target provider runs only after the state has been
                    // set to GrantDone.
                    _epcsNetMessageService.EpcsGrantPostProcessing(_providerDirectoryTarget.ProviderUid, Context);

                    // After confirming, the form's complete handler is invoked directly so the
                    // message is finished without further clicks.
                    MessageBox.Show(ParentForm, "EPCS rights have been successfully granted to " + _epcsGrantMessage.MessageDataXML.ProviderDirectoryProviderName + ".", "Grant EPCS Rights");
                    ((FormMessage) ParentForm)._buttonComplete_Click(this, EventArgs.Empty);
                }
                else if (_epcsGrantMessage.MessageDataXML.CurrentState == MessageEpcsSignatureRightsData.EpcsSignatureRightsLifeCycleStates.GrantVouchProvider)
                {
                    using (new PrmCursor(ParentForm))
                    {
                        // The vouch step signs with the pin type picked on the radio buttons, held
                        // in _selectedPinType.
                        result = _epcsNetMessageService.EpcsNetVouchProviderSign(_epcsNetVouchProvider,
                                                                                _selectedPinType, 
                                                                                prmTextBoxPassword.Text.Trim(),
                                                                                prmTextBoxPinCode.Text.Trim());
                    }

                    if (!result.Success)
                    {
                        _msgEpcsUtils.UpdateWarningBanner(controlWarning, result.WarningHeader, result.WarningMessage);
                        MessageBox.Show(ParentForm, result.ErrorMessage, result.ErrorMessageCaption);
                        return;
                    }

                    if (_epcsNetVouchProvider != null)
                    {
                        _epcsNetVouchProvider.Dispose();
                        _epcsNetVouchProvider = null;
                    }

                    // Stores what AreMessageDataXmlSignatureValuesValid later requires of the
                    // target's load: the signature text, the voucher's PersonUid and a pin type.
                    // With USB checked the type is USB, with HID checked it is HID, and it stays
                    // None only if neither is checked, which the first check in this method
                    // already blocks.
                    _epcsGrantMessage.MessageDataXML.EpcsSignature = result.DigitalSignature.ToString();
                    _epcsGrantMessage.MessageDataXML.EpcsSignaturePersonUid = _userPrm.PersonUid;

                    var pinType = MessageEpcsSignatureRightsData.EpcsPinType.None;
                    if (prmRadioButtonUSB.Checked)
                    {
                        pinType = MessageEpcsSignatureRightsData.EpcsPinType.USB;
                    }
                    if (prmRadioButtonHID.Checked)
                    {
                        pinType = MessageEpcsSignatureRightsData.EpcsPinType.HID;
                    }

                    _epcsGrantMessage.MessageDataXML.EpcsSignaturePinType = pinType;

                    // Hands the message on to the accept step; the next time it is opened by the
                    // target provider, LoadData takes the GrantTargetProvider branch.
                    _epcsGrantMessage.MessageDataXML.CurrentState =
                        MessageEpcsSignatureRightsData.EpcsSignatureRightsLifeCycleStates.GrantTargetProvider;

                    // Reset the users to just the target provider
                    var messageUsers = new MessageUserFactory(Context).Find("MessageUid={0}", _epcsGrantMessage.MessageUid);
                    // Every existing recipient row of this message is deleted and one new row for
                    // the target provider is created, so the forwarded message reaches only that
                    // provider. These changes are made in Context; the method itself never saves
                    // them and ends by pressing the form's accept button.
                    foreach (var muser in messageUsers)
                    {
                        muser.Delete();
                    }

                    var newMessageUser = Context.CreateObject<MessageUser>();
                    newMessageUser.MessageUid = _epcsGrantMessage.MessageUid;
                    newMessageUser.UserUid = _providerDirectoryTarget.ProviderUid;

                    MessageBox.Show(ParentForm, "Your signature approving EPCS rights has been entered.  This message has been forwarded to " + _epcsGrantMessage.MessageDataXML.ProviderDirectoryProviderName + " for completion.", "Approved EPCS Rights");
                    _msgEpcsUtils.EnableFormMessageAcceptButton(this, ParentForm);
                    ((FormMessage)ParentForm).AcceptButton.PerformClick();
                }
            }
            catch (Exception ex)
            {
                // Any exception from signing or post-processing is shown both in the banner and in
                // a message box.
                _msgEpcsUtils.UpdateWarningBanner(controlWarning, "EPCS Grant Error", ex.Message);
                MessageBox.Show(ParentForm, ex.Message, "EPCS Grant Device Error");
            }
            finally
            {
                // Runs after every attempt. The vouch object is only created in the vouch branch
                // of LoadData, so in the accept step all inputs are locked after each attempt; in
                // the vouch step they stay usable until a successful sign clears the vouch object.
                if (_epcsNetVouchProvider == null)
                {
                    prmRadioButtonUSB.Enabled = false;
                    prmRadioButtonHID.Enabled = false;
                    prmTextBoxPassword.Enabled = false;
                    prmTextBoxPinCode.Enabled = false;
                    prmCheckBoxAgreeToEpcsRequirements.Enabled = false;
                    prmButtonGrantEPCSRights.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Shared by both radio buttons, so one change of choice fires it twice, once for the
        /// button turning off and once for the one turning on. Each call clears both entries,
        /// enables the PIN box and disables the password box, then reapplies the state of whichever
        /// button is now checked.
        /// </summary>
        private void EpcsPinType_CheckedChanged(object sender, EventArgs e)
        {
            prmTextBoxPassword.Text = string.Empty;
            prmTextBoxPassword.Enabled = false;
            prmTextBoxPassword.ReadOnly = true;

            prmTextBoxPinCode.Text = string.Empty;
            prmTextBoxPinCode.Enabled = true;
            prmTextBoxPinCode.ReadOnly = false;

            _selectedPinType = AppService.Core.Models.EPCS.PinTypeEnum.None;

            if (prmRadioButtonUSB.Checked)
            {
                // For USB, the password box is enabled according to the first object that exists:
                // the accept-step provider, then the vouch provider, and true when neither exists.
                // For example, in the vouch step with no accept-step provider, the vouch
                // provider's DeviceHasPassword answer decides.
                prmTextBoxPassword.Enabled = _epcsNetProvider?.DeviceHasPassword(AppService.Core.Models.EPCS.PinTypeEnum.USBTokenInPerson) ?? _epcsNetVouchProvider?.DeviceHasPassword(AppService.Core.Models.EPCS.PinTypeEnum.USBTokenInPerson) ?? true;
                prmTextBoxPassword.ReadOnly = false;
                _selectedPinType = AppService.Core.Models.EPCS.PinTypeEnum.USBTokenInPerson;
            }
            else if (prmRadioButtonHID.Checked)
            {
                _selectedPinType = AppService.Core.Models.EPCS.PinTypeEnum.ERXKeyFobInPerson;
            }

            // Re-enables the sign button, which the finally block of the sign handler or an
            // earlier state may have disabled.
            prmButtonGrantEPCSRights.Enabled = true;
            _msgEpcsUtils.EnableFormMessageAcceptButton(this, ParentForm);
        }

        /// <summary>
        /// Characters that ValidKeyPressCharacter rejects are swallowed by marking the key as
        /// handled; every key press, accepted or not, re-evaluates the form's accept button.
        /// </summary>
        private void prmTextBoxPassword_TextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(_msgEpcsUtils.ValidKeyPressCharacter(e.KeyChar)))
            {
                e.Handled = true;
            }
            _msgEpcsUtils.EnableFormMessageAcceptButton(this, ParentForm);
        }

        /// <summary>
        /// Same filtering as the password box, applied to the PIN.
        /// </summary>
        private void prmTextBoxPinCode_TextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(_msgEpcsUtils.ValidKeyPressCharacter(e.KeyChar)))
            {
                e.Handled = true;
            }
            _msgEpcsUtils.EnableFormMessageAcceptButton(this, ParentForm);
        }

        /// <summary>
        /// Answers the form's completion request: DFG messages may always be completed here, and
        /// every other message is checked by the helper against the GrantDone state.
        /// </summary>
        public bool ControlMessageEPCSGrantRequest_MessageCompleted(object sender, EventArgs e)
        {
            // Messages that are imported from the service already have been completed
            if (_epcsGrantMessage.MessageDataXML.TargetEpcsPinType == MessageEpcsSignatureRightsData.EpcsPinType.DFG)
            {
                return true;
            }

            return _msgEpcsUtils.CanUserCompleteEpcsMessage(_epcsGrantMessage.MessageDataXML.Action, _epcsGrantMessage.MessageDataXML.CurrentState,
                MessageEpcsSignatureRightsData.EpcsSignatureRightsLifeCycleStates.GrantDone, ParentForm);
        }

        /// <summary>
        /// Logs into the EPCSGold on-boarding area for the logged-in user and the target provider,
        /// then shows the returned page in a modal browser dialog. After the dialog closes,
        /// LoadData runs again so the status view shows any change; failures show the inner
        /// exception's text when there is one.
        /// </summary>
        private void prmLinkLabelPOB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                UserPRM user = new UserPRMFactory(Context).FindObject(
                 PrmApplication.RuntimeContext.CurrentUserGuid);
                ProviderDirectory pd = new ProviderDirectoryFactory(Context).FindObject(_providerDirectoryTarget.ProviderDirectoryUid);
                string username = string.Empty, machinename = string.Empty;
                ControlFindDatabase.GetLoggedOnUser(out username, out machinename);
                var domain = PrmApplication.ApplicationContext.UserCredentials.Domain;
                var workStation = Environment.MachineName;
                var epcsGold = new EPCSGold(PrmApplication.RuntimeContext.Server, new CorepointClientUtil(), PrmApplication.RuntimeContext.CustomerNumber, username, domain, workStation);
                EpcsUIResponse result = epcsGold.POBLogin(user, pd, false);
                // Appends the target's NPI as a query value, choosing the separator from the URL:
                // one with no "?" gets "?npi=" followed by the NPI, and one that already has a
                // query gets "&npi=" followed by it.
                result.URL += (result.URL.Contains("?") ? "&" : "?") + "npi=" + _providerDirectoryTarget.NPI;
                var control = new ControlDesktopChromeBrowserEPCSGold();
                using (FormClose form = new FormClose("My Desktop", control))
                {
                    control.SetAPIEnum(ControlDesktopChromeBrowserEPCSGold.UI_API_ENUM.UiLaunchPrescriberAreaRequest, result);
                    // The dialog is told not to notify the business object when it saves.
                    form.NotifyBusinessObjectOnSave = false;
                    form.ShowDialog();
                    LoadData();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ParentForm, "Prescriber On-Boarding Login failed: " + (ex.InnerException != null ? ex.InnerException.Message : ex.Message), "EPCS Prescriber On-Boarding Login");
            }
        }

        /// <summary>
        /// Same flow as the on-boarding link, but asks EPCSGold for the logical access control page
        /// for the target provider and NPI, with no NPI added to the URL here.
        /// </summary>
        private void prmLinkLabelLogicalAccessControl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                UserPRM user = new UserPRMFactory(Context).FindObject(
                PrmApplication.RuntimeContext.CurrentUserGuid);
                ProviderDirectory pd = new ProviderDirectoryFactory(Context).FindObject(_providerDirectoryTarget.ProviderDirectoryUid);
                string username = string.Empty, machinename = string.Empty;
                ControlFindDatabase.GetLoggedOnUser(out username, out machinename);
                var domain = PrmApplication.ApplicationContext.UserCredentials.Domain;
                var workStation = Environment.MachineName;
                var epcsGold = new EPCSGold(PrmApplication.RuntimeContext.Server, new CorepointClientUtil(), PrmApplication.RuntimeContext.CustomerNumber, username, domain, workStation);
                EpcsUIResponse result = epcsGold.LogicalAccessControl(user, _providerDirectoryTarget, _providerDirectoryTarget.NPI, false);
                var control = new ControlDesktopChromeBrowserEPCSGold();
                using (FormClose form = new FormClose("My Desktop", control))
                {
                    control.SetAPIEnum(ControlDesktopChromeBrowserEPCSGold.UI_API_ENUM.UiLaunchPrescriberAreaRequest, result);
                    form.NotifyBusinessObjectOnSave = false;
                    form.ShowDialog();
                    LoadData();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ParentForm, "Logical Access Control failed: " + (ex.InnerException != null ? ex.InnerException.Message : ex.Message), "EPCS Logical Access Control");
            }
        }
    }
}
