using System;
using System.Windows.Forms;
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Standard;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlPerson
    {
        public event PersonChangedEventHandler PersonChangedEvent;
        public event PersonNameChangedEventHandler PersonNameChanged;
        public event EventHandler<PersonDeathDateChangedEventArgs> DeathDateChanged;

        // Taken when an address is checked: the e-mail endpoint's services are the server's, and a person
        // without an address is edited without them.
        private IEmailClientEndpoint emailClientEndpoint
        {
            get { return PrmApplication.ApplicationContext.DependencyService.GetInstance<IEmailClientEndpoint>(); }
        }
        private readonly IPrmEmailUtility _prmEmailUtility;
        private bool loadingData;
        private bool smsEnabled;
        private bool hideOtherInformation;
        private bool firstUser;
        private bool patientMarketingEmailGlobalOptIn;
        private bool patientMarketingSmsGlobalOptIn;
        private bool textEmail1Required;
        private bool textEmail2Required;
        private bool setupEmail1MessagingAllowedActive;
        private bool setupEmail2MessagingAllowedActive;
        private bool _onLeaveEmailTextBoxSet;
        private bool _onClickEmailSendMessageCheckBoxSet;
        private bool _inActivateCommunicationsChange;

        // Filled by ControlPersonFull only; a plain person control has no addresses.
        protected ControlAddress controlAddressPrimary;
        protected ControlAddress controlAddressSecondary;

        private System.ComponentModel.IContainer components;
        private ToolTip _emailStatusTooltip;
        protected PrmPanel panelMain;
        protected PrmPanel panelNotes;
        protected PrmPanel panelExistingPatient;
        protected PrmGroupBox groupBoxName;
        protected PrmGroupBox groupBoxContact;
        protected PrmGroupBox groupBoxOther;
        protected PrmLabel labelPrefix;
        protected PrmTextBox textPrefix;
        protected PrmTextBox textFirst;
        protected PrmTextBox textMiddle;
        protected PrmTextBox textLast;
        protected PrmTextBox textSuffix;
        protected PrmTextBox textAkaFirstName;
        protected PrmTextBox textAkaLastName;
        protected PrmLabel prmLabelMaiden;
        protected PrmTextBox prmTextBoxMaiden;
        protected PrmLabel labelSSN;
        protected PrmTextBox textSSN;
        protected FindDateBox findDateBirth;
        protected PrmTimePicker prmTimePickerBirthTime;
        protected FindDateBox findDateDeath;
        protected FindTextControl findTextGenderBirth;
        protected FindTextControl findTextGenderCurrent;
        protected PrmLabel prmLabelGenderIdentity;
        protected FindTextControl findTextControlGenderIdentity;
        protected PrmLabel prmLabelOrientation;
        protected FindTextControl findTextControlOrientation;
        protected FindTextControl findTextPronoun;
        protected ControlPhone controlPhone1;
        protected ControlPhone controlPhone2;
        protected ControlPhone controlPhone3;
        protected ControlPhone controlPhone4;
        protected PrmLabel labelPhoneMessageAllowed;
        protected PrmCheckBox chkBoxPhone1MessagingAllowed;
        protected PrmCheckBox chkBoxPhone2MessagingAllowed;
        protected PrmCheckBox chkBoxPhone3MessagingAllowed;
        protected PrmCheckBox chkBoxPhone4MessagingAllowed;
        protected PrmLabel labelEmail1;
        protected PrmTextBox textEmail1;
        protected PrmPanel pnlEmailStatus1;
        protected PrmCheckBox checkBoxEmail1MessagingAllowed;
        protected PrmLabel prmLabelEmail1OptInMessage;
        protected PrmLabel labelEmail2;
        protected PrmTextBox textEmail2;
        protected PrmPanel pnlEmailStatus2;
        protected PrmCheckBox checkBoxEmail2MessagingAllowed;
        protected PrmLabel prmLabelEmail2OptInMessage;
        protected PrmCheckBox prmCheckBoxDeclinedEmail;
        protected PrmLabel labelPreferredContactMethod;
        protected PrmComboBox comboPreferredContactMethod;
        protected PrmButton prmButtonCommunicationPreferences;
        protected FindTextControl findTextRace;
        protected FindTextControl findTextEthnicity;
        protected PrmCheckBox checkBoxHispanic;
        protected FindTextControl findTextLanguage;
        protected PrmCheckBox chkBoxTranslator;
        protected FindTextControl findTextMaritalStatus;
        protected FindTextControl findTextDominantHand;
        protected PrmLabel _labelNotes;
        protected PrmTextBox _textBoxNotes;
        protected PrmLabel labelUseExistingPerson;
        protected PrmButton buttonFindPerson;
        protected PrmButton _buttonShowMoreInfo;
        protected PrmCheckBox checkBoxInactive;

        public ControlPerson()
        {
            InitializeComponent();
            if (!DesignMode)
            {
                _prmEmailUtility = new PrmEmailUtility();
            }
        }

        public virtual bool HideOtherInformation
        {
            get { return hideOtherInformation; }
            set { hideOtherInformation = value; }
        }

        public bool FirstUser
        {
            get { return firstUser; }
            set { firstUser = value; }
        }

        public bool CanChangePerson
        {
            get { return buttonFindPerson.Enabled; }
            set { buttonFindPerson.Enabled = value; }
        }

        public bool InactiveVisible
        {
            get { return checkBoxInactive.Visible; }
            set { checkBoxInactive.Visible = value; }
        }

        public string TextFirst
        {
            get { return textFirst.Text; }
            set { textFirst.Text = value; }
        }

        public string TextLast
        {
            get { return textLast.Text; }
            set { textLast.Text = value; }
        }

        public string TextEmail1
        {
            get { return textEmail1.Text; }
            set { textEmail1.Text = value; }
        }

        public string TextEmail2
        {
            get { return textEmail2.Text; }
            set { textEmail2.Text = value; }
        }

        public string TextPhonePrimary
        {
            get { return controlPhone1.TextPhone; }
            set { controlPhone1.TextPhone = value; }
        }

        /// <summary>
        /// Fills the name boxes from scanned data, keyed by Person column names; blank values keep
        /// what was typed.
        /// </summary>
        public virtual void RefreshPerson(System.Collections.Generic.Dictionary<string, object> structuredData)
        {
            foreach (PrmTextBox box in new[] { textPrefix, textFirst, textMiddle, textLast, textSuffix, textSSN })
            {
                object value;
                if (structuredData.TryGetValue(box.ColumnName, out value) && !string.IsNullOrEmpty(value as string))
                    box.SetText((string)value, true);
            }
        }

        private void findDateDeath_ModifiedChanged(object sender, EventArgs e)
        {
            if (findDateDeath.DateTimeValueNull.HasValue)
                DeathDateChanged?.Invoke(this, new PersonDeathDateChangedEventArgs(findDateDeath.DateTimeValueNull.Value));
        }

        protected virtual void OnPersonChanged(PrmDataObject dataObject, Guid guid)
        {
            PersonChangedEvent?.Invoke(this, new PersonChangedEventArgs(dataObject, guid));
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            _emailStatusTooltip = new ToolTip(components);
            panelMain = new PrmPanel(components) { Dock = DockStyle.Fill, AutoScroll = true };
            panelNotes = new PrmPanel(components) { Dock = DockStyle.Bottom, Height = 60 };
            panelExistingPatient = new PrmPanel(components) { Dock = DockStyle.Top, Height = 28 };
            groupBoxName = new PrmGroupBox(components) { Text = "Name", Dock = DockStyle.Top };
            groupBoxContact = new PrmGroupBox(components) { Text = "Contact", Dock = DockStyle.Top };
            groupBoxOther = new PrmGroupBox(components) { Text = "Other", Dock = DockStyle.Top };
            _buttonShowMoreInfo = new PrmButton(components) { Text = "More...", Dock = DockStyle.Top };

            labelPrefix = new PrmLabel { Text = "Prefix" };
            textPrefix = new PrmTextBox { ColumnName = "Prefix" };
            textFirst = new PrmTextBox { ColumnName = "FirstName" };
            textMiddle = new PrmTextBox { ColumnName = "MiddleName" };
            textLast = new PrmTextBox { ColumnName = "LastName" };
            textSuffix = new PrmTextBox { ColumnName = "Suffix" };
            textAkaFirstName = new PrmTextBox { ColumnName = "AkaFirstName" };
            textAkaLastName = new PrmTextBox { ColumnName = "AkaLastName" };
            prmLabelMaiden = new PrmLabel { Text = "Maiden" };
            prmTextBoxMaiden = new PrmTextBox { ColumnName = "MaidenName" };
            labelSSN = new PrmLabel { Text = "SSN" };
            textSSN = new PrmTextBox { ColumnName = "SocialSecurityNumber" };
            findDateBirth = new FindDateBox { ColumnName = "Birthdate" };
            prmTimePickerBirthTime = new PrmTimePicker();
            findDateDeath = new FindDateBox { ColumnName = "Deathdate" };
            findTextGenderBirth = FindList("ListGender", "BirthGenderUid", "Birth Gender");
            findTextGenderCurrent = FindList("ListGender", "GenderUid", "Gender");
            prmLabelGenderIdentity = new PrmLabel { Text = "Gender Identity" };
            findTextControlGenderIdentity = FindList("ListGenderIdentity", "GenderIdentityUid", null);
            prmLabelOrientation = new PrmLabel { Text = "Orientation" };
            findTextControlOrientation = FindList("ListSexualOrientation", "SexualOrientationUid", null);
            findTextPronoun = FindList("ListPronoun", "PronounUid", "Pronoun");
            checkBoxInactive = new PrmCheckBox { Text = "Inactive", ColumnName = "Inactive" };
            AddRows(groupBoxName, checkBoxInactive, labelPrefix, textPrefix, textFirst, textMiddle, textLast, textSuffix, textAkaFirstName, textAkaLastName,
                prmLabelMaiden, prmTextBoxMaiden, labelSSN, textSSN, findDateBirth, prmTimePickerBirthTime, findDateDeath,
                findTextGenderBirth, findTextGenderCurrent, prmLabelGenderIdentity, findTextControlGenderIdentity,
                prmLabelOrientation, findTextControlOrientation, findTextPronoun);

            controlPhone1 = new ControlPhone { ColumnName = "Phone1" };
            controlPhone2 = new ControlPhone { ColumnName = "Phone2" };
            controlPhone3 = new ControlPhone { ColumnName = "Phone3" };
            controlPhone4 = new ControlPhone { ColumnName = "Phone4" };
            labelPhoneMessageAllowed = new PrmLabel { Text = "Messaging Allowed" };
            chkBoxPhone1MessagingAllowed = new PrmCheckBox();
            chkBoxPhone2MessagingAllowed = new PrmCheckBox();
            chkBoxPhone3MessagingAllowed = new PrmCheckBox();
            chkBoxPhone4MessagingAllowed = new PrmCheckBox();
            labelEmail1 = new PrmLabel { Text = "Email 1" };
            textEmail1 = new PrmTextBox { ColumnName = "Email1" };
            pnlEmailStatus1 = new PrmPanel(components);
            checkBoxEmail1MessagingAllowed = new PrmCheckBox();
            prmLabelEmail1OptInMessage = new PrmLabel();
            labelEmail2 = new PrmLabel { Text = "Email 2" };
            textEmail2 = new PrmTextBox { ColumnName = "Email2" };
            pnlEmailStatus2 = new PrmPanel(components);
            checkBoxEmail2MessagingAllowed = new PrmCheckBox();
            prmLabelEmail2OptInMessage = new PrmLabel();
            prmCheckBoxDeclinedEmail = new PrmCheckBox { Text = "Declined Email" };
            prmButtonCommunicationPreferences = new PrmButton(components) { Text = "Communication Preferences", Visible = false };
            labelPreferredContactMethod = new PrmLabel { Text = "Preferred Contact Method" };
            comboPreferredContactMethod = new PrmComboBox { ColumnName = "PreferredContactMethod", DropDownStyle = ComboBoxStyle.DropDownList };
            AddRows(groupBoxContact, controlPhone1, chkBoxPhone1MessagingAllowed, controlPhone2, chkBoxPhone2MessagingAllowed,
                controlPhone3, chkBoxPhone3MessagingAllowed, controlPhone4, chkBoxPhone4MessagingAllowed, labelPhoneMessageAllowed,
                labelEmail1, textEmail1, pnlEmailStatus1, checkBoxEmail1MessagingAllowed, prmLabelEmail1OptInMessage,
                labelEmail2, textEmail2, pnlEmailStatus2, checkBoxEmail2MessagingAllowed, prmLabelEmail2OptInMessage,
                prmCheckBoxDeclinedEmail, prmButtonCommunicationPreferences, labelPreferredContactMethod, comboPreferredContactMethod);

            findTextRace = FindList("ListRace", null, "Race");
            findTextEthnicity = FindList("ListEthnicity", null, "Ethnicity");
            checkBoxHispanic = new PrmCheckBox { Text = "Hispanic", ColumnName = "Hispanic" };
            findTextLanguage = FindList("ListLanguage", "LanguageUid", "Language");
            chkBoxTranslator = new PrmCheckBox { Text = "Translator", ColumnName = "TranslatorRequired" };
            findTextMaritalStatus = FindList("ListMaritalStatus", "MaritalStatusUid", "Marital Status");
            findTextDominantHand = FindList("ListDominantHand", "DominantHandUid", "Dominant Hand");
            AddRows(groupBoxOther, findTextRace, findTextEthnicity, checkBoxHispanic, findTextLanguage, chkBoxTranslator,
                findTextMaritalStatus, findTextDominantHand);

            _labelNotes = new PrmLabel { Text = "Notes", Dock = DockStyle.Top };
            _textBoxNotes = new PrmTextBox { ColumnName = "Notes", Multiline = true, Dock = DockStyle.Fill };
            panelNotes.Controls.Add(_textBoxNotes);
            panelNotes.Controls.Add(_labelNotes);

            labelUseExistingPerson = new PrmLabel { Text = "Use existing person", Dock = DockStyle.Left };
            buttonFindPerson = new PrmButton(components) { Text = "Find", Dock = DockStyle.Left };
            buttonFindPerson.Click += buttonFind_Click;
            panelExistingPatient.Controls.Add(buttonFindPerson);
            panelExistingPatient.Controls.Add(labelUseExistingPerson);

            panelMain.Controls.Add(_buttonShowMoreInfo);
            panelMain.Controls.Add(groupBoxOther);
            panelMain.Controls.Add(groupBoxContact);
            panelMain.Controls.Add(groupBoxName);
            panelMain.Controls.Add(panelExistingPatient);
            Controls.Add(panelMain);
            Controls.Add(panelNotes);
            findTextGenderBirth.SelectionChanged += findTextGenderBirth_SelectionChanged;
            findTextRace.SelectionChanged += findTextRace_SelectionChanged;
        }

        private static FindTextControl FindList(string table, string column, string label)
        {
            var find = new FindTextControl { FindTableName = table, ColumnName = column };
            if (label != null)
                find.LabelText = label;
            return find;
        }

        // One control per row, top to bottom, sized to the group's height.
        private static void AddRows(Control parent, params Control[] controls)
        {
            int top = 18;
            foreach (Control c in controls)
            {
                c.Location = new System.Drawing.Point(8, top);
                c.Width = 200;
                parent.Controls.Add(c);
                top += c.Height + 3;
            }
            parent.Height = top + 6;
        }
    }
}
