/*
 * Shows an account's enrollment and demographics submission buttons on a form's top toolbar panel
 * and keeps their icons in step with the newest outbound record in the database. Init asks
 * CanEnableClearingHousesButtons which buttons an active clearing house with transmission
 * configurations can support, adds only those, and then calls UpdateButtonState for the first
 * read. UpdateButtonState stores each raw status in the button's Tag and picks the icon and texts;
 * while a request is in progress, a stopped-and-restarted 15-second timer re-reads the status,
 * with a limit kept in _iTimerCount. The click handlers read the Tag back and submit, offer to
 * cancel, or open a status dialog, then refresh. The static AddEnrollmentToolStrip methods replace
 * any strip already on the form and return null when no button applies.
 */
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using Neo.Core;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls
{

    /// <summary>
    /// Holds zero to two buttons; when neither applies, Init returns early, so no timer exists and
    /// ToolbarButtonsEnabled stays false, which the static factories use to drop the strip.
    /// </summary>
    public class EnrollmentToolStrip : PrmToolStrip
    {
        /// <summary>
        /// Status used when the account has no outbound enrollment record; UpdateButtonState puts
        /// it in the Tag and sends it down the 'not submitted' branch when it is below
        /// Submitted_By_PRM.
        /// </summary>
        const int cINT_ENROLL_STATE_UNSUBMITTED = -100; 
        /// <summary>
        /// Indices into the application's menu toolbar image list, one per display state of the
        /// enrollment button.
        /// </summary>
        const int cENROLL_UNSUBMITTED_IMAGE_INDEX = 187;
        const int cENROLL_INPROGRESS_IMAGE_INDEX = 186;
        const int cENROLL_SUBMITTED_SUCCESSFUL_IMAGE_INDEX = 188;
        const int cENROLL_SUBMITTED_UNSUCCESSFULL_IMAGE_INDEX = 185;

        /// <summary>
        /// Same no-record status for the demographics button, kept separate from the enrollment
        /// value.
        /// </summary>
        const int cINT_DEMOGRAPHICS_STATE_UNSUBMITTED = -100;
        /// <summary>
        /// Indices into the same image list for the demographics button's four display states.
        /// </summary>
        const int cDEMOGRAPHICS_AVAILABLE_IMAGE_INDEX = 193;
        const int cDEMOGRAPHICS_INPROGRESS_IMAGE_INDEX = 192;
        const int cDEMOGRAPHICS_SUBMIT_IMAGE_INDEX = 190;
        const int cDEMOGRAPHICS_FAIL_IMAGE_INDEX = 191;

        private Person _person;
        private BusinessObject.Account _account;
        private PrmForm _parentForm;
        private PrmToolStripButton _buttonEnrollment = null;
        private PrmToolStripButton _buttonDemographics = null;
        /// <summary>
        /// Uid of the newest outbound record of each kind, refreshed by every UpdateButtonState and
        /// possibly by a submit through its ref argument; the cancel call and the status dialog are
        /// given these values.
        /// </summary>
        private Guid _enrollmentOutboundUid = Guid.Empty;
        private Guid _demographicsOutboundUid = Guid.Empty;
        /// <summary>
        /// Start as Guid.Empty and change only through the ref argument of a submit call; they are
        /// passed on to the status dialog.
        /// </summary>
        private Guid _enrollmentTransmissionConfigurationUid = Guid.Empty;
        private Guid _demographicsTransmissionConfigurationUid = Guid.Empty;
        /// <summary>
        /// Created only when at least one button exists, so StartRefreshTimer, StopRefreshTimer and
        /// UpdateButtonState all depend on Init having got past its early return.
        /// </summary>
        private PrmTimer _prmTimerEnrollmentStatus = null;
        /// <summary>
        /// Shared count of timer ticks and of 'still processing' clicks; it is never reset here, so
        /// once it reaches 6 polling stays off for the life of this strip, and from 3 on an
        /// in-progress click offers cancellation.
        /// </summary>
        private int _iTimerCount;
        /// <summary>
        /// Set by Init whenever at least one button is created.
        /// </summary>
        private bool _toolbarButtonsEnabled = false;

        /// <summary>
        /// Read by AddEnrollmentToolStrip right after construction to decide whether to add the
        /// strip to the form or dispose it.
        /// </summary>
        public bool ToolbarButtonsEnabled {
            get { return _toolbarButtonsEnabled; }
        }

        /// <summary>
        /// With no carrier given, Init passes Guid.Empty, so the choice of buttons rests on all
        /// active clearing houses rather than on one carrier's.
        /// </summary>
        public EnrollmentToolStrip(PrmForm parentForm, BusinessObject.Account account)
        {
            Init(parentForm, account, Guid.Empty);
        }

        /// <summary>
        /// Limits the choice of buttons to the clearing houses set on the insurance carrier whose
        /// CorporationUid equals insuranceCarrierUid.
        /// </summary>
        public EnrollmentToolStrip(PrmForm parentForm, BusinessObject.Account account, Guid insuranceCarrierUid)
        {
            Init(parentForm, account, insuranceCarrierUid);
        }

        /// <summary>
        /// The account must not be null because its Person is read at once; the timer is created
        /// only after the button check, and the first status read comes last because it needs both
        /// the buttons and the timer.
        /// </summary>
        protected void Init(PrmForm parentForm, BusinessObject.Account account, Guid insuranceCarrierUid)
        {
            _parentForm = parentForm;
            _account = account;
            _person = account.Person;

            // Both flags start false and are set only by CanEnableClearingHousesButtons through
            // its ref parameters.
            bool enableEnrollButton = false;
            bool enableDemographicsButton = false;
            CanEnableClearingHousesButtons(account, insuranceCarrierUid, ref enableEnrollButton, ref enableDemographicsButton);

            _buttonEnrollment = null;
            _buttonDemographics = null;
            // Each button starts on its 'not submitted' image; UpdateButtonState, called at the
            // end of Init, replaces the image with one that matches the stored status.
            if (enableEnrollButton)
            {
                _buttonEnrollment = new PrmToolStripButton("buttonEnrollment", "buttonEnrollment", "button Enrollment", new System.EventHandler(this.buttonEnrollment_Click), PrmApplication.ApplicationContext.MenuToolbarImageList.Images[cENROLL_UNSUBMITTED_IMAGE_INDEX]);
                _buttonEnrollment.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                _buttonEnrollment.ToolTipText = "Submit Enrollment";
                _toolbarButtonsEnabled = true;
            }

            if (enableDemographicsButton)
            {
                _buttonDemographics = new PrmToolStripButton("buttonDemographics", "buttonDemographics", "button Demographics", new System.EventHandler(this.buttonDemographics_Click), PrmApplication.ApplicationContext.MenuToolbarImageList.Images[cDEMOGRAPHICS_AVAILABLE_IMAGE_INDEX]);
                _buttonDemographics.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                _buttonDemographics.ToolTipText = "Submit Demographics";
                _toolbarButtonsEnabled = true;
            }

            // Enrollment always comes before demographics when both are added; with neither, Init
            // returns here, so no timer is created and the strip is left unnamed and empty.
            if (_buttonEnrollment != null && _buttonDemographics != null)
                this.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { _buttonEnrollment, _buttonDemographics });
            else if (_buttonEnrollment != null)
                this.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { _buttonEnrollment });
            else if (_buttonDemographics != null)
                this.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { _buttonDemographics });
            else
                return;

            // The timer is created disabled and is turned on only by UpdateButtonState while a
            // request is still in progress.
            _prmTimerEnrollmentStatus = new PrmTimer();
            _prmTimerEnrollmentStatus.Enabled = false;
            // 15000 ms per tick; combined with the _iTimerCount limit of 6, polling covers about
            // 90 seconds after an in-progress status is first seen.
            _prmTimerEnrollmentStatus.Interval = 15000;
            _prmTimerEnrollmentStatus.Tick += _prmTimerEnrollmentStatus_Tick;

            // First database read; it sets Tag, image and texts for each button present and may
            // start the timer.
            int iState = UpdateButtonState();

            this.Name = "EnrollmentToolstrip";
        }

        /// <summary>
        /// The timer is disabled before being disposed, so no Tick reaches UpdateButtonState after
        /// the strip is gone; when Init returned early the timer is null and that step is skipped.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _parentForm = null;
                if (_prmTimerEnrollmentStatus != null)
                {
                    _prmTimerEnrollmentStatus.Enabled = false;
                    _prmTimerEnrollmentStatus.Dispose();
                    _prmTimerEnrollmentStatus = null;
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Reads the newest outbound enrollment and demographics records for the account in one
        /// short-lived object context, then sets Tag, image, tooltip and text on each existing
        /// button. A status that matches none of the listed values still updates the Tag and
        /// enables the button but keeps its previous image and texts and starts no polling for it.
        /// The timer restarts only if at least one button is in progress and fewer than 6 polls
        /// have run. Returns the enrollment status, or -100 when no record exists.
        /// </summary>
        protected int UpdateButtonState()
        {
            // Stopped first so a tick cannot fire while the status is being re-read; it is turned
            // back on at the end only if some request is still in progress.
            StopRefreshTimer();

            int iState_Enrollment = cINT_ENROLL_STATE_UNSUBMITTED;
            int iState_Demographics = cINT_DEMOGRAPHICS_STATE_UNSUBMITTED;
            bool startRefreshTimerEnrolls = false;
            bool startRefreshTimerDemos = false;

            // Get latest outbound enrollment
            // Default value is cINT_ENROLL_STATE_UNSUBMITTED 
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // Each kind is looked up by AccountUid and sorted by LastModifiedDate descending,
                // so index 0 is the record changed most recently; with no record or a null list
                // the sentinel and Guid.Empty are kept.
                eEnrollmentsOutboundFactory factory = new eEnrollmentsOutboundFactory(objectContext);
                IEntityObjectList<eEnrollmentsOutbound> iListEnrollOutbound = factory.Find("AccountUid={0}", _account.AccountUid);
                if (iListEnrollOutbound != null && iListEnrollOutbound.Count > 0)
                {
                    iListEnrollOutbound.Sort("LastModifiedDate", SortDirection.Descending); // get latest first
                    iState_Enrollment = iListEnrollOutbound[0].TransmitStatusID;
                    // Keeps the uid of that newest record so a later cancel or status dialog
                    // targets the same record whose status the button shows.
                    _enrollmentOutboundUid = iListEnrollOutbound[0].EnrollmentOutboundUid;
                }
                else
                {
                    iState_Enrollment = cINT_ENROLL_STATE_UNSUBMITTED;
                    _enrollmentOutboundUid = Guid.Empty;
                }

                // Get latest outbound demographics
                // Default value is cINT_DEMOGRAPHICS_STATE_UNSUBMITTED 
                eDemographicsOutboundFactory factoryDemographics = new eDemographicsOutboundFactory(objectContext);
                // Same lookup for demographics records in the same object context, which is
                // disposed once both reads finish.
                IEntityObjectList<eDemographicsOutbound> iListDemographicsOutbound = factoryDemographics.Find("AccountUid={0}", _account.AccountUid);
                if (iListDemographicsOutbound != null && iListDemographicsOutbound.Count > 0)
                {
                    iListDemographicsOutbound.Sort("LastModifiedDate", SortDirection.Descending); // get latest first
                    iState_Demographics = iListDemographicsOutbound[0].TransmitStatusID;
                    _demographicsOutboundUid = iListDemographicsOutbound[0].DemographicsOutboundUid;
                }
                else
                {
                    iState_Demographics = cINT_DEMOGRAPHICS_STATE_UNSUBMITTED;
                    _demographicsOutboundUid = Guid.Empty;
                }
            }

            if (_buttonEnrollment != null)
            {
                // The Tag stores the raw status as a boxed int; the click handlers unbox it with
                // (int), so it must stay an int.
                _buttonEnrollment.Tag = iState_Enrollment;
                _buttonEnrollment.Enabled = true;
                // Statuses below Submitted_By_PRM, including the -100 no-record sentinel when
                // Submitted_By_PRM is greater, show the submit icon; Cancelled gets its own
                // tooltip but the same text.
                if (iState_Enrollment < (int)eEnrollmentsOutbound.enumTransmitStatus.Submitted_By_PRM)
                {   // show icon as 'Enrollment not submitted'
                    _buttonEnrollment.Image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[cENROLL_UNSUBMITTED_IMAGE_INDEX]; // rocket
                    if (iState_Enrollment == (int)eEnrollmentsOutbound.enumTransmitStatus.Cancelled)
                    {
                        _buttonEnrollment.ToolTipText = "Submit Enrollment (Request has been Cancelled)";
                        _buttonEnrollment.Text = "Submit Enrollment";
                    }
                    else
                    {
                        _buttonEnrollment.ToolTipText = "Submit Enrollment";
                        _buttonEnrollment.Text = "Submit Enrollment";
                    }
                    // button to submit
                    startRefreshTimerEnrolls = false;
                }
                else if (iState_Enrollment == (int)eEnrollmentsOutbound.enumTransmitStatus.Submitted_By_PRM || 
                         iState_Enrollment == (int)eEnrollmentsOutbound.enumTransmitStatus.Successfully_Transmitted_To_DralanoVault || 
                         iState_Enrollment == (int)eEnrollmentsOutbound.enumTransmitStatus.Successfully_Converted_To_X12_Format ) 
                {   // show icon as 'In Progress'
                    // Three statuses count as in progress for enrollment: submitted, sent to the
                    // vault, and converted to X12.
                    _buttonEnrollment.Image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[cENROLL_INPROGRESS_IMAGE_INDEX]; // spinning arrow
                    _buttonEnrollment.ToolTipText = "Enrollment In Progress";
                    _buttonEnrollment.Text = "In Progress";
                    // Polling continues only while _iTimerCount is below 6; for example, after the
                    // sixth tick the count is 6 and the timer stays off even if the record is
                    // still in progress.
                    if (_iTimerCount < 6) // quit after 1.5 minutes
                        startRefreshTimerEnrolls = true;
                }
                else if (iState_Enrollment == (int)eEnrollmentsOutbound.enumTransmitStatus.Successfully_Received_Ack_File_From_ClearingHouse_FTP_Site || 
                         iState_Enrollment == (int)eEnrollmentsOutbound.enumTransmitStatus.Response997_Accepted ||
                         iState_Enrollment == (int)eEnrollmentsOutbound.enumTransmitStatus.Intermediate_Status_001_Accepted ||
                         iState_Enrollment == (int)eEnrollmentsOutbound.enumTransmitStatus.Final_Status_Accepted) 
                {   // show icon as 'SubmittedSuccessful'
                    // Acknowledgement received, 997 accepted, intermediate accepted and final
                    // accepted all show the success icon and need no polling.
                    _buttonEnrollment.Image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[cENROLL_SUBMITTED_SUCCESSFUL_IMAGE_INDEX]; // green checkmark
                    _buttonEnrollment.ToolTipText = "Enrollment Submitted/Successful";
                    _buttonEnrollment.Text = "Submitted/Successful";
                    startRefreshTimerEnrolls = false;
                }
                else if (iState_Enrollment == (int)eEnrollmentsOutbound.enumTransmitStatus.Error_Transmitting_To_DralanoVault || 
                         iState_Enrollment == (int)eEnrollmentsOutbound.enumTransmitStatus.Error_Converting_To_X12_Format || 
                         iState_Enrollment == (int)eEnrollmentsOutbound.enumTransmitStatus.Error_Receiving_Ack_File_From_ClearingHouse_FTP_Site || 
                         iState_Enrollment == (int)eEnrollmentsOutbound.enumTransmitStatus.Response997_Accepted_But_Errors_Were_Noted || 
                         iState_Enrollment == (int)eEnrollmentsOutbound.enumTransmitStatus.Response997_Rejected_Message_Authentication_Code_Failed || 
                         iState_Enrollment == (int)eEnrollmentsOutbound.enumTransmitStatus.Response997_Rejected ||
                         iState_Enrollment == (int)eEnrollmentsOutbound.enumTransmitStatus.Response997_Rejected_Assurance_Failed_Validity_Tests ||
                         iState_Enrollment == (int)eEnrollmentsOutbound.enumTransmitStatus.Response997_Reject_Content_After_Decryption_Could_Not_Be_Analyzed || 
                         iState_Enrollment == (int)eEnrollmentsOutbound.enumTransmitStatus.Intermediate_Status_001_Rejected ||
                         iState_Enrollment == (int)eEnrollmentsOutbound.enumTransmitStatus.Final_Status_Rejected)
                {   // show icon as 'SubmittedUnSuccessful'
                    // All transmit, conversion, acknowledgement, 997 rejection and intermediate or
                    // final rejection statuses show the failure icon and stop polling for this
                    // button.
                    _buttonEnrollment.Image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[cENROLL_SUBMITTED_UNSUCCESSFULL_IMAGE_INDEX]; // red X
                    _buttonEnrollment.ToolTipText = "Enrollment Submitted/Unsuccessful";
                    _buttonEnrollment.Text = "Submitted/Unsuccessful";
                    startRefreshTimerEnrolls = false;
                }
            }

            // Same scheme for demographics, except that in progress includes
            // Successfully_Created_Request_Format in place of X12 conversion, and success and
            // failure each include Intermediate_Status_002.
            if (_buttonDemographics != null)
            {
                _buttonDemographics.Tag = iState_Demographics;
                _buttonDemographics.Enabled = true;
                if (iState_Demographics < (int)eDemographicsOutbound.enumTransmitStatus.Submitted_By_PRM)
                {   // show icon as 'Demographics not submitted'
                    _buttonDemographics.Image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[cDEMOGRAPHICS_AVAILABLE_IMAGE_INDEX]; // rocket
                    if (iState_Demographics == (int)eDemographicsOutbound.enumTransmitStatus.Cancelled)
                    {
                        _buttonDemographics.ToolTipText = "Submit Demographics  (Request has been Cancelled)";
                        _buttonDemographics.Text = "Submit Demographics"; 
                    }
                    else
                    {
                        _buttonDemographics.ToolTipText = "Submit Demographics";
                        _buttonDemographics.Text = "Submit Demographics";
                    }
                    // button to submit
                    startRefreshTimerDemos = false;
                }
                else if (iState_Demographics == (int)eDemographicsOutbound.enumTransmitStatus.Submitted_By_PRM ||
                         iState_Demographics == (int)eDemographicsOutbound.enumTransmitStatus.Successfully_Transmitted_To_DralanoVault ||
                         iState_Demographics == (int)eDemographicsOutbound.enumTransmitStatus.Successfully_Created_Request_Format)
                {   // show icon as 'Demographics In Progress'
                    _buttonDemographics.Image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[cDEMOGRAPHICS_INPROGRESS_IMAGE_INDEX]; // spinning arrow
                    _buttonDemographics.ToolTipText = "Demographics In Progress";
                    _buttonDemographics.Text = "In Progress";
                    // Shares _iTimerCount with the enrollment branch, so both buttons draw on the
                    // same limit of 6 polls.
                    if (_iTimerCount < 6)
                        startRefreshTimerDemos = true;
                }
                else if (iState_Demographics == (int)eDemographicsOutbound.enumTransmitStatus.Successfully_Received_Ack_File_From_ClearingHouse_FTP_Site || 
                         iState_Demographics == (int)eDemographicsOutbound.enumTransmitStatus.Intermediate_Status_001_Accepted || 
                         iState_Demographics == (int)eDemographicsOutbound.enumTransmitStatus.Intermediate_Status_002_Accepted ||
                         iState_Demographics == (int)eDemographicsOutbound.enumTransmitStatus.Final_Status_Accepted)
                {   // show icon as 'Demographics SubmittedSuccessful'
                    _buttonDemographics.Image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[cDEMOGRAPHICS_SUBMIT_IMAGE_INDEX]; // green checkmark
                    _buttonDemographics.ToolTipText = "Demographics Submitted/Successful";
                    _buttonDemographics.Text = "Submitted/Successful";
                    startRefreshTimerDemos = false;
                }
                else if (iState_Demographics == (int)eDemographicsOutbound.enumTransmitStatus.Error_Transmitting_To_DralanoVault ||
                         iState_Demographics == (int)eDemographicsOutbound.enumTransmitStatus.Error_Creating_Request_Format ||
                         iState_Demographics == (int)eDemographicsOutbound.enumTransmitStatus.Error_Receiving_Ack_File_From_ClearingHouse_FTP_Site ||
                         iState_Demographics == (int)eDemographicsOutbound.enumTransmitStatus.Intermediate_Status_001_Rejected || 
                         iState_Demographics == (int)eDemographicsOutbound.enumTransmitStatus.Intermediate_Status_002_Rejected ||
                         iState_Demographics == (int)eDemographicsOutbound.enumTransmitStatus.Final_Status_Rejected)
                {   // show icon as 'Demographics SubmittedUnSuccessful'
                    _buttonDemographics.Image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[cDEMOGRAPHICS_FAIL_IMAGE_INDEX]; // Red X
                    _buttonDemographics.ToolTipText = "Demographics Submitted/Unsuccessful";
                    _buttonDemographics.Text = "Submitted/Unsuccessful";
                    startRefreshTimerDemos = false;
                }
            }

            // One timer serves both buttons; every tick reloads both statuses even when only one
            // of them is in progress.
            if (startRefreshTimerEnrolls || startRefreshTimerDemos)
                StartRefreshTimer();

            // Init and the tick handler ignore this value; only enrollment's status is returned,
            // never demographics'.
            return iState_Enrollment;
        }

        /// <summary>
        /// Throws if called before Init creates the timer, or on a strip whose Init returned early.
        /// </summary>
        protected void StartRefreshTimer()
        {
            _prmTimerEnrollmentStatus.Enabled = true;
        }

        protected void StopRefreshTimer()
        {
            _prmTimerEnrollmentStatus.Enabled = false;
        }

        /// <summary>
        /// Stops the timer first so each tick acts as a single shot; UpdateButtonState turns it
        /// back on only while something is in progress and the incremented count is still below 6.
        /// </summary>
        private void _prmTimerEnrollmentStatus_Tick(object sender, EventArgs e)
        {
            StopRefreshTimer();
            _iTimerCount++;

            // need to poll the db, but only for a while
            int iState = UpdateButtonState();
        }

        /// <summary>
        /// Decides which buttons can be shown from clearing-house setup, not from existing outbound
        /// records, because those may belong to a different carrier. A clearing house qualifies
        /// only when it is active and has at least one transmission configuration. With Guid.Empty
        /// every clearing house in the account's context is checked; otherwise only the enrollment
        /// and demographics clearing houses of the single carrier whose CorporationUid matches.
        /// </summary>
        protected void CanEnableClearingHousesButtons(BusinessObject.Account account, Guid insuranceCarrierUid, ref bool enableEnrollmentButton, ref bool enableDemographicsButton)
        {
            // Reset first so a caller's earlier values never leak through a path that leaves a
            // flag untouched.
            enableEnrollmentButton = false;
            enableDemographicsButton = false;

            // insuranceCarrierUid because it is unreliable to retrieve any existing enrollment/demographics outbound record for this account.
            // it may be for the wrong insurance carrier, if the user makes changes, that would put us out of sync.
            // instead, the account's current collector or secondary is looked up - these are assumed to match the enrollment/demographics to be sent
            // make sure that the viewable EnrollmentToolstrip and the clearinghouse check are on the same "insurance carriers"

            if (insuranceCarrierUid == Guid.Empty)
            {
                // Instead of just the collectors Clearing House, use any basic clearing house
                // load the all the clearing houses (not just for the specific insurance carrier)
                ListClaimClearingHouseFactory factory = new ListClaimClearingHouseFactory(account.Context);
                // Uses the account's own context rather than a new one; a null list leaves both
                // flags false.
                IEntityObjectList<ListClaimClearingHouse> listClaimClearingHouses = factory.FindAllObjects();
                if (listClaimClearingHouses != null)
                {
                    foreach (ListClaimClearingHouse claimClearingHouse in listClaimClearingHouses)
                    {
                        // Inactive clearing houses are skipped whatever their type; for example,
                        // an inactive enrollment clearing house with two configurations does not
                        // enable the enrollment button.
                        if (!claimClearingHouse.Inactive)
                        {
                            if (claimClearingHouse.ClearingHouseType == ListClaimClearingHouse.ClearingHouseTypes.Enrollment)
                            {
                                if (claimClearingHouse.TransmissionConfigurationClaimClearingHouse != null && claimClearingHouse.TransmissionConfigurationClaimClearingHouse.Count >= 1)
                                    enableEnrollmentButton = true;
                            }
                            else if (claimClearingHouse.ClearingHouseType == ListClaimClearingHouse.ClearingHouseTypes.Demographic)
                            {
                                if (claimClearingHouse.TransmissionConfigurationClaimClearingHouse != null && claimClearingHouse.TransmissionConfigurationClaimClearingHouse.Count >= 1)
                                    enableDemographicsButton = true;
                            }

                            // Stops the scan as soon as both flags are true, since nothing more
                            // can change; otherwise every clearing house is visited.
                            if (enableEnrollmentButton && enableDemographicsButton)
                                return;
                        }
                    }
                }
            }
            else
            {
                // load the Collector/Secondary's clearing houses -- just for that specific insurance carrier
                // note: the TransmissionConfigurationClaimClearingHouse of each clearing house is retrieved too.
                using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    FetchSpecification<InsuranceCarrier> fetchSpecificationIC = new FetchSpecification<InsuranceCarrier>(objectContext);
                    // Matches the carrier by CorporationUid against the given uid.
                    fetchSpecificationIC.Qualifier = Neo.Core.Qualifier.Format("CorporationUid={0}", insuranceCarrierUid);
                    // Spans load each clearing house and its transmission configurations with the
                    // carrier in the same fetch, so the checks below read them without further
                    // queries.
                    fetchSpecificationIC.Spans = new string[] { "InsuranceCarrier",
                                                                "InsuranceCarrier.EnrollmentClearingHouse",
                                                                "InsuranceCarrier.EnrollmentClearingHouse.TransmissionConfigurationClaimClearingHouse",
                                                                "InsuranceCarrier.DemographicsClearingHouse",
                                                                "InsuranceCarrier.DemographicsClearingHouse.TransmissionConfigurationClaimClearingHouse" };
                    // Exactly one match is required; zero or several matches leave both buttons
                    // disabled.
                    IEntityObjectList<InsuranceCarrier> insuranceCarriers = fetchSpecificationIC.GetObjects(false);

                    // we already know, there is only 1 insurance to check
                    if (insuranceCarriers != null && insuranceCarriers.Count == 1)
                    {
                        // For example, a carrier whose active enrollment clearing house has two
                        // configurations and whose DemographicsClearingHouseUid is empty enables
                        // only the enrollment button.
                        if ((insuranceCarriers[0].EnrollmentClearingHouseUid != Guid.Empty) &&
                            (insuranceCarriers[0].EnrollmentClearingHouse != null) &&
                            (!insuranceCarriers[0].EnrollmentClearingHouse.Inactive))
                        {
                            if (insuranceCarriers[0].EnrollmentClearingHouse.TransmissionConfigurationClaimClearingHouse != null && insuranceCarriers[0].EnrollmentClearingHouse.TransmissionConfigurationClaimClearingHouse.Count > 0)
                                enableEnrollmentButton = true;
                        }
                        if ((insuranceCarriers[0].DemographicsClearingHouseUid != Guid.Empty) &&
                            (insuranceCarriers[0].DemographicsClearingHouse != null) &&
                            (!insuranceCarriers[0].DemographicsClearingHouse.Inactive))
                        {
                            if (insuranceCarriers[0].DemographicsClearingHouse.TransmissionConfigurationClaimClearingHouse != null && insuranceCarriers[0].DemographicsClearingHouse.TransmissionConfigurationClaimClearingHouse.Count > 0)
                                enableDemographicsButton = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Branches on the high-level status that EnrollmentStatusUtils derives from the raw Tag
        /// value: submit when unsubmitted, wait or offer cancellation when in progress, and open
        /// the status dialog once submitted. A status that maps to none of these does nothing.
        /// </summary>
        private void buttonDemographics_Click(object sender, System.EventArgs e)
        {
            // The cursor object is scoped by using, so it is disposed on every return path,
            // including the early returns.
            using (new PrmCursor(this))
            {
                // If the Demogrpahics icon shows that no attempts have been made, then Jump into the first Enrollment screen... The Submit Wizard
                string msg = string.Empty;
                // The Tag was set by UpdateButtonState during Init, so it holds an int before any
                // click can occur.
                int state = (int)_buttonDemographics.Tag;

                EnrollmentStatusUtils submissionUtils = new EnrollmentStatusUtils();
                EnrollmentStatusUtils.HighLevelEnrollmentStatus status = submissionUtils.GetHighLevelDemgraphicsStatus(state);

                if (status == EnrollmentStatusUtils.HighLevelEnrollmentStatus.Unsubmitted)
                {
                    // Both uids are passed by ref, so the submit call can replace the stored
                    // transmission configuration and outbound record uids; a non-empty message
                    // means validation failed and nothing else changes.
                    string errMsg = submissionUtils.SubmitDemographics(ref _demographicsTransmissionConfigurationUid, _person.PersonUid, _account.AccountUid, ref _demographicsOutboundUid );
                    if (!String.IsNullOrEmpty(errMsg))
                    {
                        MessageBox.Show(errMsg, "Demographics Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    msg = "Demographics have been submitted to Dralano Services.";
                    msg += System.Environment.NewLine + System.Environment.NewLine + "Please check the status in a few minutes.";
                    MessageBox.Show(msg, "Demographics Submitted", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The in-progress look is shown at once, but the UpdateButtonState call below
                    // re-reads the database and may replace it; if the new record reads as in
                    // progress and _iTimerCount is below 6, polling starts.
                    _buttonDemographics.Image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[cDEMOGRAPHICS_INPROGRESS_IMAGE_INDEX];
                    _buttonDemographics.ToolTipText = "Demographics In Progress";
                    _buttonDemographics.Text = "In Progress";
                    UpdateButtonState();
                    return;
                }
                else if (status == EnrollmentStatusUtils.HighLevelEnrollmentStatus.Inprogress)
                {
                    // Stopped while the message box is open; UpdateButtonState below restarts it
                    // if the request is still in progress and the limit allows.
                    StopRefreshTimer();
                    // From the third poll or wait click onwards, the user is shown the exact
                    // in-progress stage and offered cancellation; for example, with _iTimerCount
                    // at 2 a click shows the wait notice and raises the count to 3, so the next
                    // click offers cancel.
                    if (_iTimerCount >= 3)
                    {
                        // ask if they want to cancel
                        msg = "The Demographics request is currently being processed.\r\n\r\n";
                        if (state == (int)eDemographicsOutbound.enumTransmitStatus.Submitted_By_PRM)
                        {
                            msg += "The Demographics request has been submitted, but waiting to be sent to Dralano Services.  If this status does not update, please make sure the Dralano Vault Sender and Downloader jobs are enabled and the Dralano Job Scheduler is working correctly.\r\n\r\n";
                        }
                        else if (state == (int)eDemographicsOutbound.enumTransmitStatus.Successfully_Transmitted_To_DralanoVault)
                        {
                            msg += "The Demographics request has been successfully submitted to Dralano Services and is currently being validated.\r\n\r\n";
                        }
                        else if (state == (int)eDemographicsOutbound.enumTransmitStatus.Successfully_Created_Request_Format)
                        {
                            msg += "The Demographics request has been successfully submitted to Dralano Services and is currently being converted to the requested format, so it can be submitted to the ClearingHouse FTP site.\r\n\r\n";
                        }
                        else
                        {
                            msg += "The Demographics request has an unknown status of '" + state.ToString() + "'.  Please contact Dralano support.\r\n\r\n";
                        }

                        msg += "Would you like to cancel this request?\r\n\r\n";
                        msg += "Press YES to cancel this request.\r\n";
                        msg += "Press NO not to cancel this request.";
                        // No is the default button, so pressing Enter keeps the request.
                        DialogResult result = MessageBox.Show(msg, "Request being processed", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        if (result == DialogResult.Yes)
                        {
                            // Cancels the record that _demographicsOutboundUid names, which is the
                            // newest one read by the last UpdateButtonState.
                            submissionUtils.CancelDemographicsReqeust(_demographicsOutboundUid);
                        }
                    }
                    else // nothing really to report yet, there is no information.  Just tell them to wait.
                    {
                        msg = "The Demographics request is still being processed.\r\n\r\n";
                        msg += "Please press Demographics button in a few minutes to recheck status.  ";
                        msg += "If request is still being processed, an option to cancel the request will be available.";
                        MessageBox.Show(msg, "Request being processed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // The click counts toward the same limit as timer ticks, so it brings the
                        // cancel offer nearer and reduces the polls that remain.
                        _iTimerCount++;
                    }
                    // Refreshes after either path so a cancellation or a status change shows at
                    // once.
                    UpdateButtonState();
                    return;
                }
                else if ((status == EnrollmentStatusUtils.HighLevelEnrollmentStatus.SubmittedUnSuccessful) ||
                         (status == EnrollmentStatusUtils.HighLevelEnrollmentStatus.SubmittedSuccessful))
                {
                    // Submitted records need no polling; the timer stays off unless the refresh
                    // below finds a record in progress.
                    StopRefreshTimer();
                    // The modal status dialog gets the person, the account, the outbound record
                    // uid, the transmission configuration uid and the "DEMOGRAPHICS" kind.
                    using (FormClose fc = new FormClose("View Demographics Status",
                        new ControlEnrollmentStatus(_person.PersonUid, _person.FullName, _account.AccountUid, _account.Name, _demographicsOutboundUid, _demographicsTransmissionConfigurationUid, "DEMOGRAPHICS")))
                    {
                        fc.ShowDialog(_parentForm);

                        // After the dialog closes, the status is re-read only if its
                        // submit-transaction button was pressed, since only that can change the
                        // stored status.
                        ControlEnrollmentStatus control = (ControlEnrollmentStatus)fc.PrmDOUserControl;

                        // If they pressed the Query\Cancel button on the ControlEnrollmentStatus Control, then the status may have changed
                        if (control.PressedSubmitTransaction)
                            UpdateButtonState();
                            
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the demographics handler, but with the enrollment status mapping, submit
        /// and cancel calls, X12-specific stage messages and the "ENROLLMENT" dialog kind.
        /// </summary>
        private void buttonEnrollment_Click(object sender, System.EventArgs e)
        {
            using (new PrmCursor(this))
            {
                // If the Enrollment icon is sunken in, in progress, or successful .. then push into the Enrollment status popup .. ControlEnrollmentStatus
                // If the Enrollment icon shows that no attempts have been made, then Jump into the first Enrollment screen... The Submit Wizard

                string msg = string.Empty;
                // Unboxes the int status that UpdateButtonState stored in the Tag.
                int state = (int)_buttonEnrollment.Tag;

                EnrollmentStatusUtils submissionUtils = new EnrollmentStatusUtils();
                EnrollmentStatusUtils.HighLevelEnrollmentStatus status = submissionUtils.GetHighLevelEnrollmentStatus(state);

                if (status == EnrollmentStatusUtils.HighLevelEnrollmentStatus.Unsubmitted)
                {
                    // The ref arguments let the submit call update both stored uids, which the
                    // status dialog later uses; a returned message is shown and the button is left
                    // unchanged.
                    string errMsg = submissionUtils.SubmitEnrollment(ref _enrollmentTransmissionConfigurationUid, _person.PersonUid, _account.AccountUid, ref _enrollmentOutboundUid);
                    if (!String.IsNullOrEmpty(errMsg))
                    {
                        MessageBox.Show(errMsg, "Enrollment Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    msg = "Enrollment has been submitted to Dralano Services.";
                    msg += System.Environment.NewLine + System.Environment.NewLine + "Please check the status in a few minutes.";
                    MessageBox.Show(msg, "Enrollment Submitted", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Shows the in-progress look at once; the refresh below reads the new record
                    // from the database and decides whether polling starts.
                    _buttonEnrollment.Image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[cENROLL_INPROGRESS_IMAGE_INDEX];
                    _buttonEnrollment.ToolTipText = "Enrollment In Progress";
                    _buttonEnrollment.Text = "In Progress";
                    UpdateButtonState();
                    return;
                }
                else if (status == EnrollmentStatusUtils.HighLevelEnrollmentStatus.Inprogress)
                {
                    StopRefreshTimer();
                    // Uses the same threshold of 3 as demographics, on the shared _iTimerCount.
                    if (_iTimerCount >= 3)
                    {
                        // ask if they want to cancel
                        msg = "The Enrollment request is currently being processed.\r\n\r\n";
                        if (state == (int)eEnrollmentsOutbound.enumTransmitStatus.Submitted_By_PRM)
                        {
                            msg += "The Enrollment has been submitted, but waiting to be sent to Dralano Services.  If this status does not update, please make sure the Dralano Vault Sender and Downloader jobs are enabled and the Dralano Job Scheduler is working correctly.\r\n\r\n";
                        }
                        else if (state == (int)eEnrollmentsOutbound.enumTransmitStatus.Successfully_Transmitted_To_DralanoVault)
                        {
                            msg += "The Enrollment has been successfully submitted to Dralano Services and is currently being validated.\r\n\r\n";
                        }
                        else if (state == (int)eEnrollmentsOutbound.enumTransmitStatus.Successfully_Converted_To_X12_Format)
                        {
                            msg += "The Enrollment has been successfully submitted to Dralano Services and is currently being converted to X12 format, so it can be submitted to the ClearingHouse FTP site.\r\n\r\n";
                        }
                        else
                        {
                            msg += "The Enrollment has an unknown status of '" + state.ToString() + "'.  Please contact Dralano support.\r\n\r\n";
                        }
                        msg += "Would you like to cancel this request?\r\n\r\n";
                        msg += "Press YES to cancel this request.\r\n";
                        msg += "Press NO not to cancel this request.";
                        DialogResult result = MessageBox.Show(msg, "Request being processed", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        if (result == DialogResult.Yes)
                        {
                            // Cancels the outbound enrollment record that _enrollmentOutboundUid
                            // names.
                            submissionUtils.CancelEnrollmentReqeust(_enrollmentOutboundUid);
                        }
                    }
                    else // nothing really to report yet, there is no information.  Just tell them to wait.
                    {
                        msg = "The Enrollment request is still being processed.\r\n\r\n";
                        msg += "Please press Enrollment button in a few minutes to recheck status.  ";
                        msg += "If request is still being processed, an option to cancel the request will be available.";
                        MessageBox.Show(msg, "Request being processed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Advances the shared count, so after enough wait clicks the next click
                        // offers cancellation and polling has fewer ticks left.
                        _iTimerCount++;
                    }
                    UpdateButtonState();
                    return;
                }
                else if ((status == EnrollmentStatusUtils.HighLevelEnrollmentStatus.SubmittedUnSuccessful) || 
                         (status == EnrollmentStatusUtils.HighLevelEnrollmentStatus.SubmittedSuccessful))
                {
                    // Stops polling while the modal status dialog is open.
                    StopRefreshTimer();
                    using (FormClose fc = new FormClose("View Enrollment Status",
                        new ControlEnrollmentStatus(_person.PersonUid, _person.FullName, _account.AccountUid, _account.Name, _enrollmentOutboundUid, _enrollmentTransmissionConfigurationUid, "ENROLLMENT")))
                    {
                        // The parent form passed to Init owns the dialog; the dialog result is not
                        // used to decide whether to refresh.
                        DialogResult result =  fc.ShowDialog(_parentForm);

                        ControlEnrollmentStatus control = (ControlEnrollmentStatus)fc.PrmDOUserControl;

                        // If they pressed the Query\Cancel button on the ControlEnrollmentStatus Control, then the status may have changed
                        if (control.PressedSubmitTransaction)
                            UpdateButtonState();

                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Removes and disposes every EnrollmentToolStrip already in the form's top panel, then
        /// builds one for the account using any active clearing house. Returns null when no button
        /// applies, so callers must check the result.
        /// </summary>
        public static EnrollmentToolStrip AddEnrollmentToolStrip(PrmForm form, BusinessObject.Account account)
        {
            Control control = null;
            // Iterates from the end so that removing a control does not shift any index not yet
            // visited.
            for (int i = form.ToolStripContainer.TopToolStripPanel.Controls.Count - 1; i >= 0; i--)
            {
                // check for existing EnrollmentToolStrip, remove if found as a account/patient may have been added
                control = form.ToolStripContainer.TopToolStripPanel.Controls[i];
                if (control is EnrollmentToolStrip)
                {
                    // Removed from the panel before being disposed; its Dispose disables and
                    // releases its polling timer.
                    form.ToolStripContainer.TopToolStripPanel.Controls.Remove(control);
                    control.Dispose();
                }
            }

            // The constructor already runs the clearing-house check and the first status read.
            EnrollmentToolStrip tlsEnrollments = new EnrollmentToolStrip(form, account);
            if (tlsEnrollments.ToolbarButtonsEnabled)
            {
                form.ToolStripContainer.TopToolStripPanel.Controls.Add(tlsEnrollments);
            }
            else
            {
                // A strip without buttons is disposed, and null is returned instead of being
                // added.
                tlsEnrollments.Dispose(true);
                tlsEnrollments = null;
            }
            return tlsEnrollments;
        }

        /// <summary>
        /// Same replacement logic as the other overload, but the buttons are chosen from the given
        /// carrier's enrollment and demographics clearing houses.
        /// </summary>
        public static EnrollmentToolStrip AddEnrollmentToolStrip(PrmForm form, BusinessObject.Account account, Guid insuranceCarrierUid)
        {
            Control control = null;
            for (int i = form.ToolStripContainer.TopToolStripPanel.Controls.Count - 1; i >= 0; i--)
            {
                // check for existing EnrollmentToolStrip, remove if found as a account/patient may have been added
                control = form.ToolStripContainer.TopToolStripPanel.Controls[i];
                if (control is EnrollmentToolStrip)
                {
                    form.ToolStripContainer.TopToolStripPanel.Controls.Remove(control);
                    control.Dispose();
                }
            }

            // The uid goes to Init, so CanEnableClearingHousesButtons fetches only that carrier's
            // clearing houses.
            EnrollmentToolStrip tlsEnrollments = new EnrollmentToolStrip(form, account, insuranceCarrierUid);
            if (tlsEnrollments.ToolbarButtonsEnabled)
            {
                form.ToolStripContainer.TopToolStripPanel.Controls.Add(tlsEnrollments);
            }
            else
            {
                tlsEnrollments.Dispose(true);
                tlsEnrollments = null;
            }
            return tlsEnrollments;
        }
    }
}
