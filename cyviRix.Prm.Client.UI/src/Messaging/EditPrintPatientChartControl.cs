/*
 * Drives the message screen for a patient chart print request, using the Message that
 * InitDOControl takes from the data object as the state every other method reads. LoadData fills
 * the patient, the dates and the chart type, then looks for a disclosure audit through the uid
 * kept in the message's task XML and chooses an editable or locked layout. The print button checks
 * the inputs, loads the chosen print definition's parameters, prints one chart with audit creation
 * data, and writes the new audit uid back to the message. Later loads then find that uid and open
 * the screen locked.
 */
#region Using
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Message = cyviRix.Prm.BusinessObject.Message;

#endregion

namespace cyviRix.Prm.Client.UI.Messaging
{
	/// <summary>
	/// Message screen for a chart print request. It prints once, records a disclosure audit, and
	/// then shows that audit read-only.
	/// </summary>
	public class EditPrintPatientChartControl : PrmDOUserControl
    {
        #region Designer Fields

        /// <summary>
        /// Required lookup over the ViewMessageCustomNotePrint table, labelled by _labelChartType;
        /// its SelectedGuid is the chart definition uid the print handler passes to
        /// ListCustomNotePrintFactory.
        /// </summary>
        private FindTextControl _findCustomNotePrint;
        private PrmLabel _labelChartType;
        private PrmLabel _labelDatePrinted;
        private PrmLabel _labelDateSubmitted;
        private PrmLabel _labelPatient1;
        private PrmLinkLabel _linkLabelPatient;
        /// <summary>
        /// Hidden while no audit is found; once shown, it holds the audit's disclosure date.
        /// </summary>
        private PrmLabel _textDatePrinted;
        private PrmLabel _textDateSubmitted;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the disclosure reason, recipient, releasing user and requesting provider; the
        /// print handler reads these to build the audit data, and a stored audit fills them back
        /// in.
        /// </summary>
        private Report.ControlDisclosureReason controlDisclosureReason1;
        private PrmButton prmButtonPrintChart;
        #endregion

        #region Fields

        /// <summary>
        /// Assigned only in InitDOControl. LoadData, both click handlers and the audit lookup
        /// dereference it without a null check.
        /// </summary>
        private Message _message;
        private MessageTask _messageTask;
        
        #endregion

        #region Constructors

        public EditPrintPatientChartControl()
            : base()
      		{
			InitializeComponent();
		}

        #endregion

