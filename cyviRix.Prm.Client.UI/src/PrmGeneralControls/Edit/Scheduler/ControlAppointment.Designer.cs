using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
    public partial class ControlAppointment
    {
        #region Designer support
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            _findTextCalendar = new FindTextControl();
            prmLabelPrimary = new PrmLabel();
            findApptType = new FindTextControl();
            prmLabelApptType = new PrmLabel();
            _labelApptDate = new PrmLabel();
            _findDateAppt = new FindDateBox();
            _labelTimeSpan = new PrmLabel();
            findPatient = new FindTextControl();
            prmLabelPatientName = new PrmLabel();
            _buttonFindApptSlot = new PrmButton(components);
            findProvider = new FindTextControl();
            prmLabelRenderingProvider = new PrmLabel();
            _labelMinutes = new PrmLabel();
            _labelReason = new PrmLabel();
            _textBoxReason = new PrmTextBox();
            findApptStatus = new FindTextControl();
            prmLabelApptStatus = new PrmLabel();
            _labelDash = new PrmLabel();
            _labelPhone = new PrmLabel();
            _labelPhoneType = new PrmLabel();
            _spinnerDuration = new PrmNumericUpDown();
            _timePickerStart = new BaseControls.Standard.PrmTimePicker();
            _timePickerEnd = new BaseControls.Standard.PrmTimePicker();
            _groupBoxPatientInfor = new PrmGroupBox(components);
            prmLabelWaitingList = new PrmLabel();
            buttonWaitingList = new PrmButton(components);
            findWaitingList = new FindTextControl();
            _groupBoxCalendar = new PrmGroupBox(components);
            prmLabelRoom = new PrmLabel();
            _findTextRoom = new FindTextControl();
            prmLabelResource = new PrmLabel();
            _findTextResourceCalendar = new FindTextControl();
            _findTextConfirmationCall = new FindTextControl();
            _linkLabelConfirmationCall = new PrmLinkLabel(components);
            _panelConfirmationCall = new PrmPanel(components);
            prmButtonCommunicationPreferences = new PrmButton(components);
            _labelCheckinTime = new PrmLabel();
            _labelDischargeTime = new PrmLabel();
            textNote = new PrmSpellCheckNote();
            findServiceSite = new FindTextControl();
            prmLabelServiceSite = new PrmLabel();
            _findFinancialCenter = new FindTextControl();
            prmLabelFinancialCenter = new PrmLabel();
            findTextControlReferralSrc = new FindTextControl();
            prmLabelReferralSource = new PrmLabel();
            labelTimeZone = new PrmLabel();
            _controlPatientCaseReferral = new ControlPatientCaseReferral();
            controlPhoneSms = new ControlPhoneSms();
            findBillingProvider = new FindTextControl();
            prmLabelBillingProvider = new PrmLabel();
            labelPatientRecall = new PrmLabel();
            findPatientRecall = new FindTextControl();
            _controlWarning = new PrmControlWarning();
            prmPanelInvites = new PrmPanel(components);
            prmListBoxParticipants = new PrmListBox();
            prmLabelCallParticipants = new PrmLabel();
            prmLabelInviteToCall = new PrmLabel();
            prmButtonInvite = new PrmButton(components);
            ((System.ComponentModel.ISupportInitialize)(_findTextCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(findApptType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(findPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(findProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_textBoxReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(findApptStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_spinnerDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_timePickerStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_timePickerEnd)).BeginInit();
            _groupBoxPatientInfor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(findWaitingList)).BeginInit();
            _groupBoxCalendar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_findTextRoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_findTextResourceCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_findTextConfirmationCall)).BeginInit();
            _panelConfirmationCall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(textNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(findServiceSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_findFinancialCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(findTextControlReferralSrc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(findBillingProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(findPatientRecall)).BeginInit();
            prmPanelInvites.SuspendLayout();
            SuspendLayout();
            // 
            // _findTextCalendar
            // 
            _findTextCalendar.BackColor = Color.White;
            _findTextCalendar.BorderStyle = BorderStyle.None;
            _findTextCalendar.ColumnName = "CalendarUid";
            _findTextCalendar.ControlContextKey = "CalendarUid";
            _findTextCalendar.FindTableName = "ListCalendar";
            _findTextCalendar.Label = prmLabelPrimary;
            _findTextCalendar.LabelText = "";
            _findTextCalendar.Location = new Point(2, 28);
            _findTextCalendar.Margin = new Padding(1);
            _findTextCalendar.Name = "_findTextCalendar";
            _findTextCalendar.Required = true;
            _findTextCalendar.SaveWhenModified = true;
            _findTextCalendar.Size = new Size(183, 22);
            _findTextCalendar.TabIndex = 0;
            _findTextCalendar.ToolTipText = "";
            _findTextCalendar.SelectionChanged += _findTextCalendar_SelectionChanged;
            // 
            // prmLabelPrimary
            // 
            prmLabelPrimary.AutoSize = true;
            prmLabelPrimary.Location = new Point(5, 12);
            prmLabelPrimary.Margin = new Padding(2, 0, 2, 0);
            prmLabelPrimary.Name = "prmLabelPrimary";
            prmLabelPrimary.Size = new Size(41, 13);
            prmLabelPrimary.TabIndex = 52;
            prmLabelPrimary.Text = "Primary";
            prmLabelPrimary.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // findApptType
            // 
            findApptType.BackColor = Color.White;
            findApptType.BorderStyle = BorderStyle.None;
            findApptType.ColumnName = "AppointmentTypeUid";
            findApptType.ControlContextKey = "AppointmentTypeUid";
            findApptType.FindTableName = "ListAppointmentType";
            findApptType.Label = prmLabelApptType;
            findApptType.LabelText = "";
            findApptType.Location = new Point(5, 84);
            findApptType.Margin = new Padding(1);
            findApptType.Name = "findApptType";
            findApptType.NameColumnName = "AppointmentType.Name";
            findApptType.SaveWhenModified = true;
            findApptType.Size = new Size(182, 22);
            findApptType.TabIndex = 1;
            findApptType.ToolTipText = "";
            findApptType.SelectionChanged += findApptType_SelectionChanged;
            // 
            // prmLabelApptType
            // 
            prmLabelApptType.AutoSize = true;
            prmLabelApptType.Location = new Point(7, 66);
            prmLabelApptType.Margin = new Padding(2, 0, 2, 0);
            prmLabelApptType.Name = "prmLabelApptType";
            prmLabelApptType.Size = new Size(93, 13);
            prmLabelApptType.TabIndex = 52;
            prmLabelApptType.Text = "Appointment Type";
            prmLabelApptType.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _labelApptDate
            // 
            _labelApptDate.AutoSize = true;
            _labelApptDate.Location = new Point(5, 118);
            _labelApptDate.Margin = new Padding(5, 0, 5, 0);
            _labelApptDate.Name = "_labelApptDate";
            _labelApptDate.Size = new Size(92, 13);
            _labelApptDate.TabIndex = 6;
            _labelApptDate.Text = "Appointment Date";
            _labelApptDate.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _findDateAppt
            // 
            _findDateAppt.BackColor = Color.White;
            _findDateAppt.BorderStyle = BorderStyle.None;
            _findDateAppt.Label = _labelApptDate;
            _findDateAppt.Location = new Point(5, 136);
            _findDateAppt.Margin = new Padding(8);
            _findDateAppt.Name = "_findDateAppt";
            _findDateAppt.Required = true;
            _findDateAppt.SaveWhenModified = true;
            _findDateAppt.Size = new Size(120, 23);
            _findDateAppt.TabIndex = 3;
            _findDateAppt.SelectionChanged += DateTimeChange;
            // 
            // _labelTimeSpan
            // 
            _labelTimeSpan.AutoSize = true;
            _labelTimeSpan.Location = new Point(126, 118);
            _labelTimeSpan.Margin = new Padding(2, 0, 2, 0);
            _labelTimeSpan.Name = "_labelTimeSpan";
            _labelTimeSpan.Size = new Size(58, 13);
            _labelTimeSpan.TabIndex = 8;
            _labelTimeSpan.Text = "Time Span";
            _labelTimeSpan.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // findPatient
            // 
            findPatient.BackColor = Color.White;
            findPatient.BorderStyle = BorderStyle.None;
            findPatient.ColumnName = "PatientUid";
            findPatient.ControlContextKey = "PersonUid";
            findPatient.FindTableName = "ViewFindPatient";
            findPatient.Label = prmLabelPatientName;
            findPatient.LabelText = "";
            findPatient.Location = new Point(46, 16);
            findPatient.Margin = new Padding(1);
            findPatient.Name = "findPatient";
            findPatient.NameColumnName = "Patient.Person.FullName";
            findPatient.Size = new Size(225, 22);
            findPatient.TabIndex = 9;
            findPatient.ToolTipText = "";
            findPatient.SelectionChanged += findPatient_SelectionChanged;
            // 
            // prmLabelPatientName
            // 
            prmLabelPatientName.AutoSize = true;
            prmLabelPatientName.Location = new Point(5, 17);
            prmLabelPatientName.Margin = new Padding(2, 0, 2, 0);
            prmLabelPatientName.Name = "prmLabelPatientName";
            prmLabelPatientName.Size = new Size(35, 13);
            prmLabelPatientName.TabIndex = 55;
            prmLabelPatientName.Text = "Name";
            prmLabelPatientName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _buttonFindApptSlot
            // 
            _buttonFindApptSlot.Cursor = Cursors.Hand;
            _buttonFindApptSlot.FlatAppearance.BorderColor = Color.White;
            _buttonFindApptSlot.FlatStyle = FlatStyle.Flat;
            _buttonFindApptSlot.Image = null;
            _buttonFindApptSlot.Location = new Point(194, 83);
            _buttonFindApptSlot.Name = "_buttonFindApptSlot";
            _buttonFindApptSlot.Size = new Size(132, 23);
            _buttonFindApptSlot.TabIndex = 2;
            _buttonFindApptSlot.Text = "Find Appointment Slot";
            _buttonFindApptSlot.ToolTipText = "Find Appointment Slot";
            _buttonFindApptSlot.Click += _buttonFindApptSlot_Click;
            // 
            // findProvider
            // 
            findProvider.BackColor = Color.White;
            findProvider.BorderStyle = BorderStyle.None;
            findProvider.ColumnName = "ProviderUid";
            findProvider.ControlContextKey = "ProviderUid";
            findProvider.FindTableName = "ViewProvider";
            findProvider.Label = prmLabelRenderingProvider;
            findProvider.LabelText = "";
            findProvider.Location = new Point(371, 186);
            findProvider.Margin = new Padding(1);
            findProvider.Name = "findProvider";
            findProvider.NameColumnName = "Provider.Person.InternalName";
            findProvider.SaveWhenModified = true;
            findProvider.Size = new Size(199, 22);
            findProvider.TabIndex = 8;
            findProvider.ToolTipText = "";
            findProvider.SelectionChanged += findProvider_SelectionChanged;
            findProvider.Leave += findProvider_Leave;
            // 
            // prmLabelRenderingProvider
            // 
            prmLabelRenderingProvider.AutoSize = true;
            prmLabelRenderingProvider.Location = new Point(373, 168);
            prmLabelRenderingProvider.Margin = new Padding(2, 0, 2, 0);
            prmLabelRenderingProvider.Name = "prmLabelRenderingProvider";
            prmLabelRenderingProvider.Size = new Size(98, 13);
            prmLabelRenderingProvider.TabIndex = 57;
            prmLabelRenderingProvider.Text = "Rendering Provider";
            prmLabelRenderingProvider.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _labelMinutes
            // 
            _labelMinutes.AutoSize = true;
            _labelMinutes.Location = new Point(346, 141);
            _labelMinutes.Margin = new Padding(2, 0, 2, 0);
            _labelMinutes.Name = "_labelMinutes";
            _labelMinutes.Size = new Size(147, 13);
            _labelMinutes.TabIndex = 19;
            _labelMinutes.Text = "Appointment Length (minutes)";
            _labelMinutes.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _labelReason
            // 
            _labelReason.AutoSize = true;
            _labelReason.Location = new Point(4, 339);
            _labelReason.Margin = new Padding(2, 0, 2, 0);
            _labelReason.Name = "_labelReason";
            _labelReason.Size = new Size(44, 13);
            _labelReason.TabIndex = 20;
            _labelReason.Text = "Reason";
            _labelReason.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _textBoxReason
            // 
            _textBoxReason.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            _textBoxReason.ColumnName = "Reason";
            _textBoxReason.ControlContextKey = "Reason";
            _textBoxReason.Label = _labelReason;
            _textBoxReason.Location = new Point(3, 354);
            _textBoxReason.Margin = new Padding(2);
            _textBoxReason.Mask = null;
            _textBoxReason.Name = "_textBoxReason";
            _textBoxReason.OnEnterValue = null;
            _textBoxReason.Padding = new Padding(3);
            _textBoxReason.Size = new Size(941, 9);
            _textBoxReason.TabIndex = 11;
            _textBoxReason.TextBoxChanged += _textBoxReason_TextBoxChanged;
            // 
            // findApptStatus
            // 
            findApptStatus.BackColor = Color.White;
            findApptStatus.BorderStyle = BorderStyle.None;
            findApptStatus.ColumnName = "AppointmentStatusUid";
            findApptStatus.ControlContextKey = "AppointmentStatusUid";
            findApptStatus.FindTableName = "ListAppointmentStatus";
            findApptStatus.Label = prmLabelApptStatus;
            findApptStatus.LabelText = "";
            findApptStatus.Location = new Point(3, 186);
            findApptStatus.Margin = new Padding(1);
            findApptStatus.Name = "findApptStatus";
            findApptStatus.NameColumnName = "AppointmentStatus.Name";
            findApptStatus.SaveWhenModified = true;
            findApptStatus.Size = new Size(122, 22);
            findApptStatus.TabIndex = 7;
            findApptStatus.ToolTipText = "";
            findApptStatus.SelectionChanged += findApptStatus_SelectionChanged;
            // 
            // prmLabelApptStatus
            // 
            prmLabelApptStatus.AutoSize = true;
            prmLabelApptStatus.Location = new Point(3, 168);
            prmLabelApptStatus.Margin = new Padding(2, 0, 2, 0);
            prmLabelApptStatus.Name = "prmLabelApptStatus";
            prmLabelApptStatus.Size = new Size(99, 13);
            prmLabelApptStatus.TabIndex = 55;
            prmLabelApptStatus.Text = "Appointment Status";
            prmLabelApptStatus.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _labelDash
            // 
            _labelDash.Location = new Point(201, 137);
            _labelDash.Margin = new Padding(2, 0, 2, 0);
            _labelDash.Name = "_labelDash";
            _labelDash.Size = new Size(10, 16);
            _labelDash.TabIndex = 24;
            _labelDash.Text = "-";
            _labelDash.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // _labelPhone
            // 
            _labelPhone.AutoSize = true;
            _labelPhone.Location = new Point(2, 297);
            _labelPhone.Margin = new Padding(2, 0, 2, 0);
            _labelPhone.Name = "_labelPhone";
            _labelPhone.Size = new Size(38, 13);
            _labelPhone.TabIndex = 28;
            _labelPhone.Text = "Phone";
            _labelPhone.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _labelPhoneType
            // 
            _labelPhoneType.AutoSize = true;
            _labelPhoneType.Location = new Point(200, 292);
            _labelPhoneType.Margin = new Padding(2, 0, 2, 0);
            _labelPhoneType.Name = "_labelPhoneType";
            _labelPhoneType.Size = new Size(65, 13);
            _labelPhoneType.TabIndex = 29;
            _labelPhoneType.Text = "Phone Type";
            _labelPhoneType.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _spinnerDuration
            // 
            _spinnerDuration.BackColor = SystemColors.InactiveCaption;
            _spinnerDuration.ColumnName = null;
            _spinnerDuration.ControlContextKey = null;
            _spinnerDuration.ForeColor = SystemColors.InactiveCaptionText;
            _spinnerDuration.IsZeroValidValue = false;
            _spinnerDuration.Location = new Point(282, 137);
            _spinnerDuration.Margin = new Padding(2);
            _spinnerDuration.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
            _spinnerDuration.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            _spinnerDuration.Name = "_spinnerDuration";
            _spinnerDuration.Required = true;
            _spinnerDuration.Size = new Size(59, 20);
            _spinnerDuration.TabIndex = 6;
            _spinnerDuration.Value = new decimal(new int[] { 1, 0, 0, 0 });
            _spinnerDuration.ValueChanged += _spinnerDuration_ValueChanged;
            // 
            // _timePickerStart
            // 
            _timePickerStart.AllowModifiedEvent = true;
            _timePickerStart.AutoUseParentDataObject = true;
            _timePickerStart.ColumnName = "StartDateTime";
            _timePickerStart.ControlContextKey = "StartDateTime";
            _timePickerStart.CustomFormat = "hh:mm tt";
            _timePickerStart.Format = DateTimePickerFormat.Custom;
            _timePickerStart.Label = _labelTimeSpan;
            _timePickerStart.Location = new Point(129, 137);
            _timePickerStart.Margin = new Padding(2);
            _timePickerStart.Modified = false;
            _timePickerStart.Name = "_timePickerStart";
            _timePickerStart.SaveWhenModified = false;
            _timePickerStart.ShowUpDown = true;
            _timePickerStart.Size = new Size(68, 20);
            _timePickerStart.TabIndex = 4;
            // 
            // _timePickerEnd
            // 
            _timePickerEnd.AllowModifiedEvent = true;
            _timePickerEnd.AutoUseParentDataObject = true;
            _timePickerEnd.ColumnName = "EndDateTime";
            _timePickerEnd.ControlContextKey = "EndDateTime";
            _timePickerEnd.CustomFormat = "hh:mm tt";
            _timePickerEnd.Format = DateTimePickerFormat.Custom;
            _timePickerEnd.Label = _labelTimeSpan;
            _timePickerEnd.Location = new Point(211, 137);
            _timePickerEnd.Margin = new Padding(2);
            _timePickerEnd.Modified = false;
            _timePickerEnd.Name = "_timePickerEnd";
            _timePickerEnd.SaveWhenModified = false;
            _timePickerEnd.ShowUpDown = true;
            _timePickerEnd.Size = new Size(68, 20);
            _timePickerEnd.TabIndex = 5;
            // 
            // _groupBoxPatientInfor
            // 
            _groupBoxPatientInfor.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            _groupBoxPatientInfor.Controls.Add(prmLabelWaitingList);
            _groupBoxPatientInfor.Controls.Add(prmLabelPatientName);
            _groupBoxPatientInfor.Controls.Add(buttonWaitingList);
            _groupBoxPatientInfor.Controls.Add(findPatient);
            _groupBoxPatientInfor.Controls.Add(findWaitingList);
            _groupBoxPatientInfor.Location = new Point(2, 241);
            _groupBoxPatientInfor.Margin = new Padding(2);
            _groupBoxPatientInfor.Name = "_groupBoxPatientInfor";
            _groupBoxPatientInfor.Padding = new Padding(2);
            _groupBoxPatientInfor.Size = new Size(945, 45);
            _groupBoxPatientInfor.TabIndex = 30;
            _groupBoxPatientInfor.TabStop = false;
            _groupBoxPatientInfor.Text = "Patient Information";
            // 
            // prmLabelWaitingList
            // 
            prmLabelWaitingList.AutoSize = true;
            prmLabelWaitingList.Location = new Point(413, 19);
            prmLabelWaitingList.Margin = new Padding(2, 0, 2, 0);
            prmLabelWaitingList.Name = "prmLabelWaitingList";
            prmLabelWaitingList.Size = new Size(62, 13);
            prmLabelWaitingList.TabIndex = 55;
            prmLabelWaitingList.Text = "Waiting List";
            prmLabelWaitingList.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // buttonWaitingList
            // 
            buttonWaitingList.Cursor = Cursors.Hand;
            buttonWaitingList.FlatAppearance.BorderColor = Color.White;
            buttonWaitingList.FlatStyle = FlatStyle.Flat;
            buttonWaitingList.Image = null;
            buttonWaitingList.Location = new Point(286, 15);
            buttonWaitingList.Name = "buttonWaitingList";
            buttonWaitingList.Size = new Size(114, 23);
            buttonWaitingList.TabIndex = 30;
            buttonWaitingList.Text = "From Waiting List";
            buttonWaitingList.ToolTipText = "From Waiting List";
            buttonWaitingList.UseVisualStyleBackColor = true;
            buttonWaitingList.Click += _buttonWaitingList_Click;
            // 
            // findWaitingList
            // 
            findWaitingList.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            findWaitingList.BackColor = Color.White;
            findWaitingList.BorderStyle = BorderStyle.None;
            findWaitingList.FindTableName = "WaitingList";
            findWaitingList.Label = prmLabelWaitingList;
            findWaitingList.LabelText = "";
            findWaitingList.Location = new Point(487, 16);
            findWaitingList.Margin = new Padding(1);
            findWaitingList.Name = "findWaitingList";
            findWaitingList.Size = new Size(444, 22);
            findWaitingList.TabIndex = 33;
            findWaitingList.ToolTipText = "";
            findWaitingList.SelectionChanged += _findTextWaitingList_SelectionChanged;
            // 
            // _groupBoxCalendar
            // 
            _groupBoxCalendar.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            _groupBoxCalendar.Controls.Add(prmLabelRoom);
            _groupBoxCalendar.Controls.Add(_findTextRoom);
            _groupBoxCalendar.Controls.Add(prmLabelResource);
            _groupBoxCalendar.Controls.Add(prmLabelPrimary);
            _groupBoxCalendar.Controls.Add(_findTextResourceCalendar);
            _groupBoxCalendar.Controls.Add(_findTextCalendar);
            _groupBoxCalendar.Location = new Point(2, 0);
            _groupBoxCalendar.Margin = new Padding(2);
            _groupBoxCalendar.Name = "_groupBoxCalendar";
            _groupBoxCalendar.Padding = new Padding(2);
            _groupBoxCalendar.Size = new Size(652, 58);
            _groupBoxCalendar.TabIndex = 31;
            _groupBoxCalendar.TabStop = false;
            _groupBoxCalendar.Text = "Calendar";
            // 
            // prmLabelRoom
            // 
            prmLabelRoom.AutoSize = true;
            prmLabelRoom.Location = new Point(350, 12);
            prmLabelRoom.Margin = new Padding(2, 0, 2, 0);
            prmLabelRoom.Name = "prmLabelRoom";
            prmLabelRoom.Size = new Size(35, 13);
            prmLabelRoom.TabIndex = 55;
            prmLabelRoom.Text = "Room";
            prmLabelRoom.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _findTextRoom
            // 
            _findTextRoom.BackColor = Color.White;
            _findTextRoom.BorderStyle = BorderStyle.None;
            _findTextRoom.ColumnName = "RoomUid";
            _findTextRoom.ControlContextKey = "RoomUid";
            _findTextRoom.FindTableName = "ListRoom";
            _findTextRoom.Label = prmLabelRoom;
            _findTextRoom.LabelText = "";
            _findTextRoom.Location = new Point(350, 28);
            _findTextRoom.Margin = new Padding(1);
            _findTextRoom.Name = "_findTextRoom";
            _findTextRoom.NameColumnName = "Room.Name";
            _findTextRoom.SaveWhenModified = true;
            _findTextRoom.Size = new Size(159, 22);
            _findTextRoom.TabIndex = 54;
            _findTextRoom.ToolTipText = "";
            _findTextRoom.SelectionChanged += _findTextRoom_SelectionChanged;
            _findTextRoom.Leave += _findTextRoom_Leave;
            // 
            // prmLabelResource
            // 
            prmLabelResource.AutoSize = true;
            prmLabelResource.Location = new Point(188, 12);
            prmLabelResource.Margin = new Padding(2, 0, 2, 0);
            prmLabelResource.Name = "prmLabelResource";
            prmLabelResource.Size = new Size(53, 13);
            prmLabelResource.TabIndex = 53;
            prmLabelResource.Text = "Resource";
            prmLabelResource.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _findTextResourceCalendar
            // 
            _findTextResourceCalendar.BackColor = Color.White;
            _findTextResourceCalendar.BorderStyle = BorderStyle.None;
            _findTextResourceCalendar.FindTableName = "ListCalendar";
            _findTextResourceCalendar.Label = prmLabelResource;
            _findTextResourceCalendar.LabelText = "";
            _findTextResourceCalendar.Location = new Point(188, 28);
            _findTextResourceCalendar.Margin = new Padding(1);
            _findTextResourceCalendar.MultiSelect = true;
            _findTextResourceCalendar.Name = "_findTextResourceCalendar";
            _findTextResourceCalendar.NameColumnName = "Calendar.Name";
            _findTextResourceCalendar.Size = new Size(159, 22);
            _findTextResourceCalendar.TabIndex = 2;
            _findTextResourceCalendar.ToolTipText = "";
            _findTextResourceCalendar.SelectionChanged += _findTextCalendar_SelectionChanged;
            // 
            // _findTextConfirmationCall
            // 
            _findTextConfirmationCall.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            _findTextConfirmationCall.BackColor = Color.White;
            _findTextConfirmationCall.BorderStyle = BorderStyle.None;
            _findTextConfirmationCall.ColumnName = "CallConfirmStatusUid";
            _findTextConfirmationCall.ControlContextKey = "CallConfirmStatusUid";
            _findTextConfirmationCall.FindTableName = "ListMisc";
            _findTextConfirmationCall.Label = _linkLabelConfirmationCall;
            _findTextConfirmationCall.Location = new Point(6, 18);
            _findTextConfirmationCall.Margin = new Padding(1);
            _findTextConfirmationCall.Name = "_findTextConfirmationCall";
            _findTextConfirmationCall.NameColumnName = "CallConfirmStatus.Name";
            _findTextConfirmationCall.Size = new Size(635, 22);
            _findTextConfirmationCall.TabIndex = 35;
            _findTextConfirmationCall.ToolTipText = "";
            // 
            // _linkLabelConfirmationCall
            // 
            _linkLabelConfirmationCall.Location = new Point(6, 1);
            _linkLabelConfirmationCall.Margin = new Padding(2, 0, 2, 0);
            _linkLabelConfirmationCall.Name = "_linkLabelConfirmationCall";
            _linkLabelConfirmationCall.Size = new Size(88, 13);
            _linkLabelConfirmationCall.TabIndex = 36;
            _linkLabelConfirmationCall.TabStop = true;
            _linkLabelConfirmationCall.Text = "Confirmation Call";
            _linkLabelConfirmationCall.TextAlign = ContentAlignment.MiddleLeft;
            _linkLabelConfirmationCall.Click += _linkLabelConfirmationCall_Click;
            // 
            // _panelConfirmationCall
            // 
            _panelConfirmationCall.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            _panelConfirmationCall.Controls.Add(_linkLabelConfirmationCall);
            _panelConfirmationCall.Controls.Add(_findTextConfirmationCall);
            _panelConfirmationCall.Location = new Point(301, 292);
            _panelConfirmationCall.Margin = new Padding(2);
            _panelConfirmationCall.Name = "_panelConfirmationCall";
            _panelConfirmationCall.Size = new Size(647, 42);
            _panelConfirmationCall.TabIndex = 36;
            // 
            // prmButtonCommunicationPreferences
            // 
            prmButtonCommunicationPreferences.Click += PrmButtonCommunicationPreferences_Click;
            prmButtonCommunicationPreferences.Cursor = Cursors.Hand;
            prmButtonCommunicationPreferences.FlatAppearance.BorderColor = Color.White;
            prmButtonCommunicationPreferences.FlatAppearance.BorderSize = 0;
            prmButtonCommunicationPreferences.FlatAppearance.MouseOverBackColor = Color.LightCyan;
            prmButtonCommunicationPreferences.FlatStyle = FlatStyle.Flat;
            prmButtonCommunicationPreferences.Image = null;
            prmButtonCommunicationPreferences.Location = new Point(303, 300);
            prmButtonCommunicationPreferences.Name = "prmButtonCommunicationPreferences";
            prmButtonCommunicationPreferences.Size = new Size(300, 28);
            prmButtonCommunicationPreferences.TabIndex = 60;
            prmButtonCommunicationPreferences.Text = "Communication Preferences";
            prmButtonCommunicationPreferences.ToolTipText = "Commincation Preferences";
            prmButtonCommunicationPreferences.UseVisualStyleBackColor = true;
            prmButtonCommunicationPreferences.Visible = false;
            // 
            // _labelCheckinTime
            // 
            _labelCheckinTime.AutoSize = true;
            _labelCheckinTime.Location = new Point(2, 217);
            _labelCheckinTime.Margin = new Padding(2, 0, 2, 0);
            _labelCheckinTime.Name = "_labelCheckinTime";
            _labelCheckinTime.Size = new Size(72, 13);
            _labelCheckinTime.TabIndex = 37;
            _labelCheckinTime.Text = "Checkin Time";
            _labelCheckinTime.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _labelDischargeTime
            // 
            _labelDischargeTime.AutoSize = true;
            _labelDischargeTime.Location = new Point(226, 217);
            _labelDischargeTime.Margin = new Padding(2, 0, 2, 0);
            _labelDischargeTime.Name = "_labelDischargeTime";
            _labelDischargeTime.Size = new Size(81, 13);
            _labelDischargeTime.TabIndex = 38;
            _labelDischargeTime.Text = "Discharge Time";
            _labelDischargeTime.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // textNote
            // 
            textNote.AcceptsReturn = true;
            textNote.AllowHorizontalScroll = false;
            textNote.AllowModifiedEvent = true;
            textNote.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            textNote.BackColor = Color.White;
            textNote.ColumnName = "Notes";
            textNote.ControlContextKey = null;
            textNote.FindTableName = "ListGeneralNote";
            textNote.Label = "Notes";
            textNote.LabelAbove = true;
            textNote.Location = new Point(269, 415);
            textNote.LoginName = null;
            textNote.Margin = new Padding(2);
            textNote.Modified = false;
            textNote.Name = "textNote";
            textNote.NoteMaxLength = 32767;
            textNote.NoteType = "Appointment_Notes";
            textNote.Rtf = "";
            textNote.Size = new Size(671, 52);
            textNote.TabIndex = 39;
            textNote.TextToBeEdited = null;
            // 
            // findServiceSite
            // 
            findServiceSite.BackColor = Color.White;
            findServiceSite.BorderStyle = BorderStyle.None;
            findServiceSite.ColumnName = "ServiceSiteUid";
            findServiceSite.ControlContextKey = "ServiceSiteUid";
            findServiceSite.FindTableName = "ListServiceSite";
            findServiceSite.Label = prmLabelServiceSite;
            findServiceSite.LabelText = "";
            findServiceSite.Location = new Point(590, 186);
            findServiceSite.Margin = new Padding(1);
            findServiceSite.Name = "findServiceSite";
            findServiceSite.NameColumnName = "ServiceSite.Name";
            findServiceSite.SaveWhenModified = true;
            findServiceSite.Size = new Size(135, 22);
            findServiceSite.TabIndex = 40;
            findServiceSite.ToolTipText = "";
            // 
            // prmLabelServiceSite
            // 
            prmLabelServiceSite.AutoSize = true;
            prmLabelServiceSite.Location = new Point(588, 168);
            prmLabelServiceSite.Margin = new Padding(2, 0, 2, 0);
            prmLabelServiceSite.Name = "prmLabelServiceSite";
            prmLabelServiceSite.Size = new Size(64, 13);
            prmLabelServiceSite.TabIndex = 58;
            prmLabelServiceSite.Text = "Service Site";
            prmLabelServiceSite.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _findFinancialCenter
            // 
            _findFinancialCenter.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            _findFinancialCenter.BackColor = Color.White;
            _findFinancialCenter.BorderStyle = BorderStyle.None;
            _findFinancialCenter.ColumnName = "FinancialCenterUid";
            _findFinancialCenter.ControlContextKey = "FinancialCenterUid";
            _findFinancialCenter.FindTableName = "FinancialCenter";
            _findFinancialCenter.Label = prmLabelFinancialCenter;
            _findFinancialCenter.LabelText = "";
            _findFinancialCenter.Location = new Point(489, 84);
            _findFinancialCenter.Margin = new Padding(1);
            _findFinancialCenter.Name = "_findFinancialCenter";
            _findFinancialCenter.NameColumnName = "FinancialCenter.Name";
            _findFinancialCenter.Required = true;
            _findFinancialCenter.SaveWhenModified = true;
            _findFinancialCenter.Size = new Size(456, 22);
            _findFinancialCenter.TabIndex = 41;
            _findFinancialCenter.ToolTipText = "";
            // 
            // prmLabelFinancialCenter
            // 
            prmLabelFinancialCenter.AutoSize = true;
            prmLabelFinancialCenter.Location = new Point(491, 66);
            prmLabelFinancialCenter.Margin = new Padding(2, 0, 2, 0);
            prmLabelFinancialCenter.Name = "prmLabelFinancialCenter";
            prmLabelFinancialCenter.Size = new Size(83, 13);
            prmLabelFinancialCenter.TabIndex = 54;
            prmLabelFinancialCenter.Text = "Financial Center";
            prmLabelFinancialCenter.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // findTextControlReferralSrc
            // 
            findTextControlReferralSrc.BackColor = Color.White;
            findTextControlReferralSrc.BorderStyle = BorderStyle.None;
            findTextControlReferralSrc.ColumnName = "ReferralSrcUid";
            findTextControlReferralSrc.ControlContextKey = "ReferralSrcUid";
            findTextControlReferralSrc.FindTableName = "ListReferralSrc";
            findTextControlReferralSrc.Label = prmLabelReferralSource;
            findTextControlReferralSrc.LabelText = "";
            findTextControlReferralSrc.Location = new Point(339, 84);
            findTextControlReferralSrc.Margin = new Padding(1);
            findTextControlReferralSrc.Name = "findTextControlReferralSrc";
            findTextControlReferralSrc.NameColumnName = "";
            findTextControlReferralSrc.SaveWhenModified = true;
            findTextControlReferralSrc.Size = new Size(135, 22);
            findTextControlReferralSrc.TabIndex = 42;
            findTextControlReferralSrc.ToolTipText = "";
            findTextControlReferralSrc.SelectionChanged += findTextControlReferralSrc_SelectionChanged;
            // 
            // prmLabelReferralSource
            // 
            prmLabelReferralSource.AutoSize = true;
            prmLabelReferralSource.Location = new Point(336, 66);
            prmLabelReferralSource.Margin = new Padding(2, 0, 2, 0);
            prmLabelReferralSource.Name = "prmLabelReferralSource";
            prmLabelReferralSource.Size = new Size(81, 13);
            prmLabelReferralSource.TabIndex = 53;
            prmLabelReferralSource.Text = "Referral Source\r\n";
            prmLabelReferralSource.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelTimeZone
            // 
            labelTimeZone.AllowStyleOverride = true;
            labelTimeZone.AutoSize = true;
            labelTimeZone.ForeColor = Color.Red;
            labelTimeZone.Location = new Point(210, 118);
            labelTimeZone.Margin = new Padding(2, 0, 2, 0);
            labelTimeZone.Name = "labelTimeZone";
            labelTimeZone.Size = new Size(55, 13);
            labelTimeZone.TabIndex = 43;
            labelTimeZone.Text = "TimeZone";
            labelTimeZone.TextAlign = ContentAlignment.MiddleLeft;
            labelTimeZone.Visible = false;
            // 
            // _controlPatientCaseReferral
            // 
            _controlPatientCaseReferral.BackColor = Color.White;
            _controlPatientCaseReferral.Location = new Point(2, 381);
            _controlPatientCaseReferral.Margin = new Padding(2);
            _controlPatientCaseReferral.Name = "_controlPatientCaseReferral";
            _controlPatientCaseReferral.Size = new Size(263, 89);
            _controlPatientCaseReferral.TabIndex = 2;
            _controlPatientCaseReferral.CaseChanged += _controlPatientCaseReferral_CaseChanged;
            // 
            // controlPhoneSms
            // 
            controlPhoneSms.BackColor = Color.White;
            controlPhoneSms.ColumnName = "Phone";
            controlPhoneSms.ControlContextKey = "Phone";
            controlPhoneSms.Label = _labelPhone;
            controlPhoneSms.Location = new Point(2, 310);
            controlPhoneSms.Margin = new Padding(2);
            controlPhoneSms.Name = "controlPhoneSms";
            controlPhoneSms.NeverShowInkButton = false;
            controlPhoneSms.RequireBothPhoneTextAndType = true;
            controlPhoneSms.Required = false;
            controlPhoneSms.Size = new Size(283, 22);
            controlPhoneSms.TabIndex = 10;
            // 
            // findBillingProvider
            // 
            findBillingProvider.BackColor = Color.White;
            findBillingProvider.BorderStyle = BorderStyle.None;
            findBillingProvider.ColumnName = "BillingProviderUid";
            findBillingProvider.ControlContextKey = "BillingProviderUid";
            findBillingProvider.FindTableName = "ViewProvider";
            findBillingProvider.Label = prmLabelBillingProvider;
            findBillingProvider.LabelText = "";
            findBillingProvider.Location = new Point(156, 186);
            findBillingProvider.Margin = new Padding(1);
            findBillingProvider.Name = "findBillingProvider";
            findBillingProvider.NameColumnName = "BillingProvider.Person.InternalName";
            findBillingProvider.SaveWhenModified = true;
            findBillingProvider.Size = new Size(199, 22);
            findBillingProvider.TabIndex = 44;
            findBillingProvider.ToolTipText = "";
            findBillingProvider.SelectionChanged += findBillingProvider_SelectionChanged;
            // 
            // prmLabelBillingProvider
            // 
            prmLabelBillingProvider.AutoSize = true;
            prmLabelBillingProvider.Location = new Point(154, 168);
            prmLabelBillingProvider.Margin = new Padding(2, 0, 2, 0);
            prmLabelBillingProvider.Name = "prmLabelBillingProvider";
            prmLabelBillingProvider.Size = new Size(76, 13);
            prmLabelBillingProvider.TabIndex = 56;
            prmLabelBillingProvider.Text = "Billing Provider";
            prmLabelBillingProvider.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelPatientRecall
            // 
            labelPatientRecall.AutoSize = true;
            labelPatientRecall.Location = new Point(269, 390);
            labelPatientRecall.Margin = new Padding(2, 0, 2, 0);
            labelPatientRecall.Name = "labelPatientRecall";
            labelPatientRecall.Size = new Size(73, 13);
            labelPatientRecall.TabIndex = 49;
            labelPatientRecall.Text = "Patient Recall";
            labelPatientRecall.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // findPatientRecall
            // 
            findPatientRecall.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            findPatientRecall.BackColor = Color.White;
            findPatientRecall.BorderStyle = BorderStyle.None;
            findPatientRecall.FindTableName = "FindPatientRecall";
            findPatientRecall.Location = new Point(351, 387);
            findPatientRecall.Margin = new Padding(1);
            findPatientRecall.MultiSelect = true;
            findPatientRecall.Name = "findPatientRecall";
            findPatientRecall.Size = new Size(592, 22);
            findPatientRecall.TabIndex = 50;
            findPatientRecall.ToolTipText = "";
            // 
            // _controlWarning
            // 
            _controlWarning.Dock = DockStyle.Top;
            _controlWarning.HideWarnings = false;
            _controlWarning.Location = new Point(0, 0);
            _controlWarning.Margin = new Padding(8, 7, 8, 7);
            _controlWarning.Name = "_controlWarning";
            _controlWarning.Size = new Size(950, 0);
            _controlWarning.TabIndex = 51;
            _controlWarning.Visible = true;
            // 
            // prmPanelInvites
            // 
            prmPanelInvites.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            prmPanelInvites.Controls.Add(prmListBoxParticipants);
            prmPanelInvites.Controls.Add(prmLabelCallParticipants);
            prmPanelInvites.Controls.Add(prmLabelInviteToCall);
            prmPanelInvites.Controls.Add(prmButtonInvite);
            prmPanelInvites.Location = new Point(658, 2);
            prmPanelInvites.MinimumSize = new Size(290, 0);
            prmPanelInvites.Name = "prmPanelInvites";
            prmPanelInvites.Size = new Size(290, 60);
            prmPanelInvites.TabIndex = 59;
            prmPanelInvites.Paint += prmPanelInvites_Paint;
            // 
            // prmListBoxParticipants
            // 
            prmListBoxParticipants.BorderStyle = BorderStyle.None;
            prmListBoxParticipants.FormattingEnabled = true;
            prmListBoxParticipants.Location = new Point(145, 28);
            prmListBoxParticipants.Name = "prmListBoxParticipants";
            prmListBoxParticipants.SelectionMode = SelectionMode.None;
            prmListBoxParticipants.Size = new Size(140, 13);
            prmListBoxParticipants.Sorted = true;
            prmListBoxParticipants.TabIndex = 4;
            prmListBoxParticipants.ToolTipText = "Invited Participants";
            // 
            // prmLabelCallParticipants
            // 
            prmLabelCallParticipants.AutoSize = true;
            prmLabelCallParticipants.Location = new Point(145, 12);
            prmLabelCallParticipants.Name = "prmLabelCallParticipants";
            prmLabelCallParticipants.Size = new Size(97, 13);
            prmLabelCallParticipants.TabIndex = 3;
            prmLabelCallParticipants.Text = "Invited Participants";
            prmLabelCallParticipants.TextAlign = ContentAlignment.MiddleRight;
            // 
            // prmLabelInviteToCall
            // 
            prmLabelInviteToCall.AutoSize = true;
            prmLabelInviteToCall.Location = new Point(5, 12);
            prmLabelInviteToCall.Name = "prmLabelInviteToCall";
            prmLabelInviteToCall.Size = new Size(131, 13);
            prmLabelInviteToCall.TabIndex = 2;
            prmLabelInviteToCall.Text = "Invite Someone to the Call";
            prmLabelInviteToCall.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmButtonInvite
            // 
            prmButtonInvite.Cursor = Cursors.Hand;
            prmButtonInvite.FlatAppearance.BorderColor = Color.White;
            prmButtonInvite.FlatAppearance.BorderSize = 0;
            prmButtonInvite.FlatAppearance.MouseOverBackColor = Color.LightCyan;
            prmButtonInvite.FlatStyle = FlatStyle.Flat;
            prmButtonInvite.Image = null;
            prmButtonInvite.Location = new Point(5, 28);
            prmButtonInvite.Name = "prmButtonInvite";
            prmButtonInvite.Size = new Size(86, 24);
            prmButtonInvite.TabIndex = 1;
            prmButtonInvite.Text = "Invite/Remove";
            prmButtonInvite.ToolTipText = "Invite Someone to the Call";
            prmButtonInvite.UseVisualStyleBackColor = true;
            prmButtonInvite.Click += prmButtonInvite_Click;
            // 
            // ControlAppointment
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(prmButtonCommunicationPreferences);
            Controls.Add(textNote);
            Controls.Add(prmLabelServiceSite);
            Controls.Add(prmLabelRenderingProvider);
            Controls.Add(prmLabelBillingProvider);
            Controls.Add(prmLabelApptStatus);
            Controls.Add(prmLabelFinancialCenter);
            Controls.Add(prmLabelReferralSource);
            Controls.Add(prmLabelApptType);
            Controls.Add(_controlWarning);
            Controls.Add(findPatientRecall);
            Controls.Add(labelPatientRecall);
            Controls.Add(findBillingProvider);
            Controls.Add(findTextControlReferralSrc);
            Controls.Add(findApptType);
            Controls.Add(_buttonFindApptSlot);
            Controls.Add(_textBoxReason);
            Controls.Add(_controlPatientCaseReferral);
            Controls.Add(_findFinancialCenter);
            Controls.Add(findServiceSite);
            Controls.Add(_labelDischargeTime);
            Controls.Add(_labelCheckinTime);
            Controls.Add(_panelConfirmationCall);
            Controls.Add(_groupBoxCalendar);
            Controls.Add(controlPhoneSms);
            Controls.Add(_labelPhone);
            Controls.Add(_groupBoxPatientInfor);
            Controls.Add(_labelPhoneType);
            Controls.Add(_timePickerEnd);
            Controls.Add(_timePickerStart);
            Controls.Add(_spinnerDuration);
            Controls.Add(_labelDash);
            Controls.Add(findApptStatus);
            Controls.Add(_labelReason);
            Controls.Add(_labelMinutes);
            Controls.Add(findProvider);
            Controls.Add(_labelTimeSpan);
            Controls.Add(_findDateAppt);
            Controls.Add(_labelApptDate);
            Controls.Add(labelTimeZone);
            Controls.Add(prmPanelInvites);
            Margin = new Padding(2);
            MaximumSize = new Size(1200, 800);
            MinimumSize = new Size(950, 684);
            Name = "ControlAppointment";
            Size = new Size(950, 684);
            ((System.ComponentModel.ISupportInitialize)(_findTextCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(findApptType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(findPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(findProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_textBoxReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(findApptStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_spinnerDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_timePickerStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_timePickerEnd)).EndInit();
            _groupBoxPatientInfor.ResumeLayout(false);
            _groupBoxPatientInfor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(findWaitingList)).EndInit();
            _groupBoxCalendar.ResumeLayout(false);
            _groupBoxCalendar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(_findTextRoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_findTextResourceCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_findTextConfirmationCall)).EndInit();
            _panelConfirmationCall.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(textNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(findServiceSite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_findFinancialCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(findTextControlReferralSrc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(findBillingProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(findPatientRecall)).EndInit();
            prmPanelInvites.ResumeLayout(false);
            prmPanelInvites.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion
    }
}
