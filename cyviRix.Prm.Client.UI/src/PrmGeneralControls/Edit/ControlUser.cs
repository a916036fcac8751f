/*
 * Defines a form control for editing a user record, built on PrmDOFormEditControl, that holds the
 * controls for its demographics, settings, batch security, messaging and Outlook sync pages, plus
 * licensing and MFA options. The constructor builds the controls through InitializeComponent and
 * then opens the first tab. Dispose releases the component container before handing off to the
 * base class. The other fields are control references; the shown methods use only tabControl and
 * components.
 */
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.Prm.BusinessObject;
using Prm.Client.UtilityLibrary;
using FrameworkBO;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit {
    public partial class ControlUser : PrmDOFormEditControl {
        #region Constructor
        private bool directoryAvailable = true;
        private bool userEditedInitials = false;
        PrmTabControl tabControl;
        /// <summary>
        /// Standard Constructor
        /// </summary>
        public ControlUser() {
            // InitializeComponent must run first: tabControl is a field that stays null until
            // assigned, so setting SelectedIndex before it would throw.
            InitializeComponent();
            // Index 0 means a newly created control always opens on its first tab page.
            tabControl.SelectedIndex = 0;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Follows the standard dispose pattern: the component container is released only when
        /// disposing is true, meaning an explicit Dispose call rather than finalization, when other
        /// managed objects may already be gone.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // components can be null when no component needed a container, so the check prevents a
            // null reference here.
            if (disposing && components != null) {
                components.Dispose();
            }
            // The base call comes last, so the base control still releases its own resources after
            // this class's components are gone.
            base.Dispose(disposing);
        }
        #endregion

        #region Private Properties

        PrmTabPage pageDemographics;
        FindTextControl findcyviRixDirectoryUser;
        PrmLabel labelLoginID;

        PrmCheckBox checkBoxInactive;
        ControlPerson _controlPerson;
        PrmTabPage pageSettings;
        /// <summary>
        /// Protected rather than private, so derived controls can read and change the external ID
        /// box and its label.
        /// </summary>
        protected PrmTextBox textExternalID;
        protected PrmLabel LabelExternalID;
        private System.ComponentModel.IContainer components;

        #endregion

        #region Designer Generated Code

        PrmTabPage pageBatchSecurity;
        PrmGroupBox _grpOwner;
        PrmGroupBox _grpContributors;
        PrmUserControlSpread _UserControlSpreadContributorSecurity;
        PrmUserControlSpread _UserControlSpreadUserSecurity;

        PrmGroupBox imGroupBox;
        PrmLabel labelIMStatus;
        FindTextControl findIMStatus;

        // MESSAGING
        PrmTabPage pageMessaging;
        PrmGroupBox groupMessageSecurity;
        PrmGroupBox groupMessageDefaults;
        PrmUserControlSpread userSpreadMessageDefault;
        PrmUserControlSpread userSpreadMessageSecurity;
        PrmCheckBox _checkboxBatchPrompt;
        /// <summary>
        /// Unlike the other pages, which use PrmTabPage, this page is typed as the Crownwood
        /// TabPage.
        /// </summary>
        private Crownwood.DotNetMagic.Controls.TabPage PageOutlookSync;
        private PrmLabel labelSyncComputerName;
        private PrmTextBox txtSyncComputerName;
        private FindTextControl findSyncRepeatOnceEvery;
        private PrmLabel labelSyncRepeatOnceEvery;
        /// <summary>
        /// panelOnce and panelHourly are plain WinForms panels, while the other schedule panels use
        /// PrmPanel.
        /// </summary>
        private System.Windows.Forms.Panel panelOnce;
        private FindDateBox findStartDate;
        private PrmLabel labelStateDate;
        private PrmLabel labelStartTimeAt;
        private PrmTextBox textBoxStartTime;
        private FindTextControl findSyncData;
        private PrmLabel labelSyncData;
        private PrmPanel panelWeekly;
        private PrmLabel labelOnDays;
        private PrmTextBox textBoxWeeklyTime;
        private PrmLabel labelWeeklyEvery;
        /// <summary>
        /// Seven independent checkboxes, one per weekday, so any combination of days can be ticked
        /// at once.
        /// </summary>
        private PrmCheckBox checkSaturday;
        private PrmCheckBox checkFriday;
        private PrmCheckBox checkThursday;
        private PrmCheckBox checkWednesday;
        private PrmCheckBox checkTuesday;
        private PrmCheckBox checkMonday;
        private PrmCheckBox checkSunday;
        private System.Windows.Forms.Panel panelHourly;
        private PrmLabel labelPastEveryHour;
        private PrmTextBox textBoxMinutesPassHour;
        private PrmComboBox cmbOutlookProfileToSync;
        private PrmLabel labelOutlookProfileToSync;
        private PrmPanel panelMinutes;
        private PrmTextBox textBoxMinutes;
        private PrmLabel labelMinutes;
        private PrmLabel labelEveryMinutes;
        private PrmPanel panelSeconds;
        private PrmTextBox textBoxSeconds;
        private PrmLabel labelSeconds;
        private PrmLabel labelEverySecond;
        private PrmPanel panelMonthly;
        private PrmTextBox textBoxMonthTime;
        private PrmLabel labelOfEveryMonthAt;
        private PrmLabel labelDay;
        private PrmTextBox textBoxDayOfMonth;
        private PrmPanel panelDaily;
        private PrmLabel labelDailyAt;
        private PrmTextBox textBoxDailyTime;
        private PrmRadioButton radioDailyEvery;
        private PrmRadioButton radioDailyWeekDays;
        private FindTextControl findRemoveFromOutlookAfter;
        private FindTextControl findSyncCalendar;
        private FindTextControl findCalendarSyncTimeSpan;
        private PrmCheckBox checkAutoSync;
        private PrmLabel labelRemoveFormOutlookAfter;
        private PrmLabel labelSyncCalendar;
        private PrmCheckBox checkSyncPRM;
        private PrmLabel labelCalendarSyncTimeSpan;
        private PrmCheckBox checkReminder;
        private PrmLabel labelReminderAppintment;
        private PrmTextBox textBoxReminderMins;
        /// <summary>
        /// Also protected, like the external ID pair, so derived controls can work with the
        /// initials box and label.
        /// </summary>
        protected PrmTextBox textBoxInitials;
        protected PrmLabel labelInitials;
        FindTextControl findUserSetting;
        private PrmCheckBox prmCheckBoxDralanoMobileLicense;
        private PrmCheckBox prmCheckBoxLicensedHealthcareProfessional;
        private PrmCheckBox licensedForCPOCCMCheckBox;
        private PrmGroupBox macroGroupBox;
        private FindTextControl findMacroGroup;
        private PrmLabel labelMacroGroup;
        private PrmButton btnFacPortalRegistration;
        private PrmGroupBox prmGroupBoxMFA;
        private PrmButton prmButtonDeleteMFA;
        private PrmButton prmButtonResetMFA;
        /// <summary>
        /// As WinForms radio buttons, the three MFA options exclude each other only among buttons
        /// that share the same parent container.
        /// </summary>
        private PrmRadioButton prmRadioButtonMFADisable;
        private PrmRadioButton prmRadioButtonMFAEnable;
        private PrmRadioButton prmRadioButtonMFASystem;

        #endregion
    }
}