        #region Methods

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose, not from finalization, then
        /// lets the base class release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Designer Generated Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._labelPatient1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._linkLabelPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this.prmButtonPrintChart = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._findCustomNotePrint = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelChartType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelDateSubmitted = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelDatePrinted = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textDateSubmitted = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textDatePrinted = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.controlDisclosureReason1 = new cyviRix.Prm.Client.UI.Report.ControlDisclosureReason();
            ((System.ComponentModel.ISupportInitialize)(this._findCustomNotePrint)).BeginInit();
            this.SuspendLayout();
            // 
            // _labelPatient1
            // 
            this._labelPatient1.Location = new System.Drawing.Point(17, 6);
            this._labelPatient1.Name = "_labelPatient1";
            this._labelPatient1.Size = new System.Drawing.Size(155, 20);
            this._labelPatient1.TabIndex = 0;
            this._labelPatient1.Text = "Patient";
            this._labelPatient1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _linkLabelPatient
            // 
            this._linkLabelPatient.Location = new System.Drawing.Point(183, 6);
            this._linkLabelPatient.Name = "_linkLabelPatient";
            this._linkLabelPatient.Size = new System.Drawing.Size(200, 20);
            this._linkLabelPatient.TabIndex = 0;
            this._linkLabelPatient.TabStop = true;
            this._linkLabelPatient.Text = "Patient Name";
            this._linkLabelPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._linkLabelPatient.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._linkLabelPatient_LinkClicked);
            // 
            // prmButtonPrintChart
            // 
            this.prmButtonPrintChart.Location = new System.Drawing.Point(463, 320);
            this.prmButtonPrintChart.Name = "prmButtonPrintChart";
            this.prmButtonPrintChart.Size = new System.Drawing.Size(125, 22);
            this.prmButtonPrintChart.TabIndex = 4;
            this.prmButtonPrintChart.Text = "Print Chart";
            this.prmButtonPrintChart.UseVisualStyleBackColor = true;
            this.prmButtonPrintChart.Click += new System.EventHandler(this.prmButtonPrintChart_Click);
            // 
            // _findCustomNotePrint
            // 
            this._findCustomNotePrint.BackColor = System.Drawing.SystemColors.Control;
            this._findCustomNotePrint.ColumnName = "";
            this._findCustomNotePrint.ControlContextKey = "";
            this._findCustomNotePrint.FindTableName = "ViewMessageCustomNotePrint";
            this._findCustomNotePrint.Label = this._labelChartType;
            this._findCustomNotePrint.Location = new System.Drawing.Point(183, 66);
            this._findCustomNotePrint.Name = "_findCustomNotePrint";
            this._findCustomNotePrint.NameColumnName = "Name";
            this._findCustomNotePrint.Required = true;
            this._findCustomNotePrint.Size = new System.Drawing.Size(200, 20);
            this._findCustomNotePrint.TabIndex = 1;
            this._findCustomNotePrint.ToolTipText = "";
            // 
            // _labelChartType
            // 
            this._labelChartType.Location = new System.Drawing.Point(17, 66);
            this._labelChartType.Name = "_labelChartType";
            this._labelChartType.Size = new System.Drawing.Size(155, 20);
            this._labelChartType.TabIndex = 19;
            this._labelChartType.Text = "Chart Type";
            this._labelChartType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelDateSubmitted
            // 
            this._labelDateSubmitted.Location = new System.Drawing.Point(17, 36);
            this._labelDateSubmitted.Name = "_labelDateSubmitted";
            this._labelDateSubmitted.Size = new System.Drawing.Size(155, 20);
            this._labelDateSubmitted.TabIndex = 20;
            this._labelDateSubmitted.Text = "Date Submitted";
            this._labelDateSubmitted.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelDatePrinted
            // 
            this._labelDatePrinted.Location = new System.Drawing.Point(17, 96);
            this._labelDatePrinted.Name = "_labelDatePrinted";
            this._labelDatePrinted.Size = new System.Drawing.Size(155, 20);
            this._labelDatePrinted.TabIndex = 21;
            this._labelDatePrinted.Text = "Date Printed";
            this._labelDatePrinted.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textDateSubmitted
            // 
            this._textDateSubmitted.Location = new System.Drawing.Point(183, 36);
            this._textDateSubmitted.Name = "_textDateSubmitted";
            this._textDateSubmitted.Size = new System.Drawing.Size(200, 20);
            this._textDateSubmitted.TabIndex = 2;
            this._textDateSubmitted.Text = "*mm/dd/yyyy hh:mm*";
            this._textDateSubmitted.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textDatePrinted
            // 
            this._textDatePrinted.Location = new System.Drawing.Point(181, 96);
            this._textDatePrinted.Name = "_textDatePrinted";
            this._textDatePrinted.Size = new System.Drawing.Size(200, 20);
            this._textDatePrinted.TabIndex = 3;
            this._textDatePrinted.Text = "*mm/dd/yyyy hh:mm*";
            this._textDatePrinted.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // controlDisclosureReason1
            // 
            this.controlDisclosureReason1.DisclosureDescription = "";
            this.controlDisclosureReason1.GroupBoxTitle = "Patient Record Disclosure";
            this.controlDisclosureReason1.IsEnabled = true;
            this.controlDisclosureReason1.Location = new System.Drawing.Point(12, 131);
            this.controlDisclosureReason1.Name = "controlDisclosureReason1";
            this.controlDisclosureReason1.Size = new System.Drawing.Size(585, 170);
            this.controlDisclosureReason1.TabIndex = 22;
            // 
            // EditPrintPatientChartControl
            // 
            this.Controls.Add(this.controlDisclosureReason1);
            this.Controls.Add(this._textDatePrinted);
            this.Controls.Add(this._textDateSubmitted);
            this.Controls.Add(this._labelDatePrinted);
            this.Controls.Add(this._labelDateSubmitted);
            this.Controls.Add(this._labelChartType);
            this.Controls.Add(this._findCustomNotePrint);
            this.Controls.Add(this.prmButtonPrintChart);
            this.Controls.Add(this._linkLabelPatient);
            this.Controls.Add(this._labelPatient1);
            this.Name = "EditPrintPatientChartControl";
            this.Size = new System.Drawing.Size(604, 345);
            ((System.ComponentModel.ISupportInitialize)(this._findCustomNotePrint)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

		/// <summary>
		/// LoadData and the click handlers read _message, so this must run before them.
		/// </summary>
		public override void InitDOControl(PrmDataObject dataObject)
		{
			base.InitDOControl (dataObject);

			// The data object's GO must be a Message; any other type makes this cast throw
			// InvalidCastException.
			_message = (Message) dataObject.GO;
		    _messageTask = _message.MessageTaskMessage;
		}

        public override void LoadData()
        {
            base.LoadData();

            // The patient link shows the formal full name; clicking it opens demographics through
            // _linkLabelPatient_LinkClicked.
            _linkLabelPatient.Text = _message.Person.FullNameFormal;

            // Complete chart is the default chart type. A stored audit may replace it below.
            _findCustomNotePrint.SetSelectedItem(SystemGuid.ListCustomNotePrintCompleteChart);
            // Starts as the message creation date, date only; a stored audit's requested date may
            // overwrite it.
            _textDateSubmitted.Text = _message.CreatedDate.ToShortDateString();
            // True only when the uid is non-empty and the audit factory returns a record, in which
            // case the controls have already been filled from that audit.
            bool success =
                LoadDefaultsFromRecordDisclosureAudit(_message.Cast<Message_Task>().MessageDataXML.
                                                            RecordDisclosureAuditUid);
            // With no audit uid, or none found, the screen is open for a new print. The requesting
            // provider defaults to the current provider only when the user is a provider and
            // nothing is set yet.
            if (!success)
            {
                _findCustomNotePrint.Enabled = true;
                _labelDatePrinted.Visible = false;
                _textDatePrinted.Visible = false;
                // Clears the designer placeholder so no stale printed date remains behind the
                // hidden label.
                _textDatePrinted.Text = string.Empty;
                controlDisclosureReason1.IsEnabled = true;
                prmButtonPrintChart.Visible = true;
                // Example: a provider user opening a new request with no requesting provider set
                // gets their own provider uid; a non-provider user, whose CurrentProviderGuid is
                // Guid.Empty, leaves the field empty.
                if (PrmApplication.RuntimeContext.CurrentProviderGuid != Guid.Empty &&
                    controlDisclosureReason1.RequestedOfProviderUid == Guid.Empty)
                {
                    controlDisclosureReason1.RequestedOfProviderUid = PrmApplication.RuntimeContext.CurrentProviderGuid;
                }

            }
            else
            {
                _findCustomNotePrint.Enabled = false;
                _labelDatePrinted.Visible = true;
                _textDatePrinted.Visible = true;
                controlDisclosureReason1.IsEnabled = false;
                prmButtonPrintChart.Visible = false;
            }

            // Checked after the branch above so a struck-out message stays locked even when no
            // audit exists yet.
            if (_message.StrikeOut)
            {
                controlDisclosureReason1.IsEnabled = false;
                prmButtonPrintChart.Visible = false;
            }

            // ParentForm is null while the control is not hosted on a form, and then no resize is
            // tried.
            if (ParentForm != null)
            {
                // Grows the host form to at least 730 by 600. A larger form keeps its size.
                if (ParentForm.Size.Width < 730 || ParentForm.Size.Height < 600)
                    ParentForm.Size = new Size(730, 600);
            }
        }

        private void _linkLabelPatient_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens demographics for the message's patient, with the parent form as owner.
            MainMenu.OpenPatientDemographics(ParentForm, _message.PersonUid);
        }

