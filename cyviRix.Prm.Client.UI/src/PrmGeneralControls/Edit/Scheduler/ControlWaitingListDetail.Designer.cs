namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
    partial class ControlWaitingListDetail
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._labelExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._checkUnspecifiedTime = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._labelPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findTextPatient = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._findTextProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelPhone = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelPhoneType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._groupBoxAppointment = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._spinnerDuration = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this._labelApptLength = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelMinutes = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelDash = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._timePickerEndDateTime = new cyviRix.Prm.Client.UI.BaseControls.Standard.PrmTimePicker();
            this._labelAppointmentTime = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._timePickerStartDateTime = new cyviRix.Prm.Client.UI.BaseControls.Standard.PrmTimePicker();
            this._findTextAppointmentType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelAppointmentType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelPriority = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelExpiredOn = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findTextPriority = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._findDateExpiredOn = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this._labelNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._checkInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._textNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._groupWaitingList = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._findTextWaitingList = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelWaitingList = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._buttonAppointment = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._labelServiceSite = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findTextServiceSite = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._controlPhone = new ControlPhone();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextProvider)).BeginInit();
            this._groupBoxAppointment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._spinnerDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._timePickerEndDateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._timePickerStartDateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextAppointmentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textNotes)).BeginInit();
            this._groupWaitingList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findTextWaitingList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextServiceSite)).BeginInit();
            this.SuspendLayout();
            // 
            // _labelExternalID
            // 
            this._labelExternalID.AutoSize = true;
            this._labelExternalID.Location = new System.Drawing.Point(11, 10);
            this._labelExternalID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelExternalID.Name = "_labelExternalID";
            this._labelExternalID.Size = new System.Drawing.Size(21, 17);
            this._labelExternalID.TabIndex = 0;
            this._labelExternalID.Text = "ID";
            this._labelExternalID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textExternalID
            // 
            this._textExternalID.ColumnName = "WaitingListDetail.ExternalID";
            this._textExternalID.ControlContextKey = "WaitingListDetail.ExternalID";
            this._textExternalID.Label = this._labelExternalID;
            this._textExternalID.Location = new System.Drawing.Point(80, 5);
            this._textExternalID.Margin = new System.Windows.Forms.Padding(4);
            this._textExternalID.Name = "_textExternalID";
            this._textExternalID.Size = new System.Drawing.Size(128, 25);
            this._textExternalID.TabIndex = 1;
            // 
            // _checkUnspecifiedTime
            // 
            this._checkUnspecifiedTime.AutoSize = true;
            this._checkUnspecifiedTime.ColumnName = null;
            this._checkUnspecifiedTime.ControlContextKey = null;
            this._checkUnspecifiedTime.Location = new System.Drawing.Point(9, 46);
            this._checkUnspecifiedTime.Margin = new System.Windows.Forms.Padding(4);
            this._checkUnspecifiedTime.Name = "_checkUnspecifiedTime";
            this._checkUnspecifiedTime.Size = new System.Drawing.Size(142, 22);
            this._checkUnspecifiedTime.TabIndex = 2;
            this._checkUnspecifiedTime.Text = "Unspecified Time";
            this._checkUnspecifiedTime.UseVisualStyleBackColor = true;
            this._checkUnspecifiedTime.CheckedChanged += new System.EventHandler(this._checkUnspecifiedAppointment_CheckedChanged);
            // 
            // _labelPatient
            // 
            this._labelPatient.AutoSize = true;
            this._labelPatient.Location = new System.Drawing.Point(11, 41);
            this._labelPatient.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelPatient.Name = "_labelPatient";
            this._labelPatient.Size = new System.Drawing.Size(52, 17);
            this._labelPatient.TabIndex = 3;
            this._labelPatient.Text = "Patient";
            this._labelPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findTextPatient
            // 
            this._findTextPatient.BackColor = System.Drawing.SystemColors.Control;
            this._findTextPatient.ColumnName = "WaitingListDetail.PatientUid";
            this._findTextPatient.ControlContextKey = "WaitingListDetail.PatientUid";
            this._findTextPatient.FindTableName = "ViewFindPatient";
            this._findTextPatient.Label = this._labelPatient;
            this._findTextPatient.Location = new System.Drawing.Point(11, 66);
            this._findTextPatient.Margin = new System.Windows.Forms.Padding(4);
            this._findTextPatient.Name = "_findTextPatient";
            this._findTextPatient.NameColumnName = "WaitingListDetail.Patient.Person.FullName";
            this._findTextPatient.RelationTable = "";
            this._findTextPatient.Required = true;
            this._findTextPatient.Size = new System.Drawing.Size(248, 25);
            this._findTextPatient.TabIndex = 4;
            this._findTextPatient.ToolTipText = "";
            this._findTextPatient.SelectionChanged += new System.EventHandler(this._findTextPatient_SelectionChanged);
            // 
            // _findTextProvider
            // 
            this._findTextProvider.BackColor = System.Drawing.SystemColors.Control;
            this._findTextProvider.ColumnName = "WaitingListDetail.ProviderUid";
            this._findTextProvider.ControlContextKey = "WaitingListDetail.ProviderUid";
            this._findTextProvider.FindTableName = "ViewProvider";
            this._findTextProvider.Label = this._labelProvider;
            this._findTextProvider.Location = new System.Drawing.Point(11, 124);
            this._findTextProvider.Margin = new System.Windows.Forms.Padding(4);
            this._findTextProvider.Name = "_findTextProvider";
            this._findTextProvider.NameColumnName = "WaitingListDetail.Provider.Person.FullName";
            this._findTextProvider.RelationTable = "";
            this._findTextProvider.Size = new System.Drawing.Size(248, 25);
            this._findTextProvider.TabIndex = 5;
            this._findTextProvider.ToolTipText = "";
            this._findTextProvider.SelectionChanged += new System.EventHandler(this._findTextProvider_SelectionChanged);
            // 
            // _labelProvider
            // 
            this._labelProvider.AutoSize = true;
            this._labelProvider.Location = new System.Drawing.Point(11, 101);
            this._labelProvider.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelProvider.Name = "_labelProvider";
            this._labelProvider.Size = new System.Drawing.Size(61, 17);
            this._labelProvider.TabIndex = 6;
            this._labelProvider.Text = "Provider";
            this._labelProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelPhone
            // 
            this._labelPhone.AutoSize = true;
            this._labelPhone.Location = new System.Drawing.Point(260, 41);
            this._labelPhone.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelPhone.Name = "_labelPhone";
            this._labelPhone.Size = new System.Drawing.Size(49, 17);
            this._labelPhone.TabIndex = 8;
            this._labelPhone.Text = "Phone";
            this._labelPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelPhoneType
            // 
            this._labelPhoneType.AutoSize = true;
            this._labelPhoneType.Location = new System.Drawing.Point(455, 41);
            this._labelPhoneType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelPhoneType.Name = "_labelPhoneType";
            this._labelPhoneType.Size = new System.Drawing.Size(85, 17);
            this._labelPhoneType.TabIndex = 9;
            this._labelPhoneType.Text = "Phone Type";
            this._labelPhoneType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _groupBoxAppointment
            // 
            this._groupBoxAppointment.Controls.Add(this._spinnerDuration);
            this._groupBoxAppointment.Controls.Add(this._labelMinutes);
            this._groupBoxAppointment.Controls.Add(this._labelApptLength);
            this._groupBoxAppointment.Controls.Add(this._labelDash);
            this._groupBoxAppointment.Controls.Add(this._timePickerEndDateTime);
            this._groupBoxAppointment.Controls.Add(this._timePickerStartDateTime);
            this._groupBoxAppointment.Controls.Add(this._findTextAppointmentType);
            this._groupBoxAppointment.Controls.Add(this._labelAppointmentType);
            this._groupBoxAppointment.Controls.Add(this._labelAppointmentTime);
            this._groupBoxAppointment.Controls.Add(this._checkUnspecifiedTime);
            this._groupBoxAppointment.Location = new System.Drawing.Point(11, 156);
            this._groupBoxAppointment.Margin = new System.Windows.Forms.Padding(4);
            this._groupBoxAppointment.Name = "_groupBoxAppointment";
            this._groupBoxAppointment.Padding = new System.Windows.Forms.Padding(4);
            this._groupBoxAppointment.Size = new System.Drawing.Size(556, 110);
            this._groupBoxAppointment.TabIndex = 10;
            this._groupBoxAppointment.TabStop = false;
            this._groupBoxAppointment.Text = "Appointment";
            // 
            // _spinnerDuration
            // 
            this._spinnerDuration.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this._spinnerDuration.ColumnName = null;
            this._spinnerDuration.ControlContextKey = null;
            this._spinnerDuration.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this._spinnerDuration.Label = this._labelApptLength;
            this._spinnerDuration.Location = new System.Drawing.Point(391, 46);
            this._spinnerDuration.Margin = new System.Windows.Forms.Padding(4);
            this._spinnerDuration.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this._spinnerDuration.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._spinnerDuration.Name = "_spinnerDuration";
            this._spinnerDuration.Required = true;
            this._spinnerDuration.Size = new System.Drawing.Size(89, 22);
            this._spinnerDuration.TabIndex = 20;
            this._spinnerDuration.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this._spinnerDuration.ValueChanged += new System.EventHandler(this._spinnerDuration_ValueChanged);
            // 
            // _labelApptLength
            // 
            this._labelApptLength.AutoSize = true;
            this._labelApptLength.Location = new System.Drawing.Point(388, 21);
            this._labelApptLength.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelApptLength.Name = "_labelApptLength";
            this._labelApptLength.Size = new System.Drawing.Size(135, 17);
            this._labelApptLength.TabIndex = 21;
            this._labelApptLength.Text = "Appointment Length";
            this._labelApptLength.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelMinutes
            // 
            this._labelMinutes.AutoSize = true;
            this._labelMinutes.Location = new System.Drawing.Point(485, 46);
            this._labelMinutes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelMinutes.Name = "_labelMinutes";
            this._labelMinutes.Size = new System.Drawing.Size(57, 17);
            this._labelMinutes.TabIndex = 22;
            this._labelMinutes.Text = "minutes";
            this._labelMinutes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelDash
            // 
            this._labelDash.AutoSize = true;
            this._labelDash.Location = new System.Drawing.Point(265, 46);
            this._labelDash.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelDash.Name = "_labelDash";
            this._labelDash.Size = new System.Drawing.Size(13, 17);
            this._labelDash.TabIndex = 4;
            this._labelDash.Text = "-";
            this._labelDash.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _timePickerEndDateTime
            // 
            this._timePickerEndDateTime.AllowModifiedEvent = true;
            this._timePickerEndDateTime.AutoUseParentDataObject = true;
            this._timePickerEndDateTime.ColumnName = "WaitingListDetail.EndDateTime";
            this._timePickerEndDateTime.ControlContextKey = "WaitingListDetail.EndDateTime";
            this._timePickerEndDateTime.CustomFormat = "hh:mm tt";
            this._timePickerEndDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this._timePickerEndDateTime.Label = this._labelAppointmentTime;
            this._timePickerEndDateTime.Location = new System.Drawing.Point(280, 46);
            this._timePickerEndDateTime.Margin = new System.Windows.Forms.Padding(4);
            this._timePickerEndDateTime.Modified = false;
            this._timePickerEndDateTime.Name = "_timePickerEndDateTime";
            this._timePickerEndDateTime.SaveWhenModified = false;
            this._timePickerEndDateTime.ShowUpDown = true;
            this._timePickerEndDateTime.Size = new System.Drawing.Size(100, 22);
            this._timePickerEndDateTime.TabIndex = 3;
            this._timePickerEndDateTime.ValueChanged += new System.EventHandler(this._timePickerEndDateTime_ValueChanged);
            // 
            // _labelAppointmentTime
            // 
            this._labelAppointmentTime.AutoSize = true;
            this._labelAppointmentTime.Location = new System.Drawing.Point(160, 21);
            this._labelAppointmentTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelAppointmentTime.Name = "_labelAppointmentTime";
            this._labelAppointmentTime.Size = new System.Drawing.Size(39, 17);
            this._labelAppointmentTime.TabIndex = 0;
            this._labelAppointmentTime.Text = "Time";
            this._labelAppointmentTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _timePickerStartDateTime
            // 
            this._timePickerStartDateTime.AllowModifiedEvent = true;
            this._timePickerStartDateTime.AutoUseParentDataObject = true;
            this._timePickerStartDateTime.ColumnName = "WaitingListDetail.StartDateTime";
            this._timePickerStartDateTime.ControlContextKey = "WaitingListDetail.StartDateTime";
            this._timePickerStartDateTime.CustomFormat = "hh:mm tt";
            this._timePickerStartDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this._timePickerStartDateTime.Label = this._labelAppointmentTime;
            this._timePickerStartDateTime.Location = new System.Drawing.Point(164, 46);
            this._timePickerStartDateTime.Margin = new System.Windows.Forms.Padding(4);
            this._timePickerStartDateTime.Modified = false;
            this._timePickerStartDateTime.Name = "_timePickerStartDateTime";
            this._timePickerStartDateTime.SaveWhenModified = false;
            this._timePickerStartDateTime.ShowUpDown = true;
            this._timePickerStartDateTime.Size = new System.Drawing.Size(100, 22);
            this._timePickerStartDateTime.TabIndex = 3;
            this._timePickerStartDateTime.ValueChanged += new System.EventHandler(this._spinnerDuration_ValueChanged);
            // 
            // _findTextAppointmentType
            // 
            this._findTextAppointmentType.BackColor = System.Drawing.SystemColors.Control;
            this._findTextAppointmentType.ColumnName = "WaitingListDetail.AppointmentTypeUid";
            this._findTextAppointmentType.ControlContextKey = "WaitingListDetail.AppointmentTypeUid";
            this._findTextAppointmentType.FindTableName = "ListAppointmentType";
            this._findTextAppointmentType.Label = this._labelAppointmentType;
            this._findTextAppointmentType.Location = new System.Drawing.Point(49, 78);
            this._findTextAppointmentType.Margin = new System.Windows.Forms.Padding(4);
            this._findTextAppointmentType.Name = "_findTextAppointmentType";
            this._findTextAppointmentType.NameColumnName = "WaitingListDetail.AppointmentType.Name";
            this._findTextAppointmentType.RelationTable = "";
            this._findTextAppointmentType.Size = new System.Drawing.Size(248, 25);
            this._findTextAppointmentType.TabIndex = 2;
            this._findTextAppointmentType.ToolTipText = "";
            this._findTextAppointmentType.SelectionChanged += new System.EventHandler(this._findTextAppointmentType_SelectionChanged);
            // 
            // _labelAppointmentType
            // 
            this._labelAppointmentType.AutoSize = true;
            this._labelAppointmentType.Location = new System.Drawing.Point(5, 78);
            this._labelAppointmentType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelAppointmentType.Name = "_labelAppointmentType";
            this._labelAppointmentType.Size = new System.Drawing.Size(40, 17);
            this._labelAppointmentType.TabIndex = 1;
            this._labelAppointmentType.Text = "Type";
            this._labelAppointmentType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelPriority
            // 
            this._labelPriority.AutoSize = true;
            this._labelPriority.Location = new System.Drawing.Point(5, 58);
            this._labelPriority.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelPriority.Name = "_labelPriority";
            this._labelPriority.Size = new System.Drawing.Size(52, 17);
            this._labelPriority.TabIndex = 11;
            this._labelPriority.Text = "Priority";
            this._labelPriority.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelExpiredOn
            // 
            this._labelExpiredOn.AutoSize = true;
            this._labelExpiredOn.ColumnName = "";
            this._labelExpiredOn.Location = new System.Drawing.Point(277, 58);
            this._labelExpiredOn.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelExpiredOn.Name = "_labelExpiredOn";
            this._labelExpiredOn.Size = new System.Drawing.Size(75, 17);
            this._labelExpiredOn.TabIndex = 12;
            this._labelExpiredOn.Text = "Expired on";
            this._labelExpiredOn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findTextPriority
            // 
            this._findTextPriority.BackColor = System.Drawing.SystemColors.Control;
            this._findTextPriority.ColumnName = "WaitingListDetail.WaitingListPriorityUid";
            this._findTextPriority.ControlContextKey = "WaitingListDetail.WaitingListPriorityUid";
            this._findTextPriority.FindTableName = "ListWaitingListPriority";
            this._findTextPriority.Label = this._labelPriority;
            this._findTextPriority.Location = new System.Drawing.Point(7, 80);
            this._findTextPriority.Margin = new System.Windows.Forms.Padding(4);
            this._findTextPriority.Name = "_findTextPriority";
            this._findTextPriority.NameColumnName = "WaitingListDetail.WaitingListPriority.Name";
            this._findTextPriority.RelationTable = "";
            this._findTextPriority.Size = new System.Drawing.Size(257, 25);
            this._findTextPriority.TabIndex = 13;
            this._findTextPriority.ToolTipText = "";
            // 
            // _findDateExpiredOn
            // 
            this._findDateExpiredOn.ColumnName = "WaitingListDetail.ExpiredOn";
            this._findDateExpiredOn.ControlContextKey = "WaitingListDetail.ExpiredOn";
            this._findDateExpiredOn.Label = this._labelExpiredOn;
            this._findDateExpiredOn.Location = new System.Drawing.Point(279, 80);
            this._findDateExpiredOn.Margin = new System.Windows.Forms.Padding(4);
            this._findDateExpiredOn.Name = "_findDateExpiredOn";
            this._findDateExpiredOn.Size = new System.Drawing.Size(265, 27);
            this._findDateExpiredOn.TabIndex = 14;
            // 
            // _labelNotes
            // 
            this._labelNotes.AutoSize = true;
            this._labelNotes.Location = new System.Drawing.Point(11, 400);
            this._labelNotes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelNotes.Name = "_labelNotes";
            this._labelNotes.Size = new System.Drawing.Size(57, 17);
            this._labelNotes.TabIndex = 15;
            this._labelNotes.Text = "Reason";
            this._labelNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkInactive
            // 
            this._checkInactive.AutoSize = true;
            this._checkInactive.ColumnName = "WaitingListDetail.Inactive";
            this._checkInactive.ControlContextKey = "WaitingListDetail.Inactive";
            this._checkInactive.Location = new System.Drawing.Point(11, 512);
            this._checkInactive.Margin = new System.Windows.Forms.Padding(4);
            this._checkInactive.Name = "_checkInactive";
            this._checkInactive.Size = new System.Drawing.Size(81, 22);
            this._checkInactive.TabIndex = 16;
            this._checkInactive.Text = "Inactive";
            this._checkInactive.UseVisualStyleBackColor = true;
            // 
            // _textNotes
            // 
            this._textNotes.ColumnName = "WaitingListDetail.Notes";
            this._textNotes.ControlContextKey = "WaitingListDetail.Notes";
            this._textNotes.Label = this._labelNotes;
            this._textNotes.Location = new System.Drawing.Point(80, 400);
            this._textNotes.Margin = new System.Windows.Forms.Padding(4);
            this._textNotes.Multiline = true;
            this._textNotes.Name = "_textNotes";
            this._textNotes.Size = new System.Drawing.Size(487, 103);
            this._textNotes.TabIndex = 19;
            // 
            // _groupWaitingList
            // 
            this._groupWaitingList.Controls.Add(this._findTextWaitingList);
            this._groupWaitingList.Controls.Add(this._labelWaitingList);
            this._groupWaitingList.Controls.Add(this._findTextPriority);
            this._groupWaitingList.Controls.Add(this._labelPriority);
            this._groupWaitingList.Controls.Add(this._findDateExpiredOn);
            this._groupWaitingList.Controls.Add(this._labelExpiredOn);
            this._groupWaitingList.Location = new System.Drawing.Point(11, 273);
            this._groupWaitingList.Margin = new System.Windows.Forms.Padding(4);
            this._groupWaitingList.Name = "_groupWaitingList";
            this._groupWaitingList.Padding = new System.Windows.Forms.Padding(4);
            this._groupWaitingList.Size = new System.Drawing.Size(556, 116);
            this._groupWaitingList.TabIndex = 20;
            this._groupWaitingList.TabStop = false;
            this._groupWaitingList.Text = "Waiting List";
            // 
            // _findTextWaitingList
            // 
            this._findTextWaitingList.BackColor = System.Drawing.SystemColors.Control;
            this._findTextWaitingList.ColumnName = "WaitingListUid";
            this._findTextWaitingList.ControlContextKey = "WaitingListUid";
            this._findTextWaitingList.FindTableName = "WaitingList";
            this._findTextWaitingList.Label = this._labelWaitingList;
            this._findTextWaitingList.Location = new System.Drawing.Point(54, 25);
            this._findTextWaitingList.Margin = new System.Windows.Forms.Padding(4);
            this._findTextWaitingList.Name = "_findTextWaitingList";
            this._findTextWaitingList.NameColumnName = "WaitingList.Name";
            this._findTextWaitingList.Required = true;
            this._findTextWaitingList.Size = new System.Drawing.Size(248, 25);
            this._findTextWaitingList.TabIndex = 16;
            this._findTextWaitingList.ToolTipText = "";
            // 
            // _labelWaitingList
            // 
            this._labelWaitingList.AutoSize = true;
            this._labelWaitingList.Location = new System.Drawing.Point(5, 30);
            this._labelWaitingList.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelWaitingList.Name = "_labelWaitingList";
            this._labelWaitingList.Size = new System.Drawing.Size(45, 17);
            this._labelWaitingList.TabIndex = 15;
            this._labelWaitingList.Text = "Name";
            this._labelWaitingList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _buttonAppointment
            // 
            this._buttonAppointment.AutoSize = true;
            this._buttonAppointment.Location = new System.Drawing.Point(392, 512);
            this._buttonAppointment.Margin = new System.Windows.Forms.Padding(4);
            this._buttonAppointment.Name = "_buttonAppointment";
            this._buttonAppointment.Size = new System.Drawing.Size(175, 27);
            this._buttonAppointment.TabIndex = 23;
            this._buttonAppointment.Text = "New Appointment";
            this._buttonAppointment.UseVisualStyleBackColor = true;
            this._buttonAppointment.Click += new System.EventHandler(this._buttonAppointment_Click);
            // 
            // _labelServiceSite
            // 
            this._labelServiceSite.AutoSize = true;
            this._labelServiceSite.Location = new System.Drawing.Point(260, 105);
            this._labelServiceSite.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelServiceSite.Name = "_labelServiceSite";
            this._labelServiceSite.Size = new System.Drawing.Size(83, 17);
            this._labelServiceSite.TabIndex = 24;
            this._labelServiceSite.Text = "Service Site";
            this._labelServiceSite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findTextServiceSite
            // 
            this._findTextServiceSite.BackColor = System.Drawing.SystemColors.Control;
            this._findTextServiceSite.ColumnName = "WaitingListDetail.ServiceSiteUid";
            this._findTextServiceSite.ControlContextKey = "WaitingListDetail.ServiceSiteUid";
            this._findTextServiceSite.FindTableName = "ListServiceSite";
            this._findTextServiceSite.Label = this._labelServiceSite;
            this._findTextServiceSite.Location = new System.Drawing.Point(264, 124);
            this._findTextServiceSite.Margin = new System.Windows.Forms.Padding(4);
            this._findTextServiceSite.Name = "_findTextServiceSite";
            this._findTextServiceSite.NameColumnName = "WaitingListDetail.ServiceSite.Name";
            this._findTextServiceSite.Size = new System.Drawing.Size(248, 25);
            this._findTextServiceSite.TabIndex = 25;
            this._findTextServiceSite.ToolTipText = "";
            // 
            // _controlPhone
            // 
            this._controlPhone.ColumnName = "WaitingListDetail.Phone";
            this._controlPhone.ControlContextKey = "WaitingListDetail.Phone";
            this._controlPhone.Location = new System.Drawing.Point(259, 65);
            this._controlPhone.Margin = new System.Windows.Forms.Padding(4);
            this._controlPhone.Name = "_controlPhone";
            this._controlPhone.RequireBothPhoneTextAndType = true;
            this._controlPhone.Required = false;
            this._controlPhone.Size = new System.Drawing.Size(309, 27);
            this._controlPhone.TabIndex = 7;
            // 
            // ControlWaitingListDetail
            // 
            this.Controls.Add(this._findTextServiceSite);
            this.Controls.Add(this._labelServiceSite);
            this.Controls.Add(this._buttonAppointment);
            this.Controls.Add(this._groupWaitingList);
            this.Controls.Add(this._textNotes);
            this.Controls.Add(this._checkInactive);
            this.Controls.Add(this._labelNotes);
            this.Controls.Add(this._groupBoxAppointment);
            this.Controls.Add(this._labelPhoneType);
            this.Controls.Add(this._labelPhone);
            this.Controls.Add(this._controlPhone);
            this.Controls.Add(this._labelProvider);
            this.Controls.Add(this._findTextProvider);
            this.Controls.Add(this._findTextPatient);
            this.Controls.Add(this._labelPatient);
            this.Controls.Add(this._textExternalID);
            this.Controls.Add(this._labelExternalID);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlWaitingListDetail";
            this.Size = new System.Drawing.Size(576, 544);
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextProvider)).EndInit();
            this._groupBoxAppointment.ResumeLayout(false);
            this._groupBoxAppointment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._spinnerDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._timePickerEndDateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._timePickerStartDateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextAppointmentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textNotes)).EndInit();
            this._groupWaitingList.ResumeLayout(false);
            this._groupWaitingList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findTextWaitingList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextServiceSite)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private BaseControls.PrmLabel _labelExternalID;
        private BaseControls.PrmTextBox _textExternalID;
        private BaseControls.PrmCheckBox _checkUnspecifiedTime;
        private BaseControls.PrmLabel _labelPatient;
        private BaseControls.FindTextControl _findTextPatient;
        private BaseControls.FindTextControl _findTextProvider;
        private BaseControls.PrmLabel _labelProvider;
        private ControlPhone _controlPhone;
        private BaseControls.PrmLabel _labelPhone;
        private BaseControls.PrmLabel _labelPhoneType;
        private BaseControls.PrmGroupBox _groupBoxAppointment;
        private BaseControls.PrmLabel _labelPriority;
        private BaseControls.PrmLabel _labelExpiredOn;
        private BaseControls.FindTextControl _findTextPriority;
        private BaseControls.PrmLabel _labelAppointmentTime;
        private BaseControls.PrmLabel _labelAppointmentType;
        private BaseControls.FindTextControl _findTextAppointmentType;
        private BaseControls.Standard.PrmTimePicker _timePickerStartDateTime;
        private BaseControls.PrmLabel _labelDash;
        private BaseControls.Standard.PrmTimePicker _timePickerEndDateTime;
        private BaseControls.FindDateBox _findDateExpiredOn;
        private BaseControls.PrmLabel _labelNotes;
        private BaseControls.PrmCheckBox _checkInactive;
        private BaseControls.PrmGroupBox _groupWaitingList;
        private BaseControls.PrmTextBox _textNotes;
        private BaseControls.PrmNumericUpDown _spinnerDuration;
        private BaseControls.PrmLabel _labelApptLength;
        private BaseControls.PrmLabel _labelMinutes;
        private BaseControls.PrmButton _buttonAppointment;
        private BaseControls.PrmLabel _labelWaitingList;
        private BaseControls.FindTextControl _findTextWaitingList;
        private BaseControls.PrmLabel _labelServiceSite;
        private BaseControls.FindTextControl _findTextServiceSite;


    }

}
