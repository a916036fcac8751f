/*
 * Loads an appointment into the edit control and keeps its state in step with the appointment.
 * InitDOControl takes the Appointment from the data object and records the provider and patient as
 * they stood at load. LoadData then enables, disables, shows or hides fields depending on whether
 * the appointment is new and on its schedule type, adds filter context to the find controls, calls
 * base.LoadData, and runs the loaders for recalls, referral source, rooms and telehealth
 * participants. SetProviderNonParticipating checks the patient's primary insurance in the
 * background and caches the result in providerNonParticipating. ProviderNonParticipation later
 * reads that cached result, together with the initial uids, to decide whether to block the action.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Scheduler;
using cyviRix.FrameworkBO.Interfaces.InviteToCall;
using Prm.Client.UtilityLibrary;
using cyviRix.Framework.Audit;
using AppService.Core.Models.InviteToCall;
using Neo.Framework;
using Neo.Core;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CommunicationPreferences;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
    public partial class ControlAppointment : PrmDOUserControl
    {
        /// <summary>
        /// Creates the communication preference mapping from the patient's person only on the first
        /// click that finds none, then shows the dialog with that object.
        /// </summary>
        private void PrmButtonCommunicationPreferences_Click(object sender, EventArgs e)
        {
            //This happens when there is no data for the Comm Pref so we need to create it.
            if (_personForConnect == null)
            {
                // The mapped object is kept in the field, so later clicks reuse it and keep any
                // edits made in the dialog.
                _personForConnect = ControlCommunicationPreferenceHelper.MapToPersonForConnect(_appointment.Patient.Person);
            }

            ControlCommunicationPreferenceHelper.ShowDialog(_personForConnect, false);
        }

        /// <summary>
        /// Runs before LoadData and fills the fields LoadData and ProviderNonParticipation rely on,
        /// namely _appointment and the initial provider and patient uids.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            base.InitDOControl(dataObjectParm);

            // The cast throws InvalidCastException if the data object's GO is not an Appointment.
            _appointment = (Appointment)DataObject.GO;
            // Records the calendar shown at load so later calendar changes can be compared against
            // it.
            lastAlertedCalendarUid = _appointment.CalendarUid;

            // When the appointment locks its financial center, the financial center find is
            // read-only from the start, before LoadData runs.
            _findFinancialCenter.Enabled = !_appointment.LockFinancialCenter; // CA-4884 Filter Financial Centre by Calendar 
            AttachAppointmentUpdateHandler();

            // RCM Appointment Confirmation Info - CA-6164
            _findTextConfirmationCall.ControlContext.Add("ListType", "IVRCCStatus");
            // Confirmation controls start visible; LoadData hides them for Event, BlockingEvent
            // and GroupVisit appointments.
            SetConfirmationCallControlVisibility(true);

            // Only an empty status is defaulted to confirmed, so a status that is already stored
            // is kept.
            if (AppointmentConfirmationEnabled && _appointment.CallConfirmStatusUid == Guid.Empty)
            {
                _appointment.CallConfirmStatusUid = SystemGuid.AppointmentCallStatusConfirmed;
            }

            // Determine if the appointment is in the middle of being copied
            isCopy = (!string.IsNullOrEmpty(_appointment.Notes)) && _appointment.Notes.EndsWith("(copy in progress)");

            // CA-52088: Non-Participating Provider for Insurance is validated when the Confirm Appt is executed, not when the appt is created.
            // Setting up validation checks before other fields can be touched.
            if (_appointment.BillingProviderUid != Guid.Empty || _appointment.ProviderUid != Guid.Empty)
            {
                // Billing provider wins over provider: with an empty billing provider and provider
                // P, the initial provider is P; with both set, the billing provider is used.
                _initialProviderUid = _appointment.BillingProviderUid != Guid.Empty ? _appointment.BillingProviderUid : _appointment.ProviderUid;
            }

            // These initial values are what ProviderNonParticipation compares against to decide
            // whether provider or patient changed since load.
            if (_appointment.PatientUid != Guid.Empty)
            {
                _initialPatientUid = _appointment.PatientUid;
            }

            if (_appointment != null && _appointment.RowState != DataRowState.Added && _initialProviderUid == Guid.Empty && _initialPatientUid == Guid.Empty)
            {
                _initialProviderUid = _appointment.BillingProviderUid != Guid.Empty ? _appointment.BillingProviderUid : _appointment.ProviderUid;
                _initialPatientUid = _appointment.PatientUid;
            }

            // Also called again near the end of LoadData, after the bound data is in place.
            SetPhoneToPrefered();
        }

        /// <summary>
        /// Sets the form state for new versus existing appointments and for each schedule type,
        /// then binds the data and runs the dependent loaders. Its order matters: context entries
        /// go on the find controls before base.LoadData, and Modified is reset only after binding
        /// and sizing.
        /// </summary>
        public override void LoadData()
        {
            // Check the financial center to see if it still valid (case 6703)
            if ( _appointment.RowState == DataRowState.Added
                && _appointment.FinancialCenterUid != Guid.Empty
                && FinancialCenter.IsFinancialCenterInactive(DataObject.Context, _appointment.FinancialCenterUid))
            {
                // Only new rows lose an inactive financial center, so saved appointments keep the
                // center they were booked with.
                _appointment.FinancialCenterUid = Guid.Empty;
            }

            // Set the expand parent container for the text box usercontrol
            textNote.ExpandButtonControlToFill = this.Parent.Parent.Parent;

            // WTL disabled for non-scheduled Appts, since adding an Appt to a WTL inserts the record into the RelApptWaitingList table and a new Appt is not available to link to yet
            if (_appointment.PatientUid == Guid.Empty)
            {
                findWaitingList.Enabled = false;
            }
            else // Patient has already been selected
            {
                findWaitingList.Enabled = true;
            }

            // A new appointment lets the user pick a patient and hides status, because a status
            // only applies once the appointment exists.
            if (IsNewAppointment == true)
            {
                findPatient.Enabled = true;
                findPatient.Required = true;
                findApptStatus.Visible = false;
                findApptStatus.Label.Visible = false;
                findApptStatus.Enabled = false;
                findApptStatus.Label.Enabled = false;
            }
            else
            {
                // For an existing appointment the patient is fixed, the waiting list cannot be
                // changed and a status is required.
                findPatient.ReadOnly = true;
                buttonWaitingList.Enabled = false;
                findWaitingList.Enabled = false;
                findApptStatus.Required = true;

                // Check the type of schedule, if Appointment, see if they can edit them, else only the appropriate
                switch (_appointment.ScheduleType)
                {
                    // An Event has no patient or billing context, so every patient, provider,
                    // type, site, phone, referral and recall control is disabled and hidden.
                    case Appointment.ScheduleTypes.Event:
                        _buttonFindApptSlot.Enabled = false;
                        findApptType.Label.Enabled = false;
                        findApptType.Enabled = false;
                        findProvider.Label.Enabled = false;
                        findProvider.Enabled = false;
                        findBillingProvider.Label.Enabled = false;
                        findBillingProvider.Enabled = false;
                        findPatient.Label.Enabled = false;
                        findPatient.Enabled = false;
                        buttonWaitingList.Enabled = false;
                        findWaitingList.Label.Enabled = false;
                        findWaitingList.Enabled = false;
                        _groupBoxPatientInfor.Enabled = false;
                        _findFinancialCenter.Enabled = false;
                        findServiceSite.Enabled = false;
                        controlPhoneSms.Enabled = false;
                        _controlPatientCaseReferral.Enabled = false;
                        _labelPhone.Enabled = false;
                        _labelPhoneType.Enabled = false;
                        findPatientRecall.Enabled = false;
                        labelPatientRecall.Enabled = false;

                        _buttonFindApptSlot.Visible = false;
                        findApptType.Label.Visible = false;
                        findApptType.Visible = false;
                        findProvider.Label.Visible = false;
                        findProvider.Visible = false;
                        findBillingProvider.Label.Visible = false;
                        findBillingProvider.Visible = false;
                        findPatient.Label.Visible = false;
                        findPatient.Visible = false;
                        buttonWaitingList.Visible = false;
                        findWaitingList.Label.Visible = false;
                        findWaitingList.Visible = false;
                        _groupBoxPatientInfor.Visible = false;
                        _findFinancialCenter.Visible = false;
                        findServiceSite.Visible = false;
                        controlPhoneSms.Visible = false;
                        _controlPatientCaseReferral.Visible = false;
                        _labelPhone.Visible = false;
                        _labelPhoneType.Visible = false;
                        findPatientRecall.Visible = false;
                        labelPatientRecall.Visible = false;

                        // Additionally hide the affiliate confirmation event
                        SetConfirmationCallControlVisibility(false);

                        break;
                    // BlockingEvent is like Event, but the appointment type stays in use and gets
                    // the Blocking context entry. The patient info group box is left as it was.
                    case Appointment.ScheduleTypes.BlockingEvent:
                        _buttonFindApptSlot.Enabled = false;
                        findProvider.Label.Enabled = false;
                        findProvider.Enabled = false;
                        findBillingProvider.Label.Enabled = false;
                        findBillingProvider.Enabled = false;
                        findApptType.ControlContext.Add("Blocking", true);
                        _buttonFindApptSlot.Enabled = false;
                        findPatient.Label.Enabled = false;
                        findPatient.Enabled = false;
                        buttonWaitingList.Enabled = false;
                        findWaitingList.Label.Enabled = false;
                        findWaitingList.Enabled = false;
                        _findFinancialCenter.Enabled = false;
                        findServiceSite.Enabled = false;
                        controlPhoneSms.Enabled = false;
                        _controlPatientCaseReferral.Enabled = false;
                        _labelPhone.Enabled = false;
                        _labelPhoneType.Enabled = false;
                        findPatientRecall.Enabled = false;
                        labelPatientRecall.Enabled = false;

                        _buttonFindApptSlot.Visible = false;
                        findProvider.Label.Visible = false;
                        findProvider.Visible = false;
                        findBillingProvider.Label.Visible = false;
                        findBillingProvider.Visible = false;
                        _buttonFindApptSlot.Visible = false;
                        findPatient.Label.Visible = false;
                        findPatient.Visible = false;
                        buttonWaitingList.Visible = false;
                        findWaitingList.Label.Visible = false;
                        findWaitingList.Visible = false;
                        _findFinancialCenter.Visible = false;
                        findServiceSite.Visible = false;
                        controlPhoneSms.Visible = false;
                        _controlPatientCaseReferral.Visible = false;
                        _labelPhone.Visible = false;
                        _labelPhoneType.Visible = false;
                        findPatientRecall.Visible = false;
                        labelPatientRecall.Visible = false;

                        // Additionally hide the affiliate confirmation event
                        SetConfirmationCallControlVisibility(false);

                        break;
                    // A GroupVisit keeps slot search and both provider fields usable and hides the
                    // single-patient fields. The appointment type find is filtered by the
                    // GroupVisit context entry.
                    case Appointment.ScheduleTypes.GroupVisit:
                        _buttonFindApptSlot.Enabled = true;
                        findProvider.Label.Enabled = true;
                        findProvider.Enabled = true;
                        findBillingProvider.Label.Enabled = true;
                        findBillingProvider.Enabled = true;
                        findPatient.Label.Enabled = false;
                        findPatient.Enabled = false;
                        buttonWaitingList.Enabled = false;
                        findWaitingList.Label.Enabled = false;
                        findWaitingList.Enabled = false;
                        _findFinancialCenter.Enabled = false;
                        findServiceSite.Enabled = false;
                        controlPhoneSms.Enabled = false;
                        _controlPatientCaseReferral.Enabled = false;
                        _labelPhone.Enabled = false;
                        _labelPhoneType.Enabled = false;
                        _groupBoxPatientInfor.Enabled = false;
                        findPatientRecall.Enabled = false;
                        labelPatientRecall.Enabled = false;

                        _buttonFindApptSlot.Visible = true;
                        findProvider.Label.Visible = true;
                        findProvider.Visible = true;
                        findBillingProvider.Label.Visible = true;
                        findBillingProvider.Visible = true;
                        findPatient.Label.Visible = false;
                        findPatient.Visible = false;
                        buttonWaitingList.Visible = false;
                        findWaitingList.Label.Visible = false;
                        findWaitingList.Visible = false;
                        _findFinancialCenter.Visible = false;
                        findServiceSite.Visible = false;
                        controlPhoneSms.Visible = false;
                        _controlPatientCaseReferral.Visible = false;
                        _labelPhone.Visible = false;
                        _labelPhoneType.Visible = false;
                        _groupBoxPatientInfor.Visible = false;
                        findPatientRecall.Visible = false;
                        labelPatientRecall.Visible = false;

                        //Context to filter appointment types by group visits 
                        findApptType.ControlContext.Add("GroupVisit", true);

                        // Additionally hide the affiliate confirmation event
                        SetConfirmationCallControlVisibility(false);

                        // Any other schedule type, such as PatientVisit, keeps the settings from
                        // the existing-appointment branch above.
                        break;
                }
            }

            // The "d" format is the short date pattern of the current culture.
            _findDateAppt.Text = _appointment.StartDateTime.ToString("d");
            setCheckinDischargeTimeLabels();

            // Both provider finds get the same IsActiveUser and Inactive context entries before
            // binding.
            findProvider.ControlContext.Add("IsActiveUser", false, true, false);
            findProvider.ControlContext.Add("Inactive", false, true, false);

            findBillingProvider.ControlContext.Add("IsActiveUser", false, true, false);
            findBillingProvider.ControlContext.Add("Inactive", false, true, false);

            // Display the waiting list name
            ViewAppointmentInformation vai = _appointment.Context.GetLocalObject<ViewAppointmentInformation>(_appointment.AppointmentUid);
            // The waiting list is shown only when a local appointment information view exists for
            // this uid and names a waiting list.
            if (vai != null)
            {
                if (vai.WaitingListUid != Guid.Empty)
                {
                    findWaitingList.LoadData(vai.WaitingListUid, vai.WaitingList);
                }
            }

            // Runs after the find controls have their context entries, so binding uses those
            // filters.
            base.LoadData();

            LoadResourceCalendar();
            SetApptLength();

            // The appointment itself is added to the type find's context only after binding and
            // setting the length.
            findApptType.ControlContext.Add("Appointment", _appointment);

            _timePickerStart.SaveWhenModified = true;
            _timePickerEnd.SaveWhenModified = true;

            // Reset our modified flag
            Modified = false;

            // Starts the asynchronous insurance check and returns before it completes; the result
            // arrives later on the UI thread.
            SetProviderNonParticipating();

            if(_appointment.Calendar != null)
            {
                // If the calendar's template day for the start date names a provider, that
                // provider replaces the bound one. The selection handler is called by hand so the
                // dependent updates run.
                var ctd = _appointment.Calendar.CalendarUtilities.GetCalendarTemplateDay(_appointment.StartDateTime.Date);
                if (ctd != null && ctd.ProviderUid != Guid.Empty)
                {
                    findProvider.LoadData(ctd.ProviderUid);
                    findProvider_SelectionChanged(this, EventArgs.Empty);
                }
            }

            // Cleared after loading, so only later changes can set it again.
            _appointment.GenerateDownloadRequest = false;
            SetPhoneToPrefered();
            SetTimeZone();

            LoadPatientRecall();

            LoadReferralSource();

            SetNetworkStatusWarning();

            ManageTelemedicineEncounterIndicator();

            SetRoomFindContext();
            LoadTelehealthParticipants();

            // Patient visits show the confirmation controls again, in case an earlier step hid
            // them.
            if (_appointment.ScheduleType == Appointment.ScheduleTypes.PatientVisit)
            {
                SetConfirmationCallControlVisibility(true);
            }
        }

        /// <summary>
        /// Rebuilds the list from the participant helper. A null or empty result leaves the list
        /// empty because it is cleared first.
        /// </summary>
        private void UpdateListBoxParticipants()
        {
            this.prmListBoxParticipants.Items.Clear();

            var invitees = _inviteToCallAppointmentParticipants.Getparticipants();

            if (invitees == null || !invitees.Any())
                return;

            invitees.ForEach(x => this.prmListBoxParticipants.Items.Add(x));
        }

        /// <summary>
        /// The participant helper is created once per control with the appointment uid and then
        /// reused. The list, the panel visibility and the room values are refreshed on each call.
        /// </summary>
        public void LoadTelehealthParticipants()
        {
            var inviteToCallService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IInviteToCallService>();

            if (_inviteToCallAppointmentParticipants == null)
                _inviteToCallAppointmentParticipants = new InviteToCallAppointmentParticipants(ParentDOForm.ObjectContext, _appointment.AppointmentUid, inviteToCallService, DesignMode);

            UpdateListBoxParticipants();

            prmPanelInvites.Visible = IsInviteVisible();

            // The room values are pushed on every call, so the helper follows the current room
            // selection.
            _inviteToCallAppointmentParticipants.CurrentRoom = _appointment.Room;
            _inviteToCallAppointmentParticipants.ViewFindRoomUid = _findTextRoom.SelectedGuid;
        }

        /// <summary>
        /// Removes the ServiceSiteUid entry first so the room find never holds a stale or duplicate
        /// value. It is added back only when a service site is selected, using the appointment's
        /// ServiceSiteUid.
        /// </summary>
        private void SetRoomFindContext()
        {
            _findTextRoom.FindDBAccess.ControlContext.Remove("ServiceSiteUid");

            if (findServiceSite.SelectedGuid != Guid.Empty)
            {
                _findTextRoom.FindDBAccess.ControlContext.Add("ServiceSiteUid", _appointment.ServiceSiteUid);
            }
        }

        /// <summary>
        /// Only a new appointment for an already chosen patient inherits the patient's referral
        /// source; existing appointments keep their bound value.
        /// </summary>
        private void LoadReferralSource()
        {
            //For new appointment to existing patient, load patient referral source to the referral source find control.
            if (_appointment.RowState == DataRowState.Added && _appointment.PatientUid != Guid.Empty)
            {
                findTextControlReferralSrc.LoadData(_appointment.Patient.ReferralSrcUid);
            }
        }

        /// <summary>
        /// Sets the recall find's filter context, fetches the recalls once, and derives from them
        /// the check icon and the preselected recalls.
        /// </summary>
        private void LoadPatientRecall()
        {
            // IsSatisfied is passed with the same extra arguments pattern used for the provider
            // context entries.
            findPatientRecall.ControlContext.Add("PatientUid", _appointment.PatientUid);
            findPatientRecall.ControlContext.Add("AppointmentUid", _appointment.AppointmentUid);
            findPatientRecall.ControlContext.Add("IsSatisfied",false,true,true);
            PatientRecallFactory recallFactory = new PatientRecallFactory(DataObject.Context);

            //cache recall data which can be shared by following three
            IEntityObjectList<PatientRecall> list = recallFactory.Find("PatientUid={0} AND (DateSatisfied={1} OR AppointmentUid={2}) AND (AppointmentUid={1} OR AppointmentUid={2})", _appointment.PatientUid, null, _appointment.AppointmentUid); //CH-33227

            // The single query returns recalls for this patient that are unsatisfied or linked to
            // this appointment, and whose appointment is empty or this one. This subset keeps
            // those that are unlinked and unsatisfied. For example, an unsatisfied recall linked
            // to another appointment is excluded by the query.
            IEntityObjectList<PatientRecall> pendingList = list.Find("AppointmentUid=null AND DateSatisfied=null");
            // These are the recalls already linked to this appointment, and they are shown as
            // selected.
            IEntityObjectList<PatientRecall> boundList = list.Find("AppointmentUid={0}", _appointment.AppointmentUid);

            //SR CR support  for satisfying recall
            findPatientRecall.ShowCheckIcon = pendingList.Count > 0;

            // With no linked recalls the find keeps its empty selection.
            if (boundList.Count > 0)
            {
                // Copies each linked recall's uid into an array in list order for LoadData.
                Guid[] boundGuids = new Guid[boundList.Count];

                for (Int32 i = 0; i < boundList.Count; i ++)
                {
                    boundGuids[i] = boundList[i].PatientRecallUid;
                }

                findPatientRecall.LoadData(boundGuids);
            }
        }

        /// <summary>
        /// Load provider defaults as needed.
        /// </summary>
        private void LoadProviderDefaults()
        {
            // A new appointment defaults the provider to the current user and derives the billing
            // provider from that user. An existing one shows the stored provider and billing
            // provider.
            if (IsNewAppointment)
            {
                findProvider.LoadData(PrmApplication.RuntimeContext.CurrentUserGuid);
                findProvider.SelectedGuid = PrmApplication.RuntimeContext.CurrentUserGuid;
                // Get the default billing provider on new appointment.
                LoadDefaultBillingProvider(PrmApplication.RuntimeContext.CurrentUserGuid);
            }
            else
            {
                findProvider.LoadData(_appointment.ProviderUid);
                findBillingProvider.LoadData(_appointment.BillingProviderUid);
            }
        }

        /// <summary>
        /// Looks up the Provider record for the person uid and returns early if there is none. A
        /// billing provider the user already selected is never overwritten.
        /// </summary>
        private void LoadDefaultBillingProvider(Guid providerUid)
        {
            var provider = new ProviderFactory(_appointment.Context).FindFirst("PersonUid = {0}", providerUid);
            if (provider == null)
            {
                return;
            }

            // Example: provider P with default billing provider B selects B; if P has no default,
            // P itself becomes the billing provider.
            if (findBillingProvider.SelectedGuid == Guid.Empty)
            {
                var defaultBillingProviderUid = provider.DefaultBillingProviderUid;
                if (defaultBillingProviderUid != Guid.Empty)
                {
                    findBillingProvider.LoadData(defaultBillingProviderUid);
                    findBillingProvider.SelectedGuid = defaultBillingProviderUid;
                }
                else
                {
                    findBillingProvider.LoadData(providerUid);
                    findBillingProvider.SelectedGuid = providerUid;
                }
            }
        }

        /// <summary>
        /// The flag inSetProviderNonParticipating keeps a second check from starting while one is
        /// running. Each exit path of the continuations clears it.
        /// </summary>
        private void SetProviderNonParticipating()
        {
            // CA-52088: Non-Participating Provider for Insurance is validated when the Confirm Appt is executed, not when the appt is created.
            if (inSetProviderNonParticipating) { return; }

            Guid patientUid = _appointment.PatientUid;
            // Uses the same billing-over-provider rule as InitDOControl, so the check matches the
            // initial uid comparison.
            Guid providerUid = _appointment.BillingProviderUid != Guid.Empty ? _appointment.BillingProviderUid : _appointment.ProviderUid;
            Guid accountUid = _appointment.AccountUid;
            // The parent edit control holds the warning list; it can be null when this control is
            // not hosted in one.
            ControlAppointmentEdit cae = cyviRix.Prm.Client.UI.BaseControls.ControlUtility.FindParentControl<ControlAppointmentEdit>(this);

            if (cae != null)
            {
                // The previous insurance warning is removed before checking, so a changed provider
                // or patient does not leave a stale warning.
                cae.RemoveAppointmentWarning("AppointmentInsurance");
            }

            // Without both a patient and a provider there is nothing to check, and the cached
            // result is cleared.
            if (patientUid == Guid.Empty || providerUid == Guid.Empty)
            {
                providerNonParticipating = null;
                return;
            }

            // Set only after the synchronous exits, so those exits never leave the guard stuck on.
            inSetProviderNonParticipating = true;

            // Both continuations run on the synchronization context captured here, so they may
            // touch controls and fields directly.
            _appointment.Patient
                .GetPrimaryInsuranceAsync(accountUid)
                .ContinueWith(
                    t =>
                    {
                        // A failed insurance lookup is reported through ExceptionUI and treated as
                        // unknown, which means null.
                        if (ExceptionUI.HandleTaskException(t, true))
                        {
                            providerNonParticipating = null;
                            inSetProviderNonParticipating = false;
                            return;
                        }

                        var vpi = t.Result;
                        // With no primary insurance or no carrier, participation cannot apply and
                        // the result is cleared.
                        if (vpi == null || vpi.InsuranceCarrierUid == Guid.Empty)
                        {
                            providerNonParticipating = null;
                            inSetProviderNonParticipating = false;
                            return;
                        }

                        // Only the existence of an exclusion row for this provider and carrier
                        // matters, so at most one row is fetched.
                        FetchSpecification fs = new FetchSpecification(typeof(RelInsuranceCarrierProviderExclusion));
                        fs.Qualifier = Qualifier.Format("ProviderUid = {0} and CorporationUid = {1}", providerUid, vpi.InsuranceCarrierUid);
                        fs.FetchLimit = 1;

                        ((IObjectContextAsync)_appointment.Context).GetObjectAsync<RelInsuranceCarrierProviderExclusion>(fs).ContinueWith(
                            t1 =>
                            {
                                // A failed exclusion lookup likewise clears the result and
                                // releases the guard.
                                if (ExceptionUI.HandleTaskException(t1, true))
                                {
                                    providerNonParticipating = null;
                                    inSetProviderNonParticipating = false;
                                    return;
                                }

                                // A result object is created whether or not an exclusion exists,
                                // carrying the names used in the warning and in the later prompt.
                                providerNonParticipating = new ProviderNonParticipating();
                                providerNonParticipating.ProviderName = _appointment.Context.GetObjectFromTable<Person>(providerUid).Name;
                                providerNonParticipating.InsuranceCarrierName = vpi.InsuranceCarrierName;

                                // A found exclusion row marks the provider as non-participating
                                // and adds a warning to the parent edit control.
                                if (t1.Result != null) // a record was found indicating the provider has been excluded from working with this carrier
                                {
                                    providerNonParticipating.IsProviderNonParticipating = true;
                                    // CA-64495
                                    cae.AddAppointmentWarning("AppointmentInsurance", string.Format("The selected provider does not participate with the patient's primary insurance payer ({0} - {1}).", providerNonParticipating.ProviderName, providerNonParticipating.InsuranceCarrierName));
                                }
                                else
                                {
                                    providerNonParticipating.IsProviderNonParticipating = false;
                                }

                                // Released only here on the success path, after the result and any
                                // warning are in place.
                                inSetProviderNonParticipating = false;
                            },
                            TaskScheduler.FromCurrentSynchronizationContext());
                    },
                    TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Returns true to stop the calling action and false to let it continue. It relies on the
        /// cached result from SetProviderNonParticipating, so a check that has not finished yet
        /// counts as participating.
        /// </summary>
        private bool ProviderNonParticipation()
        {
            // CA-52088: Non-Participating Provider for Insurance is validated when the Confirm Appt is executed, not when the appt is created.
            if (providerNonParticipating == null || !providerNonParticipating.IsProviderNonParticipating) { return false; }

            // Same billing-over-provider rule as the initial uid capture, so an unchanged
            // appointment compares equal.
            Guid providerUid = _appointment.BillingProviderUid != Guid.Empty ? _appointment.BillingProviderUid : _appointment.ProviderUid;

            // if the data has not changed, let the action complete
            if (_appointment.RowState != DataRowState.Added && _initialProviderUid == providerUid && _initialPatientUid == _appointment.PatientUid)
            {
                // An existing appointment whose provider and patient match their loaded values is
                // let through without asking again.
                return false;
            }

            cyviRix.FrameworkBO.Interfaces.ISecurityAccessControl obj = PrmApplication.ApplicationContext.SecurityAccessControl;

            // A user without the override right is blocked without a prompt. Otherwise the user
            // must answer Yes to continue, and No blocks the action.
            if (!obj.ValidateAllowAccess(null, "OverrideInsuranceCarrierProviderExclusion", true)
                || MessageBox.Show(
                        string.Format(
                            "The selected provider does not participate with the patient's primary insurance payer ({0} - {1}).\r Ok to allow this Provider?",
                            providerNonParticipating.ProviderName,
                            providerNonParticipating.InsuranceCarrierName),
                        "Select Provider Warning",
                        MessageBoxButtons.YesNo) == DialogResult.No)
            {
                // Focus goes to the field that decided the provider: billing provider if set,
                // otherwise provider.
                if (findBillingProvider.SelectedGuid != Guid.Empty)
                {
                    findBillingProvider.Focus();
                }
                else
                {
                    findProvider.Focus();
                }

                return true;
            }

            // audit here that the override was allowed
            StringBuilder sb = new StringBuilder();
            // Reaching this point means the override was accepted, so the approving user's name is
            // written to the security audit under the patient.
            sb.AppendFormat("Appointment for Non-Participating Provider for Insurance Payer was allowed by {0}.",cyviRix.Prm.Client.Data.PrmApplication.ApplicationContext.CurrentUser.Name);
            Auditing.WriteAudit(sb.ToString(), "security", _appointment.PatientUid);

            return false;
        }
    }
}
