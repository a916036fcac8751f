/*
 * Shows one logged HL7 message in an edit form and lets the user change field values, either for
 * the stored message record or for an HL7 text file imported from disk. LoadData wires the form's
 * Apply and closing events and the parent filter's LoadAnotherMessage event, then InitialLoad
 * selects the raw view, whose radio handler drives PopulateControlFromMessageCenter: spread
 * layout, pickers, text boxes, parsing into hl7ParsedData and filling the grid. The radio buttons
 * pick the source (stored raw text, stored XML or an imported file), and each refresh rebuilds the
 * grid from the chosen text. On Apply or OK the New Value column is copied into the parsed list
 * and HL7MessageParser merges it into completeHL7Message. The result is then either saved with
 * server-regenerated XML and the picker ids, or written to a file, while Next and Previous raise
 * events that the processNewMessage flag pairs with exactly one incoming message.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.Client.UI
{
	using System;
	using System.Drawing;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data;
	using Neo;
	using Neo.Core;
	using cyviRix.Prm.Client.UI.BaseControls;
	using cyviRix.Prm.Client.UI.BaseControls.Standard;
	using cyviRix.Prm.BusinessObject;
	using cyviRix.Prm.Client.Data;
	using System.Xml;
	using System.IO;
	using FarPoint.Win;
	using cyviRix.Framework.Service;
	using cyviRix.FrameworkBO.Util;
	using FarPoint.Win.Spread;
	using cyviRix.Prm.Client.UI.EDI;
	
	/// <summary>
	/// UserControl class for ViewMessages object.
	/// </summary>
	public  class ControlHL7Message : PrmDOUserControl
	{
		// message for the current selection (might be null)
		private ViewMessages message;
		// holds data related to the selected message
		private HL7MessageParser hl7;
		// holds parsed data
		private List<ParsedData> hl7ParsedData;
		// holds user-modified parsed data
		private List<ParsedData> userModifiedHL7ParsedData;

		#region constructor
			
		// - constructor
		/// <summary>
		/// Constructor of ControlHL7Message.
		/// </summary>
		public ControlHL7Message(object Sender, ViewMessages Message)
		{
			// InitializeComponent must run before anything touches the child controls; the message
			// may be null here, but PopulateControlFromMessageCenter reads its members directly
			// and needs a non-null message.
			InitializeComponent();
			message = Message;
	
			// The sender is kept only when it is the error filter grid that supplies further
			// messages through LoadAnotherMessage; other sender types are not stored.
			if (Sender is EDI.ControlEDIErrorFilter)
			{
				thisParent = (EDI.ControlEDIErrorFilter)Sender;
			}
		}

		#endregion

		#region Dispose

		// - overridden Dispose()
		/// <summary>
		/// Overridden. Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
		#endregion

		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Source of the LoadAnotherMessage events; it is assigned only in the constructor.
        /// </summary>
        private EDI.ControlEDIErrorFilter thisParent;
        /// <summary>
        /// Hosting edit form, cast from ParentDOForm in LoadData; its Apply and closing events
        /// drive the save paths, and its ShowApplyButton and EnableApplyButton flags are toggled
        /// throughout this control.
        /// </summary>
        private FormEdit thisFormEdit;
        private PrmSplitContainer splitContainerLeftRight;
        private PrmSplitContainer prmSplitContainer1;
        private PrmSplitContainer prmSplitContainer2;
        private PrmTextBox txtRawMessage;
        private PrmLabel labelRawMessage;
        private PrmLabel labelXMLMessage;
        private PrmTextBox txtXmlMessage;
        private PrmTextBox txtError;
        private PrmLabel labelError;
        private PrmLabel labelParsedData;
        private PrmSpread spreadParsedHML7;
        private SheetView spreadParsedHML7_Sheet1;
        private PrmPanel panelBottomLeft;
        private PrmGroupBox groupBoxHighlight;
        private PrmCheckBox checkBoxServiceSiteName;
        private PrmCheckBox checkBoxPatientName;
        private PrmCheckBox checkBoxDoctorName;
        private PrmGroupBox groupBoxFindControls;
        private FindTextControl findTextPatient;
        private FindTextControl findTextProvider;
        private PrmLabel labelProvider;
        private FindTextControl findTextServiceSite;
        private PrmLabel labelServiceSite;
        private PrmLabel labelPatient;
        private PrmPanel panelBottomRight;
        private PrmGroupBox groupBoxViewMsg;
        private PrmRadioButton radioButtonExternalFile;
        private PrmRadioButton radioButtonXmlMessage;
        private PrmRadioButton radioButtonRawMessage;
        private PrmGroupBox groupBoxMessageIds;
        private PrmLabel labelPartner;
        private PrmTextBox txtPartner;
        private PrmTextBox txtLoggedTime;
        private PrmTextBox txtMessageType;
        private PrmLabel labelMessageType;
        private PrmLabel labelLoggedTime;
        private PrmGroupBox groupBoxSelectedMsg;
        private PrmButton buttonImport;
        private PrmTextBox txtExternalFilePath;
        private PrmButton buttonNext;
        private PrmButton buttonPrevious;
        /// <summary>
        /// Ids picked in the three find boxes. They are reset to Guid.Empty on each message-center
        /// refresh, refilled from the stored HL7Message in PopulateFindControls and written back by
        /// SaveMsgAndXML, so a box left empty saves Guid.Empty.
        /// </summary>
        private Guid selectedPatient;
        private Guid selectedProvider;
        private Guid selectedServiceSite;
        /// <summary>
        /// When true, a refresh merges userModifiedHL7ParsedData into completeHL7Message before
        /// parsing instead of reloading the stored raw text; InitialLoad and the Apply handler set
        /// it false.
        /// </summary>
        private bool modificationsAreBeingApplied;
        /// <summary>
        /// Set by the first New Value edit or by any find box change; it makes Next and Previous
        /// ask before discarding, and it is cleared after Apply or navigation.
        /// </summary>
        private bool modificationsAreAvailable;
        /// <summary>
        /// Raised by the Next and Previous handlers and cleared after one LoadAnotherMessage is
        /// accepted, so the parent's event swaps the message only when this control asked for it.
        /// </summary>
        private bool processNewMessage;
        // spread layout
        private const int COLUMN_COUNT = 4;
        /// <summary>
        /// Spread columns are sequence id, field name, original value and editable new value; the
        /// indices 0 to 3 need COLUMN_COUNT of 4.
        /// </summary>
        private const int SEQ_NO_COLUMN = 0;
        private const int FIELD_COLUMN = 1;
        private const int VALUE_COLUMN = 2;
        private const int CHANGE_COLUMN = 3;
        /// <summary>
        /// Second dimension of the location tables used by the Highlight methods; dividing a
        /// table's Length by it gives its row count.
        /// </summary>
        private const int ARRAY_IS_2D = 2;
        private const int HEADER_SIZE = 3;
        /// <summary>
        /// True when the message's Name contains "DataExchange"; recomputed in
        /// InitializeSpreadAppearance and used to choose the column layout and to disable the
        /// provider and site pickers.
        /// </summary>
        private bool isDataExchange;
        // used for creation of HL7 message
        string completeHL7Message = string.Empty;
        // needed for user tweaking the xml message
        private string userModifiedXML = string.Empty;
        
		#region Designer generated code

		// - component designer setup
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerLeftRight = new PrmSplitContainer();
            this.prmSplitContainer1 = new PrmSplitContainer();
            this.labelError = new PrmLabel();
            this.txtError = new PrmTextBox();
            this.panelBottomLeft = new PrmPanel(this.components);
            this.groupBoxHighlight = new PrmGroupBox(this.components);
            this.checkBoxServiceSiteName = new PrmCheckBox();
            this.checkBoxPatientName = new PrmCheckBox();
            this.checkBoxDoctorName = new PrmCheckBox();
            this.groupBoxFindControls = new PrmGroupBox(this.components);
            this.findTextPatient = new FindTextControl();
            this.findTextProvider = new FindTextControl();
            this.labelProvider = new PrmLabel();
            this.findTextServiceSite = new FindTextControl();
            this.labelServiceSite = new PrmLabel();
            this.labelPatient = new PrmLabel();
            this.labelParsedData = new PrmLabel();
            this.spreadParsedHML7 = new PrmSpread();
            this.spreadParsedHML7_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.prmSplitContainer2 = new PrmSplitContainer();
            this.txtRawMessage = new PrmTextBox();
            this.labelRawMessage = new PrmLabel();
            this.panelBottomRight = new PrmPanel(this.components);
            this.buttonNext = new PrmButton(this.components);
            this.buttonPrevious = new PrmButton(this.components);
            this.groupBoxViewMsg = new PrmGroupBox(this.components);
            this.radioButtonExternalFile = new PrmRadioButton();
            this.radioButtonXmlMessage = new PrmRadioButton();
            this.radioButtonRawMessage = new PrmRadioButton();
            this.groupBoxMessageIds = new PrmGroupBox(this.components);
            this.labelPartner = new PrmLabel();
            this.txtPartner = new PrmTextBox();
            this.txtLoggedTime = new PrmTextBox();
            this.txtMessageType = new PrmTextBox();
            this.labelMessageType = new PrmLabel();
            this.labelLoggedTime = new PrmLabel();
            this.groupBoxSelectedMsg = new PrmGroupBox(this.components);
            this.buttonImport = new PrmButton(this.components);
            this.txtExternalFilePath = new PrmTextBox();
            this.txtXmlMessage = new PrmTextBox();
            this.labelXMLMessage = new PrmLabel();
            this.splitContainerLeftRight.Panel1.SuspendLayout();
            this.splitContainerLeftRight.Panel2.SuspendLayout();
            this.splitContainerLeftRight.SuspendLayout();
            this.prmSplitContainer1.Panel1.SuspendLayout();
            this.prmSplitContainer1.Panel2.SuspendLayout();
            this.prmSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtError)).BeginInit();
            this.panelBottomLeft.SuspendLayout();
            this.groupBoxHighlight.SuspendLayout();
            this.groupBoxFindControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextServiceSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spreadParsedHML7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spreadParsedHML7_Sheet1)).BeginInit();
            this.prmSplitContainer2.Panel1.SuspendLayout();
            this.prmSplitContainer2.Panel2.SuspendLayout();
            this.prmSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRawMessage)).BeginInit();
            this.panelBottomRight.SuspendLayout();
            this.groupBoxViewMsg.SuspendLayout();
            this.groupBoxMessageIds.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoggedTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessageType)).BeginInit();
            this.groupBoxSelectedMsg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtExternalFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXmlMessage)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerLeftRight
            // 
            this.splitContainerLeftRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerLeftRight.Location = new System.Drawing.Point(0, 0);
            this.splitContainerLeftRight.Name = "splitContainerLeftRight";
            // 
            // splitContainerLeftRight.Panel1
            // 
            this.splitContainerLeftRight.Panel1.Controls.Add(this.prmSplitContainer1);
            // 
            // splitContainerLeftRight.Panel2
            // 
            this.splitContainerLeftRight.Panel2.Controls.Add(this.prmSplitContainer2);
            this.splitContainerLeftRight.Size = new System.Drawing.Size(780, 570);
            this.splitContainerLeftRight.SplitterDistance = 465;
            this.splitContainerLeftRight.SplitterWidth = 2;
            this.splitContainerLeftRight.TabIndex = 54;
            // 
            // prmSplitContainer1
            // 
            this.prmSplitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.prmSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.prmSplitContainer1.MinimumSize = new System.Drawing.Size(0, 300);
            this.prmSplitContainer1.Name = "prmSplitContainer1";
            this.prmSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // prmSplitContainer1.Panel1
            // 
            this.prmSplitContainer1.Panel1.Controls.Add(this.labelError);
            this.prmSplitContainer1.Panel1.Controls.Add(this.txtError);
            this.prmSplitContainer1.Panel1MinSize = 55;
            // 
            // prmSplitContainer1.Panel2
            // 
            this.prmSplitContainer1.Panel2.Controls.Add(this.panelBottomLeft);
            this.prmSplitContainer1.Panel2.Controls.Add(this.labelParsedData);
            this.prmSplitContainer1.Panel2.Controls.Add(this.spreadParsedHML7);
            this.prmSplitContainer1.Panel2MinSize = 0;
            this.prmSplitContainer1.Size = new System.Drawing.Size(465, 570);
            this.prmSplitContainer1.SplitterDistance = 55;
            this.prmSplitContainer1.SplitterWidth = 2;
            this.prmSplitContainer1.TabIndex = 60;
            // 
            // labelError
            // 
            this.labelError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelError.Location = new System.Drawing.Point(0, 0);
            this.labelError.Name = "labelError";
            this.labelError.Size = new System.Drawing.Size(61, 16);
            this.labelError.TabIndex = 63;
            this.labelError.Text = "Error:";
            this.labelError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtError
            // 
            this.txtError.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtError.Location = new System.Drawing.Point(3, 19);
            this.txtError.Multiline = true;
            this.txtError.Name = "txtError";
            this.txtError.ReadOnly = true;
            this.txtError.Size = new System.Drawing.Size(457, 21);
            this.txtError.TabIndex = 0;
            // 
            // panelBottomLeft
            // 
            this.panelBottomLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBottomLeft.Controls.Add(this.groupBoxHighlight);
            this.panelBottomLeft.Controls.Add(this.groupBoxFindControls);
            this.panelBottomLeft.Location = new System.Drawing.Point(0, 317);
            this.panelBottomLeft.Name = "panelBottomLeft";
            this.panelBottomLeft.Size = new System.Drawing.Size(465, 191);
            this.panelBottomLeft.TabIndex = 66;
            // 
            // groupBoxHighlight
            // 
            this.groupBoxHighlight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxHighlight.Controls.Add(this.checkBoxServiceSiteName);
            this.groupBoxHighlight.Controls.Add(this.checkBoxPatientName);
            this.groupBoxHighlight.Controls.Add(this.checkBoxDoctorName);
            this.groupBoxHighlight.Location = new System.Drawing.Point(5, 131);
            this.groupBoxHighlight.Name = "groupBoxHighlight";
            this.groupBoxHighlight.Size = new System.Drawing.Size(455, 41);
            this.groupBoxHighlight.TabIndex = 67;
            this.groupBoxHighlight.TabStop = false;
            this.groupBoxHighlight.Text = "Highlight in Parsed Message";
            // 
            // checkBoxServiceSiteName
            // 
            this.checkBoxServiceSiteName.AllowModifiedEvent = false;
            this.checkBoxServiceSiteName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxServiceSiteName.AutoSize = true;
            this.checkBoxServiceSiteName.Location = new System.Drawing.Point(15, 17);
            this.checkBoxServiceSiteName.Name = "checkBoxServiceSiteName";
            this.checkBoxServiceSiteName.Size = new System.Drawing.Size(120, 18);
            this.checkBoxServiceSiteName.TabIndex = 34;
            this.checkBoxServiceSiteName.Text = "Service Site Name";
            this.checkBoxServiceSiteName.UseVisualStyleBackColor = true;
            this.checkBoxServiceSiteName.Visible = false;
            // 
            // checkBoxPatientName
            // 
            this.checkBoxPatientName.AllowModifiedEvent = false;
            this.checkBoxPatientName.AutoSize = true;
            this.checkBoxPatientName.Location = new System.Drawing.Point(171, 17);
            this.checkBoxPatientName.Name = "checkBoxPatientName";
            this.checkBoxPatientName.Size = new System.Drawing.Size(96, 18);
            this.checkBoxPatientName.TabIndex = 33;
            this.checkBoxPatientName.Text = "Patient Name";
            this.checkBoxPatientName.UseVisualStyleBackColor = true;
            this.checkBoxPatientName.CheckedChanged += new System.EventHandler(this.checkBoxPatientName_CheckedChanged);
            // 
            // checkBoxDoctorName
            // 
            this.checkBoxDoctorName.AllowModifiedEvent = false;
            this.checkBoxDoctorName.AutoSize = true;
            this.checkBoxDoctorName.Location = new System.Drawing.Point(313, 17);
            this.checkBoxDoctorName.Name = "checkBoxDoctorName";
            this.checkBoxDoctorName.Size = new System.Drawing.Size(95, 18);
            this.checkBoxDoctorName.TabIndex = 32;
            this.checkBoxDoctorName.Text = "Doctor Name";
            this.checkBoxDoctorName.UseVisualStyleBackColor = true;
            this.checkBoxDoctorName.CheckedChanged += new System.EventHandler(this.checkBoxDoctorName_CheckedChanged);
            // 
            // groupBoxFindControls
            // 
            this.groupBoxFindControls.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxFindControls.Controls.Add(this.findTextPatient);
            this.groupBoxFindControls.Controls.Add(this.findTextProvider);
            this.groupBoxFindControls.Controls.Add(this.labelProvider);
            this.groupBoxFindControls.Controls.Add(this.findTextServiceSite);
            this.groupBoxFindControls.Controls.Add(this.labelServiceSite);
            this.groupBoxFindControls.Controls.Add(this.labelPatient);
            this.groupBoxFindControls.Location = new System.Drawing.Point(5, 18);
            this.groupBoxFindControls.Name = "groupBoxFindControls";
            this.groupBoxFindControls.Size = new System.Drawing.Size(455, 107);
            this.groupBoxFindControls.TabIndex = 66;
            this.groupBoxFindControls.TabStop = false;
            this.groupBoxFindControls.Text = "Replacement Value(s) for Message";
            // 
            // findTextPatient
            // 
            this.findTextPatient.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findTextPatient.BackColor = System.Drawing.SystemColors.Control;
            this.findTextPatient.ColumnName = "PersonUid";
            this.findTextPatient.ControlContextKey = "PersonUid";
            this.findTextPatient.FindTableName = "ViewFindPatient";
            this.findTextPatient.Location = new System.Drawing.Point(108, 21);
            this.findTextPatient.Name = "findTextPatient";
            this.findTextPatient.NameColumnName = "Person.FullName";
            this.findTextPatient.ParentForm = null;
            this.findTextPatient.Size = new System.Drawing.Size(316, 20);
            this.findTextPatient.TabIndex = 69;
            this.findTextPatient.SelectionChanged += new System.EventHandler(this.findTextPatient_SelectionChanged);
            // 
            // findTextProvider
            // 
            this.findTextProvider.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findTextProvider.BackColor = System.Drawing.SystemColors.Control;
            this.findTextProvider.ColumnName = "ProviderUid";
            this.findTextProvider.ControlContextKey = "ProviderUid";
            this.findTextProvider.FindTableName = "ViewProvider";
            this.findTextProvider.Location = new System.Drawing.Point(108, 75);
            this.findTextProvider.Name = "findTextProvider";
            this.findTextProvider.ParentForm = null;
            this.findTextProvider.Size = new System.Drawing.Size(316, 20);
            this.findTextProvider.TabIndex = 69;
            this.findTextProvider.SelectionChanged += new System.EventHandler(this.findTextProvider_SelectionChanged);
            // 
            // labelProvider
            // 
            this.labelProvider.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelProvider.AutoSize = true;
            this.labelProvider.Location = new System.Drawing.Point(23, 79);
            this.labelProvider.Name = "labelProvider";
            this.labelProvider.Size = new System.Drawing.Size(49, 13);
            this.labelProvider.TabIndex = 47;
            this.labelProvider.Text = "Provider:";
            this.labelProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextServiceSite
            // 
            this.findTextServiceSite.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findTextServiceSite.BackColor = System.Drawing.SystemColors.Control;
            this.findTextServiceSite.ColumnName = "ServiceSiteUid";
            this.findTextServiceSite.ControlContextKey = "ServiceSiteUid";
            this.findTextServiceSite.FindTableName = "ListServiceSite";
            this.findTextServiceSite.Location = new System.Drawing.Point(108, 48);
            this.findTextServiceSite.Name = "findTextServiceSite";
            this.findTextServiceSite.ParentForm = null;
            this.findTextServiceSite.Size = new System.Drawing.Size(316, 20);
            this.findTextServiceSite.TabIndex = 46;
            this.findTextServiceSite.SelectionChanged += new System.EventHandler(this.findTextServiceSite_SelectionChanged);
            // 
            // labelServiceSite
            // 
            this.labelServiceSite.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelServiceSite.AutoSize = true;
            this.labelServiceSite.Location = new System.Drawing.Point(23, 52);
            this.labelServiceSite.Name = "labelServiceSite";
            this.labelServiceSite.Size = new System.Drawing.Size(67, 13);
            this.labelServiceSite.TabIndex = 45;
            this.labelServiceSite.Text = "Service Site:";
            this.labelServiceSite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPatient
            // 
            this.labelPatient.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPatient.AutoSize = true;
            this.labelPatient.Location = new System.Drawing.Point(23, 25);
            this.labelPatient.Name = "labelPatient";
            this.labelPatient.Size = new System.Drawing.Size(43, 13);
            this.labelPatient.TabIndex = 43;
            this.labelPatient.Text = "Patient:";
            this.labelPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelParsedData
            // 
            this.labelParsedData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelParsedData.Location = new System.Drawing.Point(0, 1);
            this.labelParsedData.Name = "labelParsedData";
            this.labelParsedData.Size = new System.Drawing.Size(455, 16);
            this.labelParsedData.TabIndex = 62;
            this.labelParsedData.Text = "Parsed Message:";
            this.labelParsedData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // spreadParsedHML7
            // 
            this.spreadParsedHML7.About = "3.0.2007.2005";
            this.spreadParsedHML7.AccessibleDescription = "spreadParsedHML7, Sheet1, Row 0, Column 0, ";
            this.spreadParsedHML7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spreadParsedHML7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.spreadParsedHML7.HorizontalScrollBarPolicy = ScrollBarPolicy.AsNeeded;
            this.spreadParsedHML7.Location = new System.Drawing.Point(3, 20);
            this.spreadParsedHML7.Name = "spreadParsedHML7";
            this.spreadParsedHML7.SelectionBlockOptions = SelectionBlockOptions.Cells;
            this.spreadParsedHML7.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spreadParsedHML7_Sheet1});
            this.spreadParsedHML7.Size = new System.Drawing.Size(460, 291);
            this.spreadParsedHML7.TabIndex = 63;
            this.spreadParsedHML7.TextTipDelay = 200;
            this.spreadParsedHML7.TextTipPolicy = TextTipPolicy.Floating;
            this.spreadParsedHML7.VerticalScrollBarPolicy = ScrollBarPolicy.AsNeeded;
            this.spreadParsedHML7.EditChange += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.spreadParsedHML7_EditChange);
            this.spreadParsedHML7.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(spreadParsedHML7_CellClick);
            // 
            // spreadParsedHML7_Sheet1
            // 
            this.spreadParsedHML7_Sheet1.Reset();
            this.spreadParsedHML7_Sheet1.SheetName = "Sheet1";
            // 
            // prmSplitContainer2
            // 
            this.prmSplitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.prmSplitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmSplitContainer2.Location = new System.Drawing.Point(0, 0);
            this.prmSplitContainer2.Name = "prmSplitContainer2";
            this.prmSplitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // prmSplitContainer2.Panel1
            // 
            this.prmSplitContainer2.Panel1.Controls.Add(this.txtRawMessage);
            this.prmSplitContainer2.Panel1.Controls.Add(this.labelRawMessage);
            this.prmSplitContainer2.Panel1MinSize = 55;
            // 
            // prmSplitContainer2.Panel2
            // 
            this.prmSplitContainer2.Panel2.Controls.Add(this.panelBottomRight);
            this.prmSplitContainer2.Panel2.Controls.Add(this.txtXmlMessage);
            this.prmSplitContainer2.Panel2.Controls.Add(this.labelXMLMessage);
            this.prmSplitContainer2.Panel2MinSize = 55;
            this.prmSplitContainer2.Size = new System.Drawing.Size(313, 570);
            this.prmSplitContainer2.SplitterDistance = 164;
            this.prmSplitContainer2.SplitterWidth = 2;
            this.prmSplitContainer2.TabIndex = 67;
            // 
            // txtRawMessage
            // 
            this.txtRawMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRawMessage.ColumnName = "RawMessage";
            this.txtRawMessage.ControlContextKey = "RawMessage";
            this.txtRawMessage.HideSelection = false;
            this.txtRawMessage.Location = new System.Drawing.Point(3, 18);
            this.txtRawMessage.Multiline = true;
            this.txtRawMessage.Name = "txtRawMessage";
            this.txtRawMessage.ReadOnly = true;
            this.txtRawMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRawMessage.Size = new System.Drawing.Size(303, 138);
            this.txtRawMessage.TabIndex = 67;
            // 
            // labelRawMessage
            // 
            this.labelRawMessage.Location = new System.Drawing.Point(0, 0);
            this.labelRawMessage.Name = "labelRawMessage";
            this.labelRawMessage.Size = new System.Drawing.Size(80, 16);
            this.labelRawMessage.TabIndex = 66;
            this.labelRawMessage.Text = "Raw Message:";
            this.labelRawMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelBottomRight
            // 
            this.panelBottomRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBottomRight.Controls.Add(this.buttonNext);
            this.panelBottomRight.Controls.Add(this.buttonPrevious);
            this.panelBottomRight.Controls.Add(this.groupBoxViewMsg);
            this.panelBottomRight.Controls.Add(this.groupBoxMessageIds);
            this.panelBottomRight.Controls.Add(this.groupBoxSelectedMsg);
            this.panelBottomRight.Location = new System.Drawing.Point(0, 166);
            this.panelBottomRight.Name = "panelBottomRight";
            this.panelBottomRight.Size = new System.Drawing.Size(313, 237);
            this.panelBottomRight.TabIndex = 73;
            // 
            // buttonNext
            // 
            this.buttonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNext.Location = new System.Drawing.Point(248, 214);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(63, 22);
            this.buttonNext.TabIndex = 81;
            this.buttonNext.Text = "Next >>";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonPrevious
            // 
            this.buttonPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrevious.Location = new System.Drawing.Point(176, 214);
            this.buttonPrevious.Name = "buttonPrevious";
            this.buttonPrevious.Size = new System.Drawing.Size(63, 22);
            this.buttonPrevious.TabIndex = 80;
            this.buttonPrevious.Text = "<<Previous";
            this.buttonPrevious.UseVisualStyleBackColor = true;
            this.buttonPrevious.Click += new System.EventHandler(this.buttonPrevious_Click);
            // 
            // groupBoxViewMsg
            // 
            this.groupBoxViewMsg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxViewMsg.Controls.Add(this.radioButtonExternalFile);
            this.groupBoxViewMsg.Controls.Add(this.radioButtonXmlMessage);
            this.groupBoxViewMsg.Controls.Add(this.radioButtonRawMessage);
            this.groupBoxViewMsg.Location = new System.Drawing.Point(5, 108);
            this.groupBoxViewMsg.Name = "groupBoxViewMsg";
            this.groupBoxViewMsg.Size = new System.Drawing.Size(301, 40);
            this.groupBoxViewMsg.TabIndex = 78;
            this.groupBoxViewMsg.TabStop = false;
            this.groupBoxViewMsg.Text = "View Parsed";
            // 
            // radioButtonExternalFile
            // 
            this.radioButtonExternalFile.AllowModifiedEvent = false;
            this.radioButtonExternalFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonExternalFile.AutoSize = true;
            this.radioButtonExternalFile.Location = new System.Drawing.Point(209, 13);
            this.radioButtonExternalFile.Name = "radioButtonExternalFile";
            this.radioButtonExternalFile.Size = new System.Drawing.Size(88, 18);
            this.radioButtonExternalFile.TabIndex = 2;
            this.radioButtonExternalFile.Text = "External File";
            this.radioButtonExternalFile.UseVisualStyleBackColor = true;
            this.radioButtonExternalFile.CheckedChanged += new System.EventHandler(this.radioButtonExternalFile_CheckedChanged);
            // 
            // radioButtonXmlMessage
            // 
            this.radioButtonXmlMessage.AllowModifiedEvent = false;
            this.radioButtonXmlMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonXmlMessage.AutoSize = true;
            this.radioButtonXmlMessage.Location = new System.Drawing.Point(107, 13);
            this.radioButtonXmlMessage.Name = "radioButtonXmlMessage";
            this.radioButtonXmlMessage.Size = new System.Drawing.Size(99, 18);
            this.radioButtonXmlMessage.TabIndex = 1;
            this.radioButtonXmlMessage.Text = "XML Message";
            this.radioButtonXmlMessage.UseVisualStyleBackColor = true;
            this.radioButtonXmlMessage.CheckedChanged += new System.EventHandler(this.radioButtonXmlMessage_CheckedChanged);
            // 
            // radioButtonRawMessage
            // 
            this.radioButtonRawMessage.AllowModifiedEvent = false;
            this.radioButtonRawMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonRawMessage.AutoSize = true;
            this.radioButtonRawMessage.Checked = true;
            this.radioButtonRawMessage.Location = new System.Drawing.Point(5, 13);
            this.radioButtonRawMessage.Modified = true;
            this.radioButtonRawMessage.Name = "radioButtonRawMessage";
            this.radioButtonRawMessage.Size = new System.Drawing.Size(99, 18);
            this.radioButtonRawMessage.TabIndex = 0;
            this.radioButtonRawMessage.TabStop = true;
            this.radioButtonRawMessage.Text = "Raw Message";
            this.radioButtonRawMessage.UseVisualStyleBackColor = true;
            this.radioButtonRawMessage.CheckedChanged += new System.EventHandler(this.radioButtonRawMessage_CheckedChanged);
            // 
            // groupBoxMessageIds
            // 
            this.groupBoxMessageIds.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxMessageIds.Controls.Add(this.labelPartner);
            this.groupBoxMessageIds.Controls.Add(this.txtPartner);
            this.groupBoxMessageIds.Controls.Add(this.txtLoggedTime);
            this.groupBoxMessageIds.Controls.Add(this.txtMessageType);
            this.groupBoxMessageIds.Controls.Add(this.labelMessageType);
            this.groupBoxMessageIds.Controls.Add(this.labelLoggedTime);
            this.groupBoxMessageIds.Location = new System.Drawing.Point(5, 6);
            this.groupBoxMessageIds.Name = "groupBoxMessageIds";
            this.groupBoxMessageIds.Size = new System.Drawing.Size(301, 101);
            this.groupBoxMessageIds.TabIndex = 77;
            this.groupBoxMessageIds.TabStop = false;
            this.groupBoxMessageIds.Text = "Message Identifiers";
            // 
            // labelPartner
            // 
            this.labelPartner.Location = new System.Drawing.Point(10, 24);
            this.labelPartner.Name = "labelPartner";
            this.labelPartner.Size = new System.Drawing.Size(72, 13);
            this.labelPartner.TabIndex = 75;
            this.labelPartner.Text = "Partner:";
            this.labelPartner.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPartner
            // 
            this.txtPartner.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPartner.ColumnName = null;
            this.txtPartner.ControlContextKey = null;
            this.txtPartner.Location = new System.Drawing.Point(97, 20);
            this.txtPartner.Mask = null;
            this.txtPartner.Name = "txtPartner";
            this.txtPartner.OnEnterValue = null;
            this.txtPartner.ReadOnly = true;
            this.txtPartner.Size = new System.Drawing.Size(191, 20);
            this.txtPartner.TabIndex = 73;
            // 
            // txtLoggedTime
            // 
            this.txtLoggedTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLoggedTime.ColumnName = null;
            this.txtLoggedTime.ControlContextKey = null;
            this.txtLoggedTime.Location = new System.Drawing.Point(97, 47);
            this.txtLoggedTime.Mask = null;
            this.txtLoggedTime.Name = "txtLoggedTime";
            this.txtLoggedTime.OnEnterValue = null;
            this.txtLoggedTime.ReadOnly = true;
            this.txtLoggedTime.Size = new System.Drawing.Size(191, 20);
            this.txtLoggedTime.TabIndex = 72;
            // 
            // txtMessageType
            // 
            this.txtMessageType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMessageType.ColumnName = null;
            this.txtMessageType.ControlContextKey = null;
            this.txtMessageType.Location = new System.Drawing.Point(97, 74);
            this.txtMessageType.Mask = null;
            this.txtMessageType.Name = "txtMessageType";
            this.txtMessageType.OnEnterValue = null;
            this.txtMessageType.ReadOnly = true;
            this.txtMessageType.Size = new System.Drawing.Size(191, 20);
            this.txtMessageType.TabIndex = 71;
            // 
            // labelMessageType
            // 
            this.labelMessageType.Location = new System.Drawing.Point(6, 74);
            this.labelMessageType.Name = "labelMessageType";
            this.labelMessageType.Size = new System.Drawing.Size(94, 20);
            this.labelMessageType.TabIndex = 68;
            this.labelMessageType.Text = "Type and Event:";
            this.labelMessageType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLoggedTime
            // 
            this.labelLoggedTime.Location = new System.Drawing.Point(10, 49);
            this.labelLoggedTime.Name = "labelLoggedTime";
            this.labelLoggedTime.Size = new System.Drawing.Size(80, 16);
            this.labelLoggedTime.TabIndex = 64;
            this.labelLoggedTime.Text = "Logged Time:";
            this.labelLoggedTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxSelectedMsg
            // 
            this.groupBoxSelectedMsg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSelectedMsg.Controls.Add(this.buttonImport);
            this.groupBoxSelectedMsg.Controls.Add(this.txtExternalFilePath);
            this.groupBoxSelectedMsg.Location = new System.Drawing.Point(5, 152);
            this.groupBoxSelectedMsg.Name = "groupBoxSelectedMsg";
            this.groupBoxSelectedMsg.Size = new System.Drawing.Size(301, 54);
            this.groupBoxSelectedMsg.TabIndex = 76;
            this.groupBoxSelectedMsg.TabStop = false;
            this.groupBoxSelectedMsg.Text = "View External Text File Instead of Selected Message";
            // 
            // buttonImport
            // 
            this.buttonImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonImport.Location = new System.Drawing.Point(241, 24);
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.Size = new System.Drawing.Size(50, 22);
            this.buttonImport.TabIndex = 48;
            this.buttonImport.Text = "&Import...";
            this.buttonImport.UseVisualStyleBackColor = true;
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            // 
            // txtExternalFilePath
            // 
            this.txtExternalFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExternalFilePath.ColumnName = "ExternalFilePath";
            this.txtExternalFilePath.ControlContextKey = "ExternalFilePath";
            this.txtExternalFilePath.Location = new System.Drawing.Point(10, 24);
            this.txtExternalFilePath.Mask = null;
            this.txtExternalFilePath.Name = "txtExternalFilePath";
            this.txtExternalFilePath.OnEnterValue = null;
            this.txtExternalFilePath.ReadOnly = true;
            this.txtExternalFilePath.Size = new System.Drawing.Size(225, 20);
            this.txtExternalFilePath.TabIndex = 46;
            // 
            // txtXmlMessage
            // 
            this.txtXmlMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtXmlMessage.Location = new System.Drawing.Point(3, 18);
            this.txtXmlMessage.Mask = null;
            this.txtXmlMessage.Multiline = true;
            this.txtXmlMessage.Name = "txtXmlMessage";
            this.txtXmlMessage.OnEnterValue = null;
            this.txtXmlMessage.ReadOnly = true;
            this.txtXmlMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtXmlMessage.Size = new System.Drawing.Size(303, 141);
            this.txtXmlMessage.TabIndex = 72;
            // 
            // labelXMLMessage
            // 
            this.labelXMLMessage.Location = new System.Drawing.Point(0, 0);
            this.labelXMLMessage.Name = "labelXMLMessage";
            this.labelXMLMessage.Size = new System.Drawing.Size(80, 16);
            this.labelXMLMessage.TabIndex = 60;
            this.labelXMLMessage.Text = "XML Message:";
            this.labelXMLMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlHL7Message
            // 
            this.Controls.Add(this.splitContainerLeftRight);
            this.Name = "ControlHL7Message";
            this.Size = new System.Drawing.Size(780, 570);
            this.splitContainerLeftRight.Panel1.ResumeLayout(false);
            this.splitContainerLeftRight.Panel2.ResumeLayout(false);
            this.splitContainerLeftRight.ResumeLayout(false);
            this.prmSplitContainer1.Panel1.ResumeLayout(false);
            this.prmSplitContainer1.Panel1.PerformLayout();
            this.prmSplitContainer1.Panel2.ResumeLayout(false);
            this.prmSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtError)).EndInit();
            this.panelBottomLeft.ResumeLayout(false);
            this.groupBoxHighlight.ResumeLayout(false);
            this.groupBoxHighlight.PerformLayout();
            this.groupBoxFindControls.ResumeLayout(false);
            this.groupBoxFindControls.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextServiceSite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spreadParsedHML7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spreadParsedHML7_Sheet1)).EndInit();
            this.prmSplitContainer2.Panel1.ResumeLayout(false);
            this.prmSplitContainer2.Panel1.PerformLayout();
            this.prmSplitContainer2.Panel2.ResumeLayout(false);
            this.prmSplitContainer2.Panel2.PerformLayout();
            this.prmSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtRawMessage)).EndInit();
            this.panelBottomRight.ResumeLayout(false);
            this.groupBoxViewMsg.ResumeLayout(false);
            this.groupBoxViewMsg.PerformLayout();
            this.groupBoxMessageIds.ResumeLayout(false);
            this.groupBoxMessageIds.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoggedTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessageType)).EndInit();
            this.groupBoxSelectedMsg.ResumeLayout(false);
            this.groupBoxSelectedMsg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtExternalFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXmlMessage)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion


		#endregion
	

		#region event handlers

        /// <summary>
        /// Overridden
        /// </summary>
		public override void LoadData()
		{
			// The parser and an empty parsed list are created before InitialLoad, because every
			// Populate method reads hl7 and hl7ParsedData.
			base.LoadData();
            hl7 = new HL7MessageParser();
            hl7ParsedData = new List<ParsedData>();

			// The control assumes it sits in a FormEdit; the cast throws for any other host form.
			thisFormEdit = (cyviRix.Prm.Client.UI.BaseControls.FormEdit)this.ParentDOForm;
            thisFormEdit.IsReadOnly = false;
			thisFormEdit.IsResizable = true;
            // ClosingBeforeSave handles OK and ApplyButtonClick handles Apply; both copy the New
            // Value column into the parsed list and save through the same apply methods.
            thisFormEdit.ClosingBeforeSave += new CancelEventHandler(FormEdit_ClosingBeforeSave);
            thisFormEdit.ApplyButtonClick += new FormEdit.ApplyButtonClickHandler(FormEdit_ApplyButtonClick);
			
			// thisParent is assigned only when the constructor's Sender was a
			// ControlEDIErrorFilter, and this subscription relies on it.
			thisParent.LoadAnotherMessage += new EventHandler<EDI.SelectedMessageChangeEventArgs>(ControlHL7ErrorFilter_LoadAnotherMessage);

			thisFormEdit.IsNew = false; 
			thisFormEdit.ShowApplyButton = true;

			// ready to load
			InitialLoad();
		}

		/// <summary>
		/// initial load of data on form
		/// </summary>
		private void InitialLoad()
		{
            // The path is cleared first because the raw radio handler redirects to the
            // external-file view whenever this box is non-empty.
            txtExternalFilePath.Text = string.Empty;
			modificationsAreBeingApplied = false;

			// when first loading, if raw is not clicked then click it
			// otherwise populate the form
			if (!radioButtonRawMessage.Checked)
			{
				// Setting Checked raises radioButtonRawMessage_CheckedChanged, which enables the
				// pickers and calls PopulateControlFromMessageCenter; the else branch covers the
				// case where the button is already checked and no event would fire.
				radioButtonRawMessage.Checked = true;
			}
			else
			{
				PopulateControlFromMessageCenter();
			}

			thisFormEdit.IsNew = false; 
			thisFormEdit.ShowApplyButton = true;

			// no modifications yet
			modificationsAreAvailable = false;
		}
		
		/// <summary>
		/// prepare for the first view of a particular message
		/// </summary>
		/// 
		private void InitializeSpreadAppearance()
		{
			// find out if it is data exchange message - update spread appropriately
			isDataExchange = false;
			// The null and DBNull checks come before Name is read, so a missing message or a
			// DBNull Name counts as not data exchange.
			if (message != null && !message.IsDBNullValue("Name") && message.Name.Contains("DataExchange"))
			{
				isDataExchange = true;
			}
			
			// Set up the Spread
			spreadParsedHML7.ActiveSheetIndex = 0;

			if (spreadParsedHML7.ActiveSheet.RowCount > 0)
			{
				spreadParsedHML7.ClearSpread();
			}
			spreadParsedHML7.ActiveSheet.RowHeader.Visible = false;
			spreadParsedHML7.ActiveSheet.ColumnHeader.Visible = true;
			// Four columns are always created; the branches below only toggle visibility: the data
			// exchange raw view hides New Value, the XML view hides Field Name and New Value, and
			// every other view shows all four.
			spreadParsedHML7.ActiveSheet.ColumnCount = COLUMN_COUNT;

			// special appearance for data exchange boxes
			if (isDataExchange && !radioButtonXmlMessage.Checked)
			{
				spreadParsedHML7.ActiveSheet.Columns[FIELD_COLUMN].Visible = true;
				spreadParsedHML7.ActiveSheet.Columns[CHANGE_COLUMN].Visible = false;
			}
			else if (radioButtonXmlMessage.Checked)
			{
				spreadParsedHML7.ActiveSheet.Columns[FIELD_COLUMN].Visible = false;
				spreadParsedHML7.ActiveSheet.Columns[CHANGE_COLUMN].Visible = false;
			}
			else
			{
				spreadParsedHML7.ActiveSheet.Columns[FIELD_COLUMN].Visible = true;
				spreadParsedHML7.ActiveSheet.Columns[CHANGE_COLUMN].Visible = true;
			}

			spreadParsedHML7.ActiveSheet.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.Single;
			spreadParsedHML7.ActiveSheet.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Cell;
			spreadParsedHML7.ActiveSheet.OperationMode = OperationMode.Normal;
			spreadParsedHML7.ActiveSheet.SelectionStyle = FarPoint.Win.Spread.SelectionStyles.SelectionColors;
			
			// sequence column properties
			spreadParsedHML7.ActiveSheet.Columns[SEQ_NO_COLUMN].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
			spreadParsedHML7.ActiveSheet.Columns[SEQ_NO_COLUMN].Label = "Seq #";
			spreadParsedHML7.ActiveSheet.Columns[SEQ_NO_COLUMN].Locked = true;
			spreadParsedHML7.ActiveSheet.Columns[SEQ_NO_COLUMN].Width = 58.00F;

			// field column properties
			spreadParsedHML7.ActiveSheet.Columns[FIELD_COLUMN].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
			spreadParsedHML7.ActiveSheet.Columns[FIELD_COLUMN].Label = "Field Name";
			spreadParsedHML7.ActiveSheet.Columns[FIELD_COLUMN].Locked = true;

			// Widths keep the visible total at 444 in both layouts: data exchange shows 58 + 186 +
			// 200 with New Value hidden, the others 58 + 120 + 133 + 133.
			if (isDataExchange)
			{
				spreadParsedHML7.ActiveSheet.Columns[FIELD_COLUMN].Width = 186.00F;
			}
			else
			{
				spreadParsedHML7.ActiveSheet.Columns[FIELD_COLUMN].Width = 120.00F;
			}

			// value column properties
			spreadParsedHML7.ActiveSheet.Columns[VALUE_COLUMN].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
			spreadParsedHML7.ActiveSheet.Columns[VALUE_COLUMN].Label = "HL7 Value";
			spreadParsedHML7.ActiveSheet.Columns[VALUE_COLUMN].Locked = true;

			if (isDataExchange)
			{
				spreadParsedHML7.ActiveSheet.Columns[VALUE_COLUMN].Width = 200.00F;
			}
			else
			{
				spreadParsedHML7.ActiveSheet.Columns[VALUE_COLUMN].Width = 133.00F;
			}

			// change column properties
			spreadParsedHML7.ActiveSheet.Columns[CHANGE_COLUMN].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
			spreadParsedHML7.ActiveSheet.Columns[CHANGE_COLUMN].Label = "New Value";
			// New Value is the only unlocked column; PopulateSpread locks it again per row for
			// segments listed in MemberOfLockout.
			spreadParsedHML7.ActiveSheet.Columns[CHANGE_COLUMN].Locked = false;
			spreadParsedHML7.ActiveSheet.Columns[CHANGE_COLUMN].Width = 133.00F;
		
			// Permanent edit mode keeps an editor open in the active cell, which the cell click
			// handler moves to New Value so typing lands there.
			spreadParsedHML7.EditModePermanent = true;
			spreadParsedHML7.EditMode = true;
		}
		
		/// <summary>
		/// Populates spread in either HL7 or XML format and finds automatically
		/// </summary>
		private void PopulateSpread()
		{
			// One multiline, word-wrapping text cell type is shared by every cell, so long values
			// wrap and GetPreferredHeight can grow each row to fit.
			FarPoint.Win.Spread.CellType.TextCellType _cellType = new FarPoint.Win.Spread.CellType.TextCellType();
            _cellType.Multiline = true;
            _cellType.WordWrap = true;
			
			// set up the number of rows in the spread
			spreadParsedHML7.ActiveSheet.RowCount = hl7ParsedData.Count;
			spreadParsedHML7.ActiveSheet.ColumnCount = COLUMN_COUNT;

			// put the data parsed from the partner message into the spreadsheet
			for (int i = 0; i < spreadParsedHML7.ActiveSheet.RowCount; i++)
			{
				spreadParsedHML7.ActiveSheet.Cells[i, SEQ_NO_COLUMN].CellType = _cellType;
				spreadParsedHML7.ActiveSheet.Cells[i, FIELD_COLUMN].CellType = _cellType;
				spreadParsedHML7.ActiveSheet.Cells[i, VALUE_COLUMN].CellType = _cellType;
				spreadParsedHML7.ActiveSheet.Cells[i, CHANGE_COLUMN].CellType = _cellType;

				spreadParsedHML7.ActiveSheet.Cells[i, SEQ_NO_COLUMN].Text = hl7ParsedData[i].ID;
				spreadParsedHML7.ActiveSheet.Cells[i, FIELD_COLUMN].Text = hl7ParsedData[i].FieldDescriptor;
                spreadParsedHML7.ActiveSheet.Cells[i, VALUE_COLUMN].Text = hl7ParsedData[i].OriginalFieldValue;
                spreadParsedHML7.ActiveSheet.Rows[i].Height = spreadParsedHML7.ActiveSheet.Rows[i].GetPreferredHeight();
                // The Tag keeps the field's starting offset in the raw text, which
                // spreadParsedHML7_CellClick uses to select that field in txtRawMessage.
                spreadParsedHML7.ActiveSheet.Rows[i].Tag = hl7ParsedData[i].MessageLocation;
				spreadParsedHML7.ActiveSheet.Cells[i, CHANGE_COLUMN].Text = hl7ParsedData[i].ChangedFieldValue;
				spreadParsedHML7.ActiveSheet.AddSelection(i, SEQ_NO_COLUMN, 1, 1);

				// special appearance for locked rows
				if (MemberOfLockout(hl7ParsedData[i].ID))
				{
					// Rows whose id starts with a lockout segment, for example MSH.9, get a
					// read-only New Value cell, while PID.5 stays editable.
					spreadParsedHML7.ActiveSheet.Cells[i, CHANGE_COLUMN].Locked = true;
				}
            }

			// some things we always look for to highlight
			HighlightDoctorName(checkBoxDoctorName.Checked);
			HighlightPatientName(checkBoxPatientName.Checked);
			HighlightServiceSiteName(checkBoxServiceSiteName.Checked);
		}
		
		/// <summary>
		/// Populates find boxes
		/// </summary>
		private void PopulateFindControls()
		{
			// With no message the pickers stay cleared.
			if (message == null)
			{
				return;
			}
			
			using (ObjectContext _objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{
			// A fresh object context reads the stored HL7Message row with the same Uid as the view
			// row; if none exists the pickers stay empty.
			HL7Message _hl7 = new HL7MessageFactory(_objectContext).FindObject(message.Uid);

				if (_hl7 == null)
				{
					return;
				}

				// Each id is copied to its picker and selected field only when it is neither
				// DBNull nor Guid.Empty, so a missing id keeps the Guid.Empty set by the caller.
				if (!(_hl7.IsDBNullValue("PatientUid")) && _hl7.PatientUid != Guid.Empty)
				{
					findTextPatient.SetSelectedItem(_hl7.PatientUid);
					selectedPatient = _hl7.PatientUid;
				}
				if (!(_hl7.IsDBNullValue("ProviderUid")) && _hl7.ProviderUid != Guid.Empty)
				{
					findTextProvider.SetSelectedItem(_hl7.ProviderUid);
					selectedProvider = _hl7.ProviderUid;
				}
				if (!(_hl7.IsDBNullValue("ServiceSiteUid")) && _hl7.ServiceSiteUid != Guid.Empty)
				{
					findTextServiceSite.SetSelectedItem(_hl7.ServiceSiteUid);
					selectedServiceSite = _hl7.ServiceSiteUid;
				}
			}
		}

		/// <summary>
		/// data entry to control
		/// </summary>
		private void PopulateControlFromMessageCenter()
		{
            // The wait cursor and suspended layout bracket the whole refresh and are restored at
            // its end.
            this.Cursor = Cursors.WaitCursor;
            this.SuspendLayout();
			InitializeSpreadAppearance();
			
			// lock list selections if it is data exchange
			if (isDataExchange)
			{
				// Data exchange messages disable the provider and site pickers and both highlight
				// boxes; the radio handlers set these again when the view changes.
				findTextServiceSite.Enabled = false;
				findTextProvider.Enabled = false;
				checkBoxDoctorName.Enabled = false;
				checkBoxPatientName.Enabled = false;
			}
			
			// Pickers and selected ids are reset before PopulateFindControls so a previous
			// message's ids cannot carry over into SaveMsgAndXML.
			findTextPatient.Clear();
			findTextProvider.Clear();
			findTextServiceSite.Clear();
			selectedPatient = Guid.Empty;
			selectedProvider = Guid.Empty;
			selectedServiceSite = Guid.Empty;
			PopulateFindControls();

			if((message.Error != null) && (message.Error != string.Empty))
			{
				txtError.Text = message.Error;
				txtError.ToolTipText = txtError.Text;
			}
			else
			{
				txtError.Text = message.Error;
				txtError.ToolTipText = txtError.Text;
			}
			// The stored XML is shown indented by ReformatXml; a DBNull XmlMessage leaves
			// txtXmlMessage unchanged.
			if(!message.IsDBNullValue("XmlMessage"))
			{
				string formattedXML = ReformatXml(message.XmlMessage);
				txtXmlMessage.Text = formattedXML;
			}
			txtPartner.Text = message.Name;
			
			if(! message.IsDBNullValue("LastModifiedDate"))
			{
				txtLoggedTime.Text = message.LastModifiedDate.ToShortDateString();
			}

			txtMessageType.Text = message.MessageType;

			// before presenting values, update HL7 message with values from previous view
			if (modificationsAreBeingApplied)
			{
				// This runs before the raw text is read so the merged result, not the stored text,
				// is parsed below; ApplyMessageCenterModifications also writes it to
				// message.RawMessage.
				ApplyMessageCenterModifications();
			}

			if (!message.IsDBNullValue("RawMessage"))
            {
				// presentation in XML or not?
				if (!modificationsAreBeingApplied)
				{
					// Without pending modifications the working text is reloaded from the message;
					// after Apply this is already the merged text, because
					// ApplyMessageCenterModifications stored it in message.RawMessage.
					completeHL7Message = message.RawMessage;
				}
				hl7ParsedData.Clear();
				// The raw view parses the working HL7 text; any other view parses the stored XML
				// through ParseXMLMessage.
				if (radioButtonRawMessage.Checked)
				{
                    hl7ParsedData = hl7.ParseHL7Message(completeHL7Message);
				}
				else
				{
					hl7ParsedData = ParseXMLMessage(message.XmlMessage);
				}
				
				PopulateSpread();

				txtRawMessage.Text = message.RawMessage;
			}
			else
			{
				// Without raw text the spread keeps the empty layout set by
				// InitializeSpreadAppearance.
				txtRawMessage.Text = string.Empty;
			}
			
			// Don't give ORM messages a chance to be applied by the user...
			if (string.IsNullOrEmpty(message.MessageType) || message.MessageType.Substring(0, 3).ToUpper() != "ORM")
			{
				// don't presume the user has made modifications...
				thisFormEdit.ShowApplyButton = true;
			}
			else
			{
				// don't presume the user has made modifications...
				thisFormEdit.ShowApplyButton = false;
			}
            this.Cursor = Cursors.Default;
            this.ResumeLayout(true);
        }
		
		/// <summary>
		/// cosmetic reformatting of XML
		/// </summary>
        public static string ReformatXml(string xmlstr)
		{
			// Null or empty input gives an empty string rather than an exception.
			if (String.IsNullOrEmpty(xmlstr))
			{
				return "";
			}

			try
			{
				XmlDocument xmlDoc = new XmlDocument();
				// A null resolver stops LoadXml from fetching external resources such as a
				// referenced DTD.
				xmlDoc.XmlResolver = null;
				xmlDoc.LoadXml(xmlstr);
	
				StringWriter sw = new System.IO.StringWriter();

				XmlTextWriter xtw = new XmlTextWriter(sw);

				// Output is indented four spaces per level; for example <a><b>x</b></a> becomes
				// three lines with <b> indented by four spaces.
				xtw.Formatting = System.Xml.Formatting.Indented;
				xtw.Indentation = 4;

				xmlDoc.WriteTo(xtw);

				string result = sw.ToString();

				return result;
			}
			catch (Exception)
			{
				// Text that is not well-formed XML is returned unchanged, so the box still shows
				// it.
				return (xmlstr);
			}
		}

		/// <summary>
		/// data entry to control
		/// </summary>
		private void PopulateControlFromExternalTextFile()
		{
            this.Cursor = Cursors.WaitCursor;
            this.SuspendLayout();

            // Checking the external radio here runs its handler, which disables the pickers and
            // Next and Previous before the refresh.
            if (!radioButtonExternalFile.Checked)
            {
                radioButtonExternalFile.Checked = true;
            }

			// populate spread
			InitializeSpreadAppearance();
			findTextPatient.Clear();
			findTextProvider.Clear();
			findTextServiceSite.Clear();
			selectedPatient = Guid.Empty;
			selectedProvider = Guid.Empty;
			selectedServiceSite = Guid.Empty;
			// Every identifier box is blanked because an imported file has no stored message
			// behind it.
			txtError.Text = string.Empty;
			txtError.ToolTipText = txtError.Text;
			txtXmlMessage.Text = string.Empty;
			txtPartner.Text = string.Empty;
			txtLoggedTime.Text = string.Empty;
			txtMessageType.Text = string.Empty;

			// before presenting values, update HL7 message with values from previous view
			if (modificationsAreBeingApplied)
			{
				// Pending New Value edits are merged into completeHL7Message before it is parsed
				// again.
				ApplyExternalFileModifications();
			}

			hl7ParsedData.Clear();
			// The imported text is always parsed as raw HL7, whichever view was selected before.
			hl7ParsedData = hl7.ParseHL7Message(completeHL7Message);
			PopulateSpread();
            txtRawMessage.Text = completeHL7Message;

            this.Cursor = Cursors.Default;
            this.ResumeLayout(true);
		}

		/// <summary>
		/// highlight doctor
		/// </summary>
		private void HighlightDoctorName(Boolean MarkAsHighlight)
		{
			// Each row is a segment name and a field number, matched against the first two dot
			// parts of the Seq # text; these three rows mark PV1.7, ORC.12 and OBR.16.
			string[,] doctorNameLocation = new string[,] {{ "PV1", "7" }, {"ORC", "12"}, {"OBR", "16"}};
			if (MarkAsHighlight)
			{
                // The colour is chosen here, but HighlightSelectedInfo paints it only while the
                // checkbox is checked and paints white otherwise.
                HighlightSelectedInfo(doctorNameLocation, Color.PapayaWhip, checkBoxDoctorName.Checked);
			}
			else
			{
                HighlightSelectedInfo(doctorNameLocation, Color.White, checkBoxDoctorName.Checked);
			}
		}

		/// <summary>
		/// highlight patient
		/// </summary>
		private void HighlightPatientName(Boolean MarkAsHighlight)
		{
			// Patient names are matched only at PID.5.
			string[,] patientNameLocation = new string[,] {{ "PID", "5" }};
			if (MarkAsHighlight)
			{
				HighlightSelectedInfo(patientNameLocation, Color.PaleGoldenrod, checkBoxPatientName.Checked);
			}
			else
			{
                HighlightSelectedInfo(patientNameLocation, Color.White, checkBoxPatientName.Checked);
			}
		}
		
		/// <summary>
		/// highlight service site
		/// </summary>
		private void HighlightServiceSiteName(Boolean MarkAsHighlight)
		{
			string[,] serviceSiteLocation = new string[,] {{ "", "" }};
			if (MarkAsHighlight)
			{
                HighlightSelectedInfo(serviceSiteLocation, Color.LavenderBlush, checkBoxServiceSiteName.Checked);
			}
			else
			{
                HighlightSelectedInfo(serviceSiteLocation, Color.White, checkBoxServiceSiteName.Checked);
			}
		}
		
        /// <summary>
        /// highlight the selections that are checked
        /// </summary>
        /// <param name="Location">segment name and index</param>
        /// <param name="HiliteColor">chosen color</param>
        /// <param name="BoxIsChecked">whether to evaluate for highlighing</param>
        private void HighlightSelectedInfo(string[,] Location, Color HiliteColor, Boolean BoxIsChecked)
        {
            char delimiter = '.';
            string spreadValue;
            string[] spreadParts = new string[] { string.Empty };

            // we must select what is needed for highlighting
            if (spreadParsedHML7.ActiveSheet.RowCount > 0)
            {
                // Each row is compared against every location row; a Seq # of PV1.7.2 splits into
                // PV1, 7 and 2 and matches the PV1 7 row, because only the first two parts are
                // compared.
                for (int ix = 0; ix < spreadParsedHML7.ActiveSheet.RowCount; ix++)
                {
                    spreadValue = spreadParsedHML7.ActiveSheet.Cells[ix, SEQ_NO_COLUMN].Text;

                    if (spreadValue != string.Empty)
                    {
                        spreadParts = spreadValue.Split(delimiter);

                        // Length counts all cells of the 2D array, so a 3 by 2 table has Length 6
                        // and 6 / 2 gives 3 rows to test.
                        for (int jx = 0; jx < Location.Length / ARRAY_IS_2D; jx++)
                        {
                            // Only the Field Name cell is coloured; the segment part is
                            // upper-cased before comparing, so pv1.7 matches too.
                            if ((spreadParts[0].ToUpper() == Location[jx, 0]) && (spreadParts[1].ToUpper() == Location[jx, 1]))
                            {
                                if (BoxIsChecked)
                                {
                                    spreadParsedHML7.ActiveSheet.Cells[ix, FIELD_COLUMN].BackColor = HiliteColor;
                                }
                                else
                                {
                                    spreadParsedHML7.ActiveSheet.Cells[ix, FIELD_COLUMN].BackColor = Color.White;
                                }
                            }
                        }
                    }
                }
            }
        }

		/// <summary>
		/// we make sure the user's drive is wired to an external import file
		/// </summary>
		private Boolean ReadTextFile()
		{
			string errorMessage = "";
			
			// The result is true only when the dialog returns OK and the file yields non-empty
			// text; a cancel, an IOException or an empty file all return false.
			bool result = false;
		
			using (PrmOpenFileDialog _openFileDialog = new PrmOpenFileDialog())
			{
				this.txtExternalFilePath.Text = string.Empty;
				txtExternalFilePath.ToolTipText = string.Empty;

				_openFileDialog.Filter = "HL7 files (*.dat)|*.dat|All files (*.*)|*.*";

				DialogResult _dialogResult = _openFileDialog.ShowDialog(this);

				if (_dialogResult==DialogResult.OK)
				{
					try 
					{
						using (StreamReader sr = new StreamReader(_openFileDialog.FileName))
						{
							// The whole file replaces completeHL7Message, even when it is empty.
							completeHL7Message = sr.ReadToEnd();

							if (completeHL7Message.Length == 0)
							{
								errorMessage = "HL7 file is empty";	
							}
							else
							{
								result = true;
							}

						    // The full path is shown whenever the file was read, and a non-empty
						    // path makes the raw and XML radio handlers switch back to the
						    // external-file view.
						    this.txtExternalFilePath.Text = System.IO.Path.GetFullPath(_openFileDialog.FileName);
						    txtExternalFilePath.ToolTipText = System.IO.Path.GetFullPath(_openFileDialog.FileName);
						}
					}
					catch(IOException ex)
					{
						// Only IOException is turned into a message box; other exceptions leave
						// this method.
						errorMessage = ex.Message;
					}
				}
			}

			if (errorMessage.Length > 0)
			{
				MessageBox.Show(this, errorMessage, "Unable to import");
			}
		    
		    return result;
		}

		/// <summary>
		/// save modifications in an external file
		/// </summary>
		private void SaveTextFile()
		{
			string errorMessage = "";
				
			using (SaveFileDialog _saveFileDialog = new SaveFileDialog())
			{
				_saveFileDialog.Filter = "HL7 files (*.dat)|*.dat|All files (*.*)|*.*";
				// The imported path is offered as the default name, so saving can overwrite the
				// source file.
				_saveFileDialog.FileName = this.txtExternalFilePath.Text;

				DialogResult _dialogResult = _saveFileDialog.ShowDialog();

				if (_dialogResult==DialogResult.OK)
				{
					try 
					{
						using (StreamWriter sw = new StreamWriter(_saveFileDialog.FileName))
						{
							// This writes the merged text held in completeHL7Message, not the
							// spread contents.
							sw.Write(completeHL7Message);
						}
					}
					catch(IOException ex)
					{
						errorMessage = ex.Message;
					}
    			}
    			else
				{
					MessageBox.Show(this, "Changes not saved.", "No file selected");
				}
			}

			if (errorMessage.Length > 0)
			{
				MessageBox.Show(this, errorMessage, "Unable to export");
			}
		}

		/// <summary>
		/// save message and xml to message center
		/// </summary>
		private void SaveMsgAndXML()
		{
			using (ObjectContext _objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{
				HL7MessageFactory _hl7MessageFactory = new HL7MessageFactory(_objectContext);

				// The stored HL7Message is looked up by the view row's Uid in a new context; when
				// none is found nothing is saved.
				IEntityObjectList<HL7Message> _hl7List = _hl7MessageFactory.Find("HL7MessageUid = {0}", message.Uid);

				HL7Message _hl7Message = null;

				if (_hl7List.Count > 0)
				{
					_hl7Message = _hl7List[0];

					ViewMessagesFactory _viewMessagesFactory = new ViewMessagesFactory(_objectContext);
					IEntityObjectList<ViewMessages> _viewMessagesList = _viewMessagesFactory.Find("Uid = {0}", message.Uid);

					ViewMessages _viewMessages = null;

					if (_viewMessagesList.Count > 0)
					{
						_viewMessages = _viewMessagesList[0];

						// reset the Reprocessing flag so that the scheduler can reprocess the message
						_viewMessages.Reprocess = 0;
					}

					// main message
					_hl7Message.RawMessage = message.RawMessage;
					_hl7Message.XmlMessage = message.XmlMessage;
					// Picker ids are stored as they stand, Guid.Empty included.
					_hl7Message.PatientUid = selectedPatient;
					_hl7Message.ProviderUid = selectedProvider;
					_hl7Message.ServiceSiteUid = selectedServiceSite;
					
					// Extended properties for this save: an empty audit patient id, reads not
					// audited, a fixed description, and a FullAudit entry naming the RawMessage
					// column of the HL7Message table.
					_objectContext.ExtendedProperties["AuditPatientUid"] = Guid.Empty;
            		_objectContext.ExtendedProperties["AuditReads"] = false;

					_objectContext.ExtendedProperties["AuditDescription"] = "Modify - HL7 (and XML)";
					DataTable _dataTable = _objectContext.GetDataTable(typeof(HL7Message));
					_dataTable.ExtendedProperties.Add("FullAudit", "RawMessage");
					
					// The Reprocess change on the view row and the HL7Message changes live in the
					// same context, so this one call submits both.
					_objectContext.SaveChanges(true, 30, null, null);
				}
			}
		}
		
		/// <summary>
		/// update XML to the new HL7 since XML is just a cut-and-dried view of the HL7 message
		/// </summary>
        private void UpdateXML()
        {
            HL7Partner _hl7Partner;
            HL7PartnerMessage _hl7PartnerMessage;

            string errorMessage = "";
            try
            {
                using (ObjectContext _objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    HL7PartnerMessageFactory _hl7PartnerMessageFactory = new HL7PartnerMessageFactory(_objectContext);
                    IEntityObjectList<HL7PartnerMessage> _hl7PartnerMessageList =
                        _hl7PartnerMessageFactory.Find("HL7PartnerMessageUid = {0}", message.HL7PartnerMessageUid);
                    _hl7PartnerMessage = null;

                    // Nothing happens when the partner message is not found, and the XML then
                    // keeps its old value.
                    if (_hl7PartnerMessageList.Count > 0)
                    {
                        _hl7PartnerMessage = _hl7PartnerMessageList[0];

                        // Type codes shorter than three characters are reported as a data error;
                        // the first three letters, upper-cased, decide whether the message is an
                        // order.
                        if (_hl7PartnerMessage.MessageType.Length >= 3)
                        {
                            string messageType = _hl7PartnerMessage.MessageType.Substring(0, 3).ToUpper();

                            if (messageType.ToUpper() != "ORM")
                            {
                                HL7PartnerFactory _hl7PartnerFactory = new HL7PartnerFactory(_objectContext);
                                IEntityObjectList<HL7Partner> _hl7PartnerList = _hl7PartnerFactory.Find("HL7PartnerUid = {0}", message.HL7PartnerUid);
                                _hl7Partner = null;

                                if (_hl7PartnerList.Count > 0)
                                {
                                    _hl7Partner = _hl7PartnerList[0];

                                    // The partner's segment separator setting is converted to a
                                    // string and passed to the server together with the message
                                    // type and the raw text.
                                    string rawEntityByteIDs = HL7Partner.ConvertCommaByteListToString(_hl7Partner.SegmentSeparator);

                                    // call the server to perform the duty
                                    string xmlResult = (string)SyncTaskManagerClient.StartSyncTask(
                                        PrmApplication.RuntimeContext.Server,
                                        typeof(ParseHL7), 
                                        new object[] { message.MessageType, rawEntityByteIDs, message.RawMessage });

                                    // The server's parse result replaces message.XmlMessage in
                                    // memory; SaveMsgAndXML writes it to the database afterwards.
                                    message.XmlMessage = xmlResult;
                                }
                            }
                            else
                            {
                                errorMessage = "Message orders (ORM) cannot be reverse generated.";
                            }
                        }
                        else
                        {
                            errorMessage = "Invalid Request:  data error: " + _hl7PartnerMessage.MessageType;
                        }
                    }
                }
            }
			catch(Exception ex)
			{
				// Any failure, including one in the server call, ends in the same message box, and
				// message.XmlMessage then keeps its previous value.
				errorMessage = ex.Message;
			}

			if (errorMessage.Length > 0)
			{
				MessageBox.Show(this, errorMessage, "Unable to regenerate XML to match modified HL7 message.");
			}
		}

		/// <summary>
		/// We need to parse XML type HL7 messages to get everything available
		/// </summary>
		private List<ParsedData> ParseXMLMessage(string CompleteMessage)
		{
			List<ParsedData> _parsedData = new List<ParsedData>();
			
			// temporary variables
			string _element = "";
			// _text starts as an empty string, not null, so the first end tag always yields an
			// entry even when no text came before it.
			string _text = "";
			string _namespace = "";
			string _error = "";
			
			try 
			{
				TextReader tr = new StringReader(CompleteMessage);
				XmlReader xtr = new XmlTextReader(tr) { XmlResolver = null };
			
				// One ParsedData is added per end tag that follows text or CDATA; for
				// <a><b>x</b></a> the reader sees a, b, x and end b, which adds b with x, then end
				// a, which is skipped because _text was reset to null.
				while (xtr.Read())
				{
					switch (xtr.NodeType)
					{
						case XmlNodeType.Element: // The node is an element.
							_namespace = xtr.NamespaceURI;
							_element = xtr.Name;
							// When an element has attributes, the stored value is overwritten by
							// each attribute value in turn, so the entry keeps the last
							// attribute's value.
							if (xtr.HasAttributes)
							{
								for (int ix = 0; ix < xtr.AttributeCount; ix++)
								{
									xtr.MoveToAttribute(ix);
									_namespace = xtr.Value;
								}
							}
							break;
						case XmlNodeType.Text: //Display the text in each element.
							_text = xtr.Value;
							break;
						case XmlNodeType.CDATA: //CDATA is data not to be parsed, so it takes text value
							_text = xtr.Value;
							break;
						case XmlNodeType.EndElement: //Display the end of the element.
							if (_text != null)
							{
								_parsedData.Add(new ParsedData(_element, _namespace, _text, string.Empty, 0));
								_text = null;
							}
							break;
						case XmlNodeType.Attribute:
							break;
					}
				}
			}
			catch (XmlException ex)
			{
				// A malformed document stops the loop; entries already collected are still
				// returned after the message box.
				_error = ex.Message;
			}
			
			if (_error.Length > 0)
			{
				MessageBox.Show(this, _error, "Unable to read XML");
			}
			
			return _parsedData;
		}

		/// <summary>
		/// This identifies particular HL7 segments which are locked against modification by the user
		/// </summary>
		private bool MemberOfLockout(string MsgID)
		{
			bool result = false;
			
			// Ids shorter than three characters are never locked; the check is on the upper-cased
			// segment prefix, so obx.5 is locked too.
			if (MsgID.Length >= 3)
			{
				switch (MsgID.Substring(0, 3).ToUpper())
				{
					case "EVN":
					case "IN1":
					case "IN2":
					case "NFE":
					case "NTE":
					case "MSH":
					case "OBR":
					case "OBX":
					case "ORC":
						result = true;
						break;
				}
			}
			
			return result;
		}

		/// <summary>
		/// apply modifications from the user and store them in the message table
		/// </summary>
		private void ApplyMessageCenterModifications()
		{
            //get updated HL7
            completeHL7Message = hl7.UpdateHL7Message(userModifiedHL7ParsedData, completeHL7Message);
            //put new rawmessage in message
            message.RawMessage = completeHL7Message;
			// update XML in case anything was modified
			UpdateXML();
		}
		
		/// <summary>
		/// apply modifications from the user and store them in the message table
		/// </summary>
		private void ApplyExternalFileModifications()
		{
            //get updated HL7
            completeHL7Message = hl7.UpdateHL7Message(userModifiedHL7ParsedData, completeHL7Message);
            //put new rawmessage in message
            message.RawMessage = completeHL7Message; 
		}
		#endregion

		#region Events


		private void FormEdit_ClosingBeforeSave(object sender, CancelEventArgs e)
		{
			// This runs only when the form closes with OK and there is working text to merge;
			// closing with Cancel saves nothing.
			if ((this.ParentForm.DialogResult==DialogResult.OK)&&(completeHL7Message!=string.Empty))
			{
				userModifiedHL7ParsedData = new List<ParsedData>();
				// This assignment makes both fields refer to the same list, so the loop writes
				// ChangedFieldValue straight into hl7ParsedData.
				userModifiedHL7ParsedData = hl7ParsedData;

				// Blank New Value cells leave ChangedFieldValue as it was; row ix maps to list
				// entry ix as filled by PopulateSpread.
				for (int ix = 0; ix < spreadParsedHML7.ActiveSheet.RowCount ; ix++)
				{
					// values are taken from the New Value column
					if (spreadParsedHML7.ActiveSheet.Cells[ix, CHANGE_COLUMN].Text != null && spreadParsedHML7.ActiveSheet.Cells[ix, CHANGE_COLUMN].Text != string.Empty)
					{
						userModifiedHL7ParsedData[ix].ChangedFieldValue = spreadParsedHML7.ActiveSheet.Cells[ix, CHANGE_COLUMN].Text;
					}
				}
			
				// Message-center views merge, regenerate the XML and save the record; the
				// external-file view calls SaveTextFile, which writes completeHL7Message.
				if(!radioButtonExternalFile.Checked)
				{
					ApplyMessageCenterModifications();
					// put the changes into the message table
					SaveMsgAndXML();
				}
				else
				{
					SaveTextFile();
				}
			}
		}

		/// <summary>
		/// This allows us to grab another message from a datagrid on another form, while retaining the same viewer
		/// essentially this makes the "replacement" of data just like a contingent processing form would - supervised
		/// </summary>
		private void ControlHL7ErrorFilter_LoadAnotherMessage(object sender, EDI.SelectedMessageChangeEventArgs e)
		{
			// All four conditions must hold: this control requested navigation, the parent reports
			// a change, and the new message exists and differs from the current one.
			if (processNewMessage && e.IsMessageChanged == true && e.NewMessage != null && message != e.NewMessage)
			{
				// InitialLoad then rebuilds every view for the new message and clears the
				// pending-modification flags.
				message = (ViewMessages)e.NewMessage;
				InitialLoad();

				// have to do this to prevent both left/right arrow clicks from being executed (only one should process)
				processNewMessage = false;
            }
		}

		/// <summary>
		/// Click NEXT Arrow
		/// </summary>
		public event EventHandler SelectNextMessage;
		/// <summary>
		/// Fire NEXT Arrow
		/// </summary>
		protected virtual void OnSelectNextMessageEventHandler(EventArgs e)
		{
			// The flag is raised before subscribers are invoked, so the LoadAnotherMessage that
			// follows is accepted.
			processNewMessage = true;
			
			if (SelectNextMessage != null)
			{
				SelectNextMessage(this, e);
			}
		}

		/// <summary>
		/// Click PREVIOUS Arrow
		/// </summary>
		public event EventHandler SelectPreviousMessage;
		/// <summary>
		/// Fire PREVIOUS Arrow
		/// </summary>
		protected virtual void OnSelectPreviousMessageEventHandler(EventArgs e)
		{
			processNewMessage = true;
			
			if (SelectPreviousMessage != null)
			{
				SelectPreviousMessage(this, e);
			}
		}

		/// <summary>
		/// single click
		/// </summary>
		private void spreadParsedHML7_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
		{
			string _hl7FieldValue = null;
			int _messageLocation = 0;
			
			// only for raw messages do we provide highlighting for a specific field/column in the HL7 text
			if (radioButtonRawMessage.Checked || radioButtonExternalFile.Checked)
			{
				if (spreadParsedHML7.ActiveSheet.RowCount >0)
				{
					// highlight the data we selected, based on its position in the message
					_hl7FieldValue = spreadParsedHML7.ActiveSheet.Cells[e.Row, 2].Text;
					// Column 2 is VALUE_COLUMN; the selection spans the original value's length
					// from the row's stored offset, so offset 40 with the value SMITH selects
					// characters 40 to 44.
					txtRawMessage.SelectionLength = _hl7FieldValue.Length;

					// this is the starting location in the HL7 message we've recorded
					_messageLocation = (int)spreadParsedHML7.ActiveSheet.Rows[e.Row].Tag;
					txtRawMessage.SelectionStart = _messageLocation;
				}
			}
			
			// make the new value column active so that key entry goes there
			spreadParsedHML7.ActiveSheet.SetActiveCell(e.Row, CHANGE_COLUMN);
		}

		/// <summary>
		/// to enable apply button only when modified
		/// </summary>
		private void spreadParsedHML7_EditChange(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
		{
			// only when change happens to change column (new value)
			if (e.Column == CHANGE_COLUMN)
			{
				// Only the first edit in New Value touches the form; later edits find the flag
				// already set.
				if (!(modificationsAreAvailable))
				{
					thisFormEdit.EnableApplyButton = true;
					modificationsAreAvailable = true;
				}
			}
		}

		/// <summary>
		/// Apply = OK + some other stuff
		/// </summary>
		private void FormEdit_ApplyButtonClick(object sender, EventArgs e)
		{
			// With no working text there is nothing to merge, so the raw box is cleared instead.
			if(completeHL7Message!=string.Empty)
			{
				userModifiedHL7ParsedData = new List<ParsedData>();
				userModifiedHL7ParsedData = hl7ParsedData;

				for (int ix = 0; ix < spreadParsedHML7.ActiveSheet.RowCount ; ix++)
				{
					if (spreadParsedHML7.ActiveSheet.Cells[ix, CHANGE_COLUMN].Text != null && spreadParsedHML7.ActiveSheet.Cells[ix, CHANGE_COLUMN].Text != string.Empty)
					{
						userModifiedHL7ParsedData[ix].ChangedFieldValue = spreadParsedHML7.ActiveSheet.Cells[ix, CHANGE_COLUMN].Text;
					}
				}
				// The edits are merged into completeHL7Message below before saving, so the
				// repopulate call must not merge them again and this stays false.
				modificationsAreBeingApplied = false;
				
				// save and update when we're dealing with (effectively) a raw message
				if (!radioButtonExternalFile.Checked)
				{
					// Order matters: merge and regenerate the XML, save the record, then
					// repopulate, which reloads completeHL7Message from the now-updated
					// message.RawMessage.
					ApplyMessageCenterModifications();
					// put the changes into the message table
					SaveMsgAndXML();
					PopulateControlFromMessageCenter();
				}
				else
				{
					// The file path merges the edits, asks for a save location and parses the
					// merged text into the spread again.
					ApplyExternalFileModifications();
					SaveTextFile();
					PopulateControlFromExternalTextFile();
				}
				modificationsAreBeingApplied = false;

				// after applying new HL7 (post-parse), we need to lock-down apply button
				thisFormEdit.EnableApplyButton = false;
				modificationsAreAvailable = false;
            }
            else
            {
                this.txtRawMessage.Text = string.Empty;
            }
        }
		
		private void checkBoxPatientName_CheckedChanged(object sender, EventArgs e)
		{
			HighlightPatientName(checkBoxPatientName.Checked);
		}
		private void checkBoxDoctorName_CheckedChanged(object sender, EventArgs e)
		{
			HighlightDoctorName(checkBoxDoctorName.Checked);
		}
		private void buttonImport_Click(object sender, EventArgs e)
		{
			// Import fills completeHL7Message and the path box; the populate call then switches
			// the control to the external-file view.
			if (ReadTextFile())
			{
				if (completeHL7Message.Length > 0)
				{
					// use the info from the external file
					PopulateControlFromExternalTextFile();
				}
				else
				{
					MessageBox.Show(this, "No data is in the file.", "Edit HL7 Text File Error");
				}
			}
		}

		private void radioButtonRawMessage_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonRawMessage.Checked)
			{
				// A loaded file path means an external file is in use, so the raw choice is sent
				// back to External File, which raises both radio handlers again.
				if (txtExternalFilePath.Text != string.Empty)
				{
					radioButtonRawMessage.Checked = false;
					radioButtonExternalFile.Checked = true;
				}
				else
				{
				    txtExternalFilePath.Text = string.Empty;
					findTextPatient.Enabled = true;
					if (isDataExchange)
					{
						findTextServiceSite.Enabled = false;
						findTextProvider.Enabled = false;
						checkBoxDoctorName.Enabled = false;
						checkBoxPatientName.Enabled = false;
                    }
                    else
                    {
						findTextServiceSite.Enabled = true;
						findTextProvider.Enabled = true;
						checkBoxDoctorName.Enabled = true;
						checkBoxPatientName.Enabled = true;
                    }
                    buttonNext.Enabled = true;
					buttonPrevious.Enabled = true;
                    PopulateControlFromMessageCenter();
				}
			}
		}

		private void radioButtonXmlMessage_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonXmlMessage.Checked)
			{
				if (txtExternalFilePath.Text != string.Empty)
				{
					radioButtonXmlMessage.Checked = false;
					radioButtonExternalFile.Checked = true;
				}
				else
				{
				    txtExternalFilePath.Text = string.Empty;
					// The XML view disables every picker and highlight box and hides Apply after
					// populating, overriding the choice made inside
					// PopulateControlFromMessageCenter.
					findTextPatient.Enabled = false;
					findTextServiceSite.Enabled = false;
					findTextProvider.Enabled = false;
					checkBoxDoctorName.Enabled = false;
					checkBoxPatientName.Enabled = false;
                    buttonNext.Enabled = true;
					buttonPrevious.Enabled = true;
                    PopulateControlFromMessageCenter();
					// don't presume the user has made modifications...
					thisFormEdit.ShowApplyButton = false;
				}
			}
		}
		
		private void radioButtonExternalFile_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonExternalFile.Checked)
			{
				// don't worry about file name yet; that will be dealt with in buttonImport_Click
				findTextPatient.Enabled = false;
				findTextServiceSite.Enabled = false;
				findTextProvider.Enabled = false;
				checkBoxDoctorName.Enabled = true;
				checkBoxPatientName.Enabled = true;
                buttonNext.Enabled = false;
				buttonPrevious.Enabled = false;

				// user can import a different type of message, regardless of situation
				// the limitation is that the user cannot change the XML part of the message
				thisFormEdit.ShowApplyButton = true;
			}
		}

		private void buttonNext_Click(object sender, EventArgs e)
		{
            // Pending edits are lost on navigation unless the user cancels here and presses Apply.
            if (modificationsAreAvailable)
			{
				DialogResult _proceed = MessageBox.Show(
					"Continuing will cause changes to be lost. Click CANCEL then click APPLY to save this message's changes.",
					"Save Changes",
					MessageBoxButtons.OKCancel,
					MessageBoxIcon.Asterisk);
				if (_proceed == DialogResult.Cancel)
				{
					return;
				}
			}
			// Raising the event sets processNewMessage, so the parent's reply loads exactly one
			// message.
			OnSelectNextMessageEventHandler(EventArgs.Empty);
			
			// initial setting for multiple-message invocation
			thisFormEdit.EnableApplyButton = false;
			modificationsAreAvailable = false;
        }
		
		private void buttonPrevious_Click(object sender, EventArgs e)
		{
			if (modificationsAreAvailable)
			{
				DialogResult _proceed = MessageBox.Show(
					"Continuing will cause changes to be lost. Click CANCEL then click APPLY to save this message's changes.",
					"Save Changes",
					MessageBoxButtons.OKCancel,
					MessageBoxIcon.Asterisk);
				if (_proceed == DialogResult.Cancel)
				{
					return;
				}
			}
			OnSelectPreviousMessageEventHandler(EventArgs.Empty);

			// initial setting for multiple-message invocation
			thisFormEdit.EnableApplyButton = false;
			modificationsAreAvailable = false;
		}

		private void findTextPatient_SelectionChanged(object sender, EventArgs e)
		{
			// Picking in any find box records the id and counts as a modification, enabling Apply.
			selectedPatient = findTextPatient.SelectedGuid;
			thisFormEdit.EnableApplyButton = true;
			modificationsAreAvailable = true;
		}
		
		private void findTextServiceSite_SelectionChanged(object sender, EventArgs e)
		{
			selectedServiceSite = findTextServiceSite.SelectedGuid;
			thisFormEdit.EnableApplyButton = true;
			modificationsAreAvailable = true;
		}
		
		private void findTextProvider_SelectionChanged(object sender, EventArgs e)
		{
			selectedProvider = findTextProvider.SelectedGuid;
			thisFormEdit.EnableApplyButton = true;
			modificationsAreAvailable = true;
		}
		#endregion
	}
}
