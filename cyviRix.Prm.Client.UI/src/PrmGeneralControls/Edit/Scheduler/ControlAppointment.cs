/*
 * Holds the state and child controls of a form for editing an appointment. It covers calendar and
 * resource lookups, date, start and end time pickers with a duration spinner, patient, provider,
 * billing and status lookups, waiting-list links and telehealth invite controls. The constructor
 * builds the designer layout and applies the preferred-phone setting. Outside design mode it also
 * resolves an email endpoint from the application's dependency service. Dispose drops the
 * waiting-list references and releases the designer container. Three name arrays group the
 * controls that take part in plain events, blocking events and group visits.
 */
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System;
using System.ComponentModel;
using cyviRix.FrameworkBO.Services.Connect.Models;
using cyviRix.FrameworkBO.Services.Connect;
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;
using System.Net.Mail;
using System.Net.Mime;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
    /// <summary>
    /// User control to edit an appointment
    /// </summary>
    public partial class ControlAppointment : PrmDOUserControl
    {
        /// <summary>
        /// Fixed warning texts, one for a telehealth visit whose patient has no email or
        /// SMS-capable phone and one for a rendering provider without a telehealth license.
        /// </summary>
        private const string TelehealthAppointmentRequiresPhoneOrEmailWarning = "Patient demographics does not contain an email address or phone supporting SMS. Please update demographics for patient telehealth notification.";
        private const string TelehealthProviderNotLicensedWarning = "The rendering provider is not licensed for telehealth.";
        private FindTextControl _findTextCalendar;
        private FindTextControl findApptType;
        private PrmLabel _labelApptDate;
        private FindDateBox _findDateAppt;
        private PrmButton _buttonFindApptSlot;
        private FindTextControl findProvider;
        private PrmLabel _labelMinutes;
        private PrmLabel _labelReason;
        private PrmTextBox _textBoxReason;
        private FindTextControl findPatient;
        private FindTextControl findApptStatus;
        private System.ComponentModel.IContainer components;
        private PrmLabel _labelTimeSpan;
        private PrmLabel _labelDash;
        private PrmLabel _labelPhone;
        private PrmLabel _labelPhoneType;
        private Appointment _appointment;
        protected ControlPhoneSms controlPhoneSms;
        private bool _inStartDateTimeUpdate;
        private PrmNumericUpDown _spinnerDuration;
        private PrmTimePicker _timePickerStart;
        private PrmTimePicker _timePickerEnd;
        private PrmGroupBox _groupBoxPatientInfor;
        private PrmButton buttonWaitingList;
        private PrmGroupBox _groupBoxCalendar;
        private FindTextControl _findTextResourceCalendar;
        private bool isCopy;
        /// <summary>
        /// Readonly, so it can only be assigned in the constructor; in design mode that assignment
        /// is skipped and the field stays null.
        /// </summary>
        private readonly IEmailClientEndpoint _emailClientEndpoint;
        private InviteToCallAppointmentParticipants _inviteToCallAppointmentParticipants;
        /// <summary>
        /// A fixed GUID held in a mutable instance field; every instance starts with the same
        /// value.
        /// </summary>
        private Guid systemDefinedVideoRoom = new Guid("3CCCD10F-56C4-46E7-B44D-24C67FE168CE");

        /// <summary>
        /// These three start as Guid.Empty; a real value appears only after a calendar or provider
        /// has been chosen.
        /// </summary>
        private Guid lastAlertedCalendarUid = Guid.Empty;
        private Guid _renderingProviderSelected = Guid.Empty;
        private Guid _billingProviderSelected = Guid.Empty;
        /// <summary>
        /// A date string kept as a constant rather than a DateTime.
        /// </summary>
        private const string m_sNoDate = "1900-01-01";

        /// <summary>
        /// Waiting-list links start unset (null or Guid.Empty); Dispose clears the two object
        /// references again.
        /// </summary>
        private WaitingListDetail m_owld = null;
        private Guid _waitingListDetailUid = Guid.Empty;
        private Guid _relWaitingListDetailUid = Guid.Empty;

        private FindTextControl _findTextConfirmationCall;
        private PrmPanel _panelConfirmationCall;
        private PrmLinkLabel _linkLabelConfirmationCall;
        private PrmLabel _labelCheckinTime;
        private PrmLabel _labelDischargeTime;
        private Guid _initialProviderUid = Guid.Empty;
        private Guid _initialPatientUid = Guid.Empty;
        private RelWaitingListWaitingListDetail m_orwlwld = null;
        private bool _bFromWaitingList = false;
        private bool _bWaitingListClicked = false;
        private PrmSpellCheckNote textNote;
        private FindTextControl findWaitingList;
        private FindTextControl findServiceSite;
        private FindTextControl _findFinancialCenter;
        private ControlPatientCaseReferral _controlPatientCaseReferral;
        private FindTextControl findTextControlReferralSrc;
        private PrmLabel labelTimeZone;
        private FindTextControl findBillingProvider;
        private PrmLabel labelPatientRecall;
        private FindTextControl findPatientRecall;
        private PrmControlWarning _controlWarning;
        private PrmLabel prmLabelPrimary;
        private PrmLabel prmLabelResource;
        private PrmLabel prmLabelApptType;
        private PrmLabel prmLabelFinancialCenter;
        private PrmLabel prmLabelReferralSource;
        private PrmLabel prmLabelPatientName;
        private PrmLabel prmLabelWaitingList;
        private PrmLabel prmLabelApptStatus;
        private PrmLabel prmLabelBillingProvider;
        private PrmLabel prmLabelRenderingProvider;
        private PrmLabel prmLabelServiceSite;
        private PrmLabel prmLabelRoom;
        private FindTextControl _findTextRoom;
        private PrmPanel prmPanelInvites;
        private PrmButton prmButtonInvite;
        private PrmLabel prmLabelInviteToCall;
        private PrmLabel prmLabelCallParticipants;
        private PrmListBox prmListBoxParticipants;
        private PrmButton prmButtonCommunicationPreferences;

        /// <summary>
        /// A public delegate field rather than an event, so outside code can replace or invoke it
        /// directly; it is null until something is assigned, and it carries a Guid.
        /// </summary>
        public System.EventHandler<Guid> ReferralSourceChanged;

        /// <summary>
        /// The order matters: InitializeComponent creates the child controls before
        /// SetPhoneToPrefered is called.
        /// </summary>
        public ControlAppointment()
        {
            InitializeComponent();
            SetPhoneToPrefered();
            // Only the endpoint lookup is guarded; the layout and phone setup run in design mode
            // as well.
            if (!DesignMode)
            {
                _emailClientEndpoint = PrmApplication.ApplicationContext.DependencyService.GetInstance<IEmailClientEndpoint>();
            }
        }
        /// <summary>
        /// The work inside the if block runs only for an explicit dispose when the designer
        /// container exists. The base class is disposed in every case, including finalizer calls
        /// where disposing is false.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // Nulls the waiting-list detail and relation objects so this control no longer
                // holds references to them.
                m_owld = null;
                m_orwlwld = null;
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private PersonForConnect _personForConnect;

        /// <summary>
        /// The provider's participation with the patient's primary payer, found by
        /// SetProviderNonParticipating; the flag below marks when that update is in progress.
        /// </summary>
        private ProviderNonParticipating providerNonParticipating;
        /// <summary>
        /// Set while the non-participation update runs, which gives that update a way to tell when
        /// it has been re-entered.
        /// </summary>
        private bool inSetProviderNonParticipating = false;

        /// <summary>
        /// The same kind of flag, here for setting the appointment length.
        /// </summary>
        private bool inSetApptLength = false;

        #region Constants
        // Labels
        private const string ContactTypePhone1 = "Phone 1";
        /// <summary>
        /// Display labels for four numbered phone slots; only the text differs between them.
        /// </summary>
        private const string ContactTypePhone2 = "Phone 2";
        private const string ContactTypePhone3 = "Phone 3";
        private const string ContactTypePhone4 = "Phone 4";

        // Control names for event type text boxes.  This is used in determining whether or not
        // the appointment text fields can be edited in a room, or if the room is blocked.

        //a blocking event cannot have an appointment type
        private string[] EventType_ControlNames = new string[]{ "_findTextCalendar", "_findTextResourceCalendar",
			"_findDateAppt", "_timePickerStart", "_timePickerEnd",
			"_spinnerDuration", "_textBoxReason", "textNote"};

        /// <summary>
        /// The blocking list is the plain-event list with findApptType added at the front. The
        /// entries are field names written as strings, so renaming one of these fields leaves the
        /// array pointing at the old name.
        /// </summary>
        private string[] BlockingEventType_ControlNames = new string[] { "findApptType", "_findTextCalendar", "_findTextResourceCalendar",
			"_findDateAppt", "_timePickerStart", "_timePickerEnd",
			"_spinnerDuration", "_textBoxReason", "textNote"};

        /// <summary>
        /// Covers the plain-event controls plus the financial center, billing provider, provider,
        /// service site, appointment type and referral source lookups.
        /// </summary>
        private string[] GroupVisitType_ControlNames = new string[]{ "_findFinancialCenter", "findBillingProvider",
                                                                        "findApptType","findProvider","findServiceSite",
                                                                        "_findTextCalendar", "_findTextResourceCalendar",
                                                                        "_findDateAppt", "_timePickerStart", "_timePickerEnd",
                                                                        "_spinnerDuration", "_textBoxReason", "textNote",
                                                                        "findTextControlReferralSrc"};
        #endregion

        /// <summary>
        /// Raised for pop-up requests; no subscriber is attached here, so it is null until a
        /// handler is added.
        /// </summary>
        public event PopupEventHandler Popup;

    }
}