        /// <summary>
        /// Order of steps: strike-out guard, input checks, definition lookup, header-template
        /// check, print, audit write-back, then locking the controls. Any early return leaves the
        /// message unchanged.
        /// </summary>
        private void prmButtonPrintChart_Click(object sender, EventArgs e)
        {
            // The click handler checks strike-out again and hides the print controls before
            // refusing.
            if (_message.StrikeOut)
            {
                controlDisclosureReason1.IsEnabled = false;
                prmButtonPrintChart.Visible = false;
                MessageBox.Show(ParentForm, "This is a Strike Out Message.  Cannot print chart from a strike out message.",
                                       "Print Patient Chart", MessageBoxButtons.OK, MessageBoxIcon.Information);                
                return;
            }

            // Checks run in order: chart type, reason, then recipient. Each shows one message and
            // stops at the first gap.
            if (_findCustomNotePrint.SelectedGuid == Guid.Empty)
            {
                MessageBox.Show(ParentForm, "Please select a chart type.",
                                       
                                       "Print Patient Chart", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            
            }
            if (controlDisclosureReason1.SelectedReasonUid == Guid.Empty)
            {
                MessageBox.Show(ParentForm, "Please select a disclosure reason.",
                                       "Print Patient Chart", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (!controlDisclosureReason1.AreRequiredFieldsPopulated)
            {
                MessageBox.Show(ParentForm, "Please enter a disclosure recipient description.",
                                       "Print Patient Chart", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }


            // The definition is fetched in the message's own data context, using the uid picked in
            // the chart type lookup.
            ListCustomNotePrintFactory listCustomNoteFactory = new ListCustomNotePrintFactory(_message.Context);
            ListCustomNotePrint customNote = listCustomNoteFactory.FindObject(_findCustomNotePrint.SelectedGuid);

            // Parameters come from the definition's stored XML. onlyVisitUid is then set to
            // Guid.Empty, overriding whatever value the definition held.
            var parameters = customNote.LoadParametersFromXml();
            parameters.onlyVisitUid = Guid.Empty;
            // A definition without a header template stops here, before any audit data is built or
            // printing starts.
            if (parameters.headerTemplate == Guid.Empty)
            {
                MessageBox.Show(ParentForm, "The requested Custom Note Print definition does not contain a Header Template.\r\n  Correct the definition.",
                                "Terminating Print", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Overwritten by PrintOneChart; the initial true is never read.
            bool printed = true;
            Report.PRMRecordDisclosureAuditCreationData recordDisclosureAudit;
            // The PrmCursor object lives only for the print call and is disposed when the block
            // exits, including when PrintOneChart throws.
            using (new PrmCursor(this))
            {

                var customChartPrint =
                    new Report.CustomChartPrint(_message.PersonUid);

                // The audit data takes the reason and releasing user from the disclosure control.
                // Its requested date is the message creation date, the same date shown as Date
                // Submitted. After printing, its IsAuditCreated and RecordDisclosureAuditUid are
                // read.
                recordDisclosureAudit =
                    new Report.PRMRecordDisclosureAuditCreationData(controlDisclosureReason1.DisclosureReason,
                                                                controlDisclosureReason1.SelectedReleasingUid)
                        {RequestedDate = _message.CreatedDate};

                // Prints for the message's patient with the loaded parameters and the chosen
                // definition's uid, and fills the audit data object passed in.
                printed = customChartPrint.PrintOneChart(_message.Context,
                                                         parameters,
                                                         _message.PersonUid,
                                                         Guid.Empty,
                                                         recordDisclosureAudit,
                                                         customNote.CustomNotePrintUid,
                                                         null,
                                                         null
                    );
            }
            // A failed print leaves every control editable, so the user can retry without
            // reopening the message.
            if (!printed)
                return;
            // An audit uid is written back to the message only when the print created one. On the
            // next LoadData that uid makes the screen open read-only, showing the recorded
            // disclosure.
            if (recordDisclosureAudit.IsAuditCreated)
            {
                // This write must come before the reload on the next line, because
                // LoadDefaultsFromRecordDisclosureAudit looks the audit up through the uid stored
                // on the message.
                _message.Cast<Message_Task>().MessageDataXML.RecordDisclosureAuditUid = recordDisclosureAudit.RecordDisclosureAuditUid;
                // Refills the chart type, dates and disclosure fields from the stored audit, so
                // the screen shows what was saved.
                LoadDefaultsFromRecordDisclosureAudit(recordDisclosureAudit.RecordDisclosureAuditUid);
            }
            // Locks the controls the same way LoadData does when an audit already exists.
            _findCustomNotePrint.Enabled = false;
            // Also sets ReadOnly, which LoadData does not set when it locks an audited message.
            _findCustomNotePrint.ReadOnly = true;

            _labelDatePrinted.Visible = true;
            _textDatePrinted.Visible = true;
            controlDisclosureReason1.IsEnabled = false;
            // After this the host form's AcceptButton is cast to PrmButton and enabled, so the
            // form must have a PrmButton accept button or the cast throws.
            prmButtonPrintChart.Visible = false;

            // Marks the control as changed and enables the form's accept button, so the new audit
            // uid on the message can be saved.
            Modified = true;
            ((PrmButton)ParentForm.AcceptButton).Enabled = true;

        }

        /// <summary>
        /// Returns true only after an audit record is found and copied into the controls, and the
        /// caller then shows the locked layout. A false return leaves the controls as they were.
        /// </summary>
        private bool LoadDefaultsFromRecordDisclosureAudit(Guid recordDisclosureAuditUid)
        {
            // An empty uid means nothing has been printed for this message. Returning false makes
            // the caller show the editable layout.
            if (recordDisclosureAuditUid == Guid.Empty)
                return false;

            // The lookup uses the uid stored on the message, not the argument. Both callers pass
            // that same value, and the print handler stores it on the message before calling.
            var audit = GetRecordDisclosureAudit(_message.Cast<Message_Task>().MessageDataXML.RecordDisclosureAuditUid);
            if (audit == null)
                return false;
            // Keeps the message creation date set in LoadData when the audit has no requested
            // date.
            if (audit.RequestedDate.HasValue)
                _textDateSubmitted.Text = audit.RequestedDate.ToShortDateString();
            // Falls back to the complete chart when the audit recorded no chart type.
            _findCustomNotePrint.SetSelectedItem(audit.CustomNotePrintUid != Guid.Empty ? audit.CustomNotePrintUid : SystemGuid.ListCustomNotePrintCompleteChart);
            // Copies the disclosure fields and the printed date from the audit into the controls.
            LoadControlDisclosureReasonDefaults(audit);
            return true;
            
        }
        /// <summary>
        /// Each field is copied only when the audit holds a value, so existing control defaults are
        /// not blanked.
        /// </summary>
        private void LoadControlDisclosureReasonDefaults(RecordDisclosureAudit recordDisclosureAudit)
        {
            // A null audit leaves every control as it is.
            if (recordDisclosureAudit == null) return;

            if (recordDisclosureAudit.DisclosureReasonUid != Guid.Empty)
                controlDisclosureReason1.SelectedReasonUid = recordDisclosureAudit.DisclosureReasonUid;

            if (recordDisclosureAudit.DisclosureRecipientUid != Guid.Empty)
                controlDisclosureReason1.SelectedRecipientUid = recordDisclosureAudit.DisclosureRecipientUid;

            // The control's DisclosureDescription is the recipient text, which the audit keeps as
            // DisclosedToDescription.
            if (!string.IsNullOrEmpty(recordDisclosureAudit.DisclosedToDescription))
                controlDisclosureReason1.DisclosureDescription =
                    recordDisclosureAudit.DisclosedToDescription.Trim();

            if (recordDisclosureAudit.UserUid != Guid.Empty)
                controlDisclosureReason1.SelectedReleasingUid = recordDisclosureAudit.UserUid;

            if (recordDisclosureAudit.RequestedOfProviderUid != Guid.Empty)
                controlDisclosureReason1.RequestedOfProviderUid = recordDisclosureAudit.RequestedOfProviderUid;

            // Date only; without a disclosure date, the printed date keeps its earlier text.
            if (recordDisclosureAudit.DisclosureDate.HasValue)
                _textDatePrinted.Text = recordDisclosureAudit.DisclosureDate.ToShortDateString();


        }
        private RecordDisclosureAudit GetRecordDisclosureAudit(Guid recordDisclosureAuditUid)
        {
            // The factory works in the message's data context. FindObject's result is returned as
            // is, and the caller treats null as no audit found.
            RecordDisclosureAuditFactory factory = new RecordDisclosureAuditFactory(_message.Context);

            RecordDisclosureAudit recordDisclosureAudit = factory.FindObject(recordDisclosureAuditUid);
            return recordDisclosureAudit;
        }

        #endregion
	}
}
