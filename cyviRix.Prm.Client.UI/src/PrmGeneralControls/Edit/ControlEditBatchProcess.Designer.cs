using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	partial class ControlEditBatchProcess
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.checkGenerate = new PrmCheckBox();
			this.checkAutoStartDetail = new PrmCheckBox();
			this.labelName = new PrmLabel();
			this.textName = new PrmTextBox();
			this.findBatchProcessType = new FindTextControl();
			this.groupStatus = new PrmGroupBox(this.components);
			this.radioStatus_Completed = new PrmRadioButton();
			this.radioStatus_Processing = new PrmRadioButton();
			this.radioStatus_Error = new PrmRadioButton();
			this.radioStatus_Transmitted = new PrmRadioButton();
			this.radioStatus_Transmitting = new PrmRadioButton();
			this.radioStatus_Detail = new PrmRadioButton();
			this.radioStatus_Summary = new PrmRadioButton();
			this.radioStatus_NotStarted = new PrmRadioButton();
			this.groupRunMode = new PrmGroupBox(this.components);
			this.radioRunning_Detail = new PrmRadioButton();
			this.radioRunning_Summary = new PrmRadioButton();
			this.radioRunning_NotRunning = new PrmRadioButton();
			this.textRunStartDate = new PrmTextBox();
			this.labelRunStartDate = new PrmLabel();
			this.labelCurrentItem = new PrmLabel();
			this.textCurrentItem = new PrmTextBox();
			this.labelRunTotalItems = new PrmLabel();
			this.textTotalItems = new PrmTextBox();
			this.panelHeader = new PrmPanel(this.components);
			this.panelFooter = new PrmPanel(this.components);
			this.checkArchive = new PrmCheckBox();
			this.labelCreatedDate = new PrmLabel();
			this.prmTextBox1 = new PrmTextBox();
			this.panelConfigurationDockMess = new PrmPanelUserControl(this.components);
			this.panelError = new PrmPanel(this.components);
			this.textError = new PrmTextBox();
			this.labelError = new PrmLinkLabel(this.components);
			this.prmControlWarning = new PrmControlWarning();
			((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findBatchProcessType)).BeginInit();
			this.groupStatus.SuspendLayout();
			this.groupRunMode.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textRunStartDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textCurrentItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textTotalItems)).BeginInit();
			this.panelHeader.SuspendLayout();
			this.panelFooter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBox1)).BeginInit();
			this.panelError.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textError)).BeginInit();
			this.SuspendLayout();
			// 
			// checkGenerate
			// 
			this.checkGenerate.Actions = null;
			this.checkGenerate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkGenerate.AutoSize = true;
			this.checkGenerate.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.checkGenerate.Location = new System.Drawing.Point(423, 2);
			this.checkGenerate.Margin = new System.Windows.Forms.Padding(2);
			this.checkGenerate.Name = "checkGenerate";
			this.checkGenerate.Size = new System.Drawing.Size(159, 17);
			this.checkGenerate.TabIndex = 22;
			this.checkGenerate.Text = "Generate Summary on Save";
			this.checkGenerate.UseVisualStyleBackColor = true;
			// 
			// checkAutoStartDetail
			// 
			this.checkAutoStartDetail.Actions = null;
			this.checkAutoStartDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkAutoStartDetail.AutoSize = true;
			this.checkAutoStartDetail.ColumnName = "AutoStartDetail";
			this.checkAutoStartDetail.ControlContextKey = "AutoStartDetail";
			this.checkAutoStartDetail.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.checkAutoStartDetail.Location = new System.Drawing.Point(586, 2);
			this.checkAutoStartDetail.Margin = new System.Windows.Forms.Padding(2);
			this.checkAutoStartDetail.Name = "checkAutoStartDetail";
			this.checkAutoStartDetail.Size = new System.Drawing.Size(103, 17);
			this.checkAutoStartDetail.TabIndex = 21;
			this.checkAutoStartDetail.Text = "Auto Start Detail";
			this.checkAutoStartDetail.UseVisualStyleBackColor = true;
			// 
			// labelName
			// 
			this.labelName.AutoSize = true;
			this.labelName.Location = new System.Drawing.Point(3, 4);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(35, 13);
			this.labelName.TabIndex = 23;
			this.labelName.Text = "Name";
			this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textName
			// 
			this.textName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.textName.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.textName.ColumnName = "Name";
			this.textName.ControlContextKey = "Name";
			this.textName.Location = new System.Drawing.Point(117, 4);
			this.textName.MaximumSize = new System.Drawing.Size(32000, 22);
			this.textName.Name = "textName";
			this.textName.Padding = new System.Windows.Forms.Padding(4);
			this.textName.Required = true;
			this.textName.Size = new System.Drawing.Size(570, 22);
			this.textName.TabIndex = 24;
			this.textName.TextBoxKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BatchName_KeyPressEventHandler);
			// 
			// findBatchProcessType
			// 
			this.findBatchProcessType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.findBatchProcessType.BackColor = System.Drawing.Color.White;
			this.findBatchProcessType.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.findBatchProcessType.ColumnName = "BatchProcessTypeUid";
			this.findBatchProcessType.ControlContextKey = "BatchProcessTypeUid";
			this.findBatchProcessType.FindTableName = "ListBatchProcessType";
			this.findBatchProcessType.LabelPosition = FindControlLabelPosition.LabelLeft;
			this.findBatchProcessType.LabelText = "Batch Process Type";
			this.findBatchProcessType.LeftSideOffset = 111;
			this.findBatchProcessType.Location = new System.Drawing.Point(6, 30);
			this.findBatchProcessType.Name = "findBatchProcessType";
			this.findBatchProcessType.ReadOnly = true;
			this.findBatchProcessType.Required = true;
			this.findBatchProcessType.Size = new System.Drawing.Size(680, 22);
			this.findBatchProcessType.TabIndex = 25;
			this.findBatchProcessType.ToolTipText = "";
			// 
			// groupStatus
			// 
			this.groupStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.groupStatus.Controls.Add(this.radioStatus_Completed);
			this.groupStatus.Controls.Add(this.radioStatus_Processing);
			this.groupStatus.Controls.Add(this.radioStatus_Error);
			this.groupStatus.Controls.Add(this.radioStatus_Transmitted);
			this.groupStatus.Controls.Add(this.radioStatus_Transmitting);
			this.groupStatus.Controls.Add(this.radioStatus_Detail);
			this.groupStatus.Controls.Add(this.radioStatus_Summary);
			this.groupStatus.Controls.Add(this.radioStatus_NotStarted);
			this.groupStatus.Enabled = false;
			this.groupStatus.Location = new System.Drawing.Point(6, 99);
			this.groupStatus.Margin = new System.Windows.Forms.Padding(2);
			this.groupStatus.Name = "groupStatus";
			this.groupStatus.Padding = new System.Windows.Forms.Padding(2);
			this.groupStatus.Size = new System.Drawing.Size(683, 40);
			this.groupStatus.TabIndex = 444;
			this.groupStatus.TabStop = false;
			this.groupStatus.Text = "Status";
			// 
			// radioStatus_Completed
			// 
			this.radioStatus_Completed.Actions = null;
			this.radioStatus_Completed.AutoSize = true;
			this.radioStatus_Completed.AutoUseParentDataObject = false;
			this.radioStatus_Completed.ColumnName = "Status";
			this.radioStatus_Completed.ColumnValue = "100";
			this.radioStatus_Completed.ControlContextKey = "Status";
			this.radioStatus_Completed.Location = new System.Drawing.Point(586, 16);
			this.radioStatus_Completed.Margin = new System.Windows.Forms.Padding(2);
			this.radioStatus_Completed.Name = "radioStatus_Completed";
			this.radioStatus_Completed.Size = new System.Drawing.Size(81, 18);
			this.radioStatus_Completed.TabIndex = 7;
			this.radioStatus_Completed.Text = "Completed";
			this.radioStatus_Completed.UseVisualStyleBackColor = true;
			// 
			// radioStatus_Processing
			// 
			this.radioStatus_Processing.Actions = null;
			this.radioStatus_Processing.AutoSize = true;
			this.radioStatus_Processing.AutoUseParentDataObject = false;
			this.radioStatus_Processing.ColumnName = "Status";
			this.radioStatus_Processing.ColumnValue = "5";
			this.radioStatus_Processing.ControlContextKey = "Status";
			this.radioStatus_Processing.Location = new System.Drawing.Point(498, 16);
			this.radioStatus_Processing.Margin = new System.Windows.Forms.Padding(2);
			this.radioStatus_Processing.Name = "radioStatus_Processing";
			this.radioStatus_Processing.Size = new System.Drawing.Size(83, 18);
			this.radioStatus_Processing.TabIndex = 6;
			this.radioStatus_Processing.Text = "Processing";
			this.radioStatus_Processing.UseVisualStyleBackColor = true;
			// 
			// radioStatus_Error
			// 
			this.radioStatus_Error.Actions = null;
			this.radioStatus_Error.AutoSize = true;
			this.radioStatus_Error.AutoUseParentDataObject = false;
			this.radioStatus_Error.ColumnName = "Status";
			this.radioStatus_Error.ColumnValue = "-1";
			this.radioStatus_Error.ControlContextKey = "Status";
			this.radioStatus_Error.Location = new System.Drawing.Point(440, 16);
			this.radioStatus_Error.Margin = new System.Windows.Forms.Padding(2);
			this.radioStatus_Error.Name = "radioStatus_Error";
			this.radioStatus_Error.Size = new System.Drawing.Size(53, 18);
			this.radioStatus_Error.TabIndex = 5;
			this.radioStatus_Error.Text = "Error";
			this.radioStatus_Error.UseVisualStyleBackColor = true;
			// 
			// radioStatus_Transmitted
			// 
			this.radioStatus_Transmitted.Actions = null;
			this.radioStatus_Transmitted.AutoSize = true;
			this.radioStatus_Transmitted.AutoUseParentDataObject = false;
			this.radioStatus_Transmitted.ColumnName = "Status";
			this.radioStatus_Transmitted.ColumnValue = "4";
			this.radioStatus_Transmitted.ControlContextKey = "Status";
			this.radioStatus_Transmitted.Location = new System.Drawing.Point(349, 16);
			this.radioStatus_Transmitted.Margin = new System.Windows.Forms.Padding(2);
			this.radioStatus_Transmitted.Name = "radioStatus_Transmitted";
			this.radioStatus_Transmitted.Size = new System.Drawing.Size(86, 18);
			this.radioStatus_Transmitted.TabIndex = 4;
			this.radioStatus_Transmitted.Text = "Transmitted";
			this.radioStatus_Transmitted.UseVisualStyleBackColor = true;
			// 
			// radioStatus_Transmitting
			// 
			this.radioStatus_Transmitting.Actions = null;
			this.radioStatus_Transmitting.AutoSize = true;
			this.radioStatus_Transmitting.AutoUseParentDataObject = false;
			this.radioStatus_Transmitting.ColumnName = "Status";
			this.radioStatus_Transmitting.ColumnValue = "3";
			this.radioStatus_Transmitting.ControlContextKey = "Status";
			this.radioStatus_Transmitting.Location = new System.Drawing.Point(256, 16);
			this.radioStatus_Transmitting.Margin = new System.Windows.Forms.Padding(2);
			this.radioStatus_Transmitting.Name = "radioStatus_Transmitting";
			this.radioStatus_Transmitting.Size = new System.Drawing.Size(88, 18);
			this.radioStatus_Transmitting.TabIndex = 3;
			this.radioStatus_Transmitting.Text = "Transmitting";
			this.radioStatus_Transmitting.UseVisualStyleBackColor = true;
			// 
			// radioStatus_Detail
			// 
			this.radioStatus_Detail.Actions = null;
			this.radioStatus_Detail.AutoSize = true;
			this.radioStatus_Detail.AutoUseParentDataObject = false;
			this.radioStatus_Detail.ColumnName = "Status";
			this.radioStatus_Detail.ColumnValue = "2";
			this.radioStatus_Detail.ControlContextKey = "Status";
			this.radioStatus_Detail.Location = new System.Drawing.Point(193, 17);
			this.radioStatus_Detail.Margin = new System.Windows.Forms.Padding(2);
			this.radioStatus_Detail.Name = "radioStatus_Detail";
			this.radioStatus_Detail.Size = new System.Drawing.Size(58, 18);
			this.radioStatus_Detail.TabIndex = 2;
			this.radioStatus_Detail.Text = "Detail";
			this.radioStatus_Detail.UseVisualStyleBackColor = true;
			// 
			// radioStatus_Summary
			// 
			this.radioStatus_Summary.Actions = null;
			this.radioStatus_Summary.AutoSize = true;
			this.radioStatus_Summary.AutoUseParentDataObject = false;
			this.radioStatus_Summary.ColumnName = "Status";
			this.radioStatus_Summary.ColumnValue = "1";
			this.radioStatus_Summary.ControlContextKey = "Status";
			this.radioStatus_Summary.Location = new System.Drawing.Point(115, 16);
			this.radioStatus_Summary.Margin = new System.Windows.Forms.Padding(2);
			this.radioStatus_Summary.Name = "radioStatus_Summary";
			this.radioStatus_Summary.Size = new System.Drawing.Size(74, 18);
			this.radioStatus_Summary.TabIndex = 1;
			this.radioStatus_Summary.Text = "Summary";
			this.radioStatus_Summary.UseVisualStyleBackColor = true;
			// 
			// radioStatus_NotStarted
			// 
			this.radioStatus_NotStarted.Actions = null;
			this.radioStatus_NotStarted.AutoSize = true;
			this.radioStatus_NotStarted.AutoUseParentDataObject = false;
			this.radioStatus_NotStarted.ColumnName = "Status";
			this.radioStatus_NotStarted.ColumnValue = "0";
			this.radioStatus_NotStarted.ControlContextKey = "Status";
			this.radioStatus_NotStarted.Location = new System.Drawing.Point(26, 17);
			this.radioStatus_NotStarted.Margin = new System.Windows.Forms.Padding(2);
			this.radioStatus_NotStarted.Name = "radioStatus_NotStarted";
			this.radioStatus_NotStarted.Size = new System.Drawing.Size(85, 18);
			this.radioStatus_NotStarted.TabIndex = 0;
			this.radioStatus_NotStarted.Text = "Not Started";
			this.radioStatus_NotStarted.UseVisualStyleBackColor = true;
			// 
			// groupRunMode
			// 
			this.groupRunMode.Controls.Add(this.radioRunning_Detail);
			this.groupRunMode.Controls.Add(this.radioRunning_Summary);
			this.groupRunMode.Controls.Add(this.radioRunning_NotRunning);
			this.groupRunMode.Enabled = false;
			this.groupRunMode.Location = new System.Drawing.Point(6, 55);
			this.groupRunMode.Margin = new System.Windows.Forms.Padding(2);
			this.groupRunMode.Name = "groupRunMode";
			this.groupRunMode.Padding = new System.Windows.Forms.Padding(2);
			this.groupRunMode.Size = new System.Drawing.Size(267, 40);
			this.groupRunMode.TabIndex = 445;
			this.groupRunMode.TabStop = false;
			this.groupRunMode.Text = "Run Mode";
			// 
			// radioRunning_Detail
			// 
			this.radioRunning_Detail.Actions = null;
			this.radioRunning_Detail.AutoSize = true;
			this.radioRunning_Detail.AutoUseParentDataObject = false;
			this.radioRunning_Detail.ColumnName = "RunMode";
			this.radioRunning_Detail.ColumnValue = "2";
			this.radioRunning_Detail.ControlContextKey = "RunMode";
			this.radioRunning_Detail.Location = new System.Drawing.Point(199, 17);
			this.radioRunning_Detail.Margin = new System.Windows.Forms.Padding(2);
			this.radioRunning_Detail.Name = "radioRunning_Detail";
			this.radioRunning_Detail.Size = new System.Drawing.Size(58, 18);
			this.radioRunning_Detail.TabIndex = 2;
			this.radioRunning_Detail.Text = "Detail";
			this.radioRunning_Detail.UseVisualStyleBackColor = true;
			// 
			// radioRunning_Summary
			// 
			this.radioRunning_Summary.Actions = null;
			this.radioRunning_Summary.AutoSize = true;
			this.radioRunning_Summary.AutoUseParentDataObject = false;
			this.radioRunning_Summary.ColumnName = "RunMode";
			this.radioRunning_Summary.ColumnValue = "1";
			this.radioRunning_Summary.ControlContextKey = "RunMode";
			this.radioRunning_Summary.Location = new System.Drawing.Point(121, 17);
			this.radioRunning_Summary.Margin = new System.Windows.Forms.Padding(2);
			this.radioRunning_Summary.Name = "radioRunning_Summary";
			this.radioRunning_Summary.Size = new System.Drawing.Size(74, 18);
			this.radioRunning_Summary.TabIndex = 1;
			this.radioRunning_Summary.Text = "Summary";
			this.radioRunning_Summary.UseVisualStyleBackColor = true;
			// 
			// radioRunning_NotRunning
			// 
			this.radioRunning_NotRunning.Actions = null;
			this.radioRunning_NotRunning.AutoSize = true;
			this.radioRunning_NotRunning.AutoUseParentDataObject = false;
			this.radioRunning_NotRunning.ColumnName = "RunMode";
			this.radioRunning_NotRunning.ColumnValue = "0";
			this.radioRunning_NotRunning.ControlContextKey = "RunMode";
			this.radioRunning_NotRunning.Location = new System.Drawing.Point(26, 17);
			this.radioRunning_NotRunning.Margin = new System.Windows.Forms.Padding(2);
			this.radioRunning_NotRunning.Name = "radioRunning_NotRunning";
			this.radioRunning_NotRunning.Size = new System.Drawing.Size(91, 18);
			this.radioRunning_NotRunning.TabIndex = 0;
			this.radioRunning_NotRunning.Text = "Not Running";
			this.radioRunning_NotRunning.UseVisualStyleBackColor = true;
			// 
			// textRunStartDate
			// 
			this.textRunStartDate.AutoSize = false;
			this.textRunStartDate.ColumnName = "RunStartDateTime";
			this.textRunStartDate.ControlContextKey = "RunStartDateTime";
			this.textRunStartDate.Label = this.labelRunStartDate;
			this.textRunStartDate.Location = new System.Drawing.Point(280, 73);
			this.textRunStartDate.MaximumSize = new System.Drawing.Size(32000, 22);
			this.textRunStartDate.Name = "textRunStartDate";
			this.textRunStartDate.Padding = new System.Windows.Forms.Padding(4);
			this.textRunStartDate.ReadOnly = true;
			this.textRunStartDate.Size = new System.Drawing.Size(183, 22);
			this.textRunStartDate.TabIndex = 446;
			// 
			// labelRunStartDate
			// 
			this.labelRunStartDate.AutoSize = true;
			this.labelRunStartDate.Location = new System.Drawing.Point(280, 55);
			this.labelRunStartDate.Name = "labelRunStartDate";
			this.labelRunStartDate.Size = new System.Drawing.Size(78, 13);
			this.labelRunStartDate.TabIndex = 447;
			this.labelRunStartDate.Text = "Run Start Date";
			this.labelRunStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelCurrentItem
			// 
			this.labelCurrentItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelCurrentItem.AutoSize = true;
			this.labelCurrentItem.Location = new System.Drawing.Point(553, 55);
			this.labelCurrentItem.Name = "labelCurrentItem";
			this.labelCurrentItem.Size = new System.Drawing.Size(64, 13);
			this.labelCurrentItem.TabIndex = 449;
			this.labelCurrentItem.Text = "Current Item";
			this.labelCurrentItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textCurrentItem
			// 
			this.textCurrentItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.textCurrentItem.AutoSize = false;
			this.textCurrentItem.ColumnName = "RunCurrentItem";
			this.textCurrentItem.ControlContextKey = "RunCurrentItem";
			this.textCurrentItem.Label = this.labelCurrentItem;
			this.textCurrentItem.Location = new System.Drawing.Point(553, 73);
			this.textCurrentItem.MaximumSize = new System.Drawing.Size(32000, 22);
			this.textCurrentItem.Name = "textCurrentItem";
			this.textCurrentItem.Padding = new System.Windows.Forms.Padding(4);
			this.textCurrentItem.ReadOnly = true;
			this.textCurrentItem.Size = new System.Drawing.Size(64, 22);
			this.textCurrentItem.TabIndex = 448;
			// 
			// labelRunTotalItems
			// 
			this.labelRunTotalItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelRunTotalItems.AutoSize = true;
			this.labelRunTotalItems.Location = new System.Drawing.Point(623, 55);
			this.labelRunTotalItems.Name = "labelRunTotalItems";
			this.labelRunTotalItems.Size = new System.Drawing.Size(59, 13);
			this.labelRunTotalItems.TabIndex = 451;
			this.labelRunTotalItems.Text = "Total Items";
			this.labelRunTotalItems.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textTotalItems
			// 
			this.textTotalItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.textTotalItems.AutoSize = false;
			this.textTotalItems.ColumnName = "RunTotalItems";
			this.textTotalItems.ControlContextKey = "RunTotalItems";
			this.textTotalItems.Label = this.labelRunTotalItems;
			this.textTotalItems.Location = new System.Drawing.Point(623, 73);
			this.textTotalItems.MaximumSize = new System.Drawing.Size(32000, 22);
			this.textTotalItems.Name = "textTotalItems";
			this.textTotalItems.Padding = new System.Windows.Forms.Padding(4);
			this.textTotalItems.ReadOnly = true;
			this.textTotalItems.Size = new System.Drawing.Size(64, 22);
			this.textTotalItems.TabIndex = 450;
			// 
			// panelHeader
			// 
			this.panelHeader.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panelHeader.Controls.Add(this.labelName);
			this.panelHeader.Controls.Add(this.textName);
			this.panelHeader.Controls.Add(this.labelRunTotalItems);
			this.panelHeader.Controls.Add(this.findBatchProcessType);
			this.panelHeader.Controls.Add(this.textTotalItems);
			this.panelHeader.Controls.Add(this.groupRunMode);
			this.panelHeader.Controls.Add(this.labelCurrentItem);
			this.panelHeader.Controls.Add(this.groupStatus);
			this.panelHeader.Controls.Add(this.textCurrentItem);
			this.panelHeader.Controls.Add(this.textRunStartDate);
			this.panelHeader.Controls.Add(this.labelRunStartDate);
			this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelHeader.Location = new System.Drawing.Point(0, 0);
			this.panelHeader.Name = "panelHeader";
			this.panelHeader.Size = new System.Drawing.Size(697, 142);
			this.panelHeader.TabIndex = 452;
			// 
			// panelFooter
			// 
			this.panelFooter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panelFooter.Controls.Add(this.checkArchive);
			this.panelFooter.Controls.Add(this.labelCreatedDate);
			this.panelFooter.Controls.Add(this.prmTextBox1);
			this.panelFooter.Controls.Add(this.checkAutoStartDetail);
			this.panelFooter.Controls.Add(this.checkGenerate);
			this.panelFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelFooter.Location = new System.Drawing.Point(0, 454);
			this.panelFooter.MinimumSize = new System.Drawing.Size(0, 25);
			this.panelFooter.Name = "panelFooter";
			this.panelFooter.Size = new System.Drawing.Size(697, 25);
			this.panelFooter.TabIndex = 453;
			// 
			// checkArchive
			// 
			this.checkArchive.Actions = null;
			this.checkArchive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkArchive.AutoSize = true;
			this.checkArchive.ColumnName = "Archive";
			this.checkArchive.ControlContextKey = "Archive";
			this.checkArchive.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.checkArchive.Location = new System.Drawing.Point(345, 1);
			this.checkArchive.Margin = new System.Windows.Forms.Padding(2);
			this.checkArchive.Name = "checkArchive";
			this.checkArchive.Size = new System.Drawing.Size(62, 17);
			this.checkArchive.TabIndex = 450;
			this.checkArchive.Text = "Archive";
			this.checkArchive.UseVisualStyleBackColor = true;
			// 
			// labelCreatedDate
			// 
			this.labelCreatedDate.AutoSize = true;
			this.labelCreatedDate.Location = new System.Drawing.Point(3, 2);
			this.labelCreatedDate.Name = "labelCreatedDate";
			this.labelCreatedDate.Size = new System.Drawing.Size(70, 13);
			this.labelCreatedDate.TabIndex = 449;
			this.labelCreatedDate.Text = "Created Date";
			this.labelCreatedDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmTextBox1
			// 
			this.prmTextBox1.AutoSize = false;
			this.prmTextBox1.ColumnName = "CreatedDateTime";
			this.prmTextBox1.ControlContextKey = "CreatedDateTime";
			this.prmTextBox1.Label = this.labelCreatedDate;
			this.prmTextBox1.Location = new System.Drawing.Point(79, 1);
			this.prmTextBox1.MaximumSize = new System.Drawing.Size(32000, 22);
			this.prmTextBox1.Name = "prmTextBox1";
			this.prmTextBox1.Padding = new System.Windows.Forms.Padding(4);
			this.prmTextBox1.ReadOnly = true;
			this.prmTextBox1.Size = new System.Drawing.Size(183, 22);
			this.prmTextBox1.TabIndex = 448;
			// 
			// panelConfigurationDockMess
			// 
			this.panelConfigurationDockMess.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panelConfigurationDockMess.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelConfigurationDockMess.Location = new System.Drawing.Point(0, 242);
			this.panelConfigurationDockMess.Name = "panelConfigurationDockMess";
			this.panelConfigurationDockMess.Size = new System.Drawing.Size(697, 212);
			this.panelConfigurationDockMess.TabIndex = 454;
			// 
			// panelError
			// 
			this.panelError.AutoSize = true;
			this.panelError.Controls.Add(this.textError);
			this.panelError.Controls.Add(this.labelError);
			this.panelError.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelError.Location = new System.Drawing.Point(0, 142);
			this.panelError.Name = "panelError";
			this.panelError.Size = new System.Drawing.Size(697, 100);
			this.panelError.TabIndex = 452;
			// 
			// textError
			// 
			this.textError.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.textError.ColumnName = "Error";
			this.textError.ControlContextKey = "Error";
			this.textError.Location = new System.Drawing.Point(42, 4);
			this.textError.MaximumSize = new System.Drawing.Size(32000, 32000);
			this.textError.Multiline = true;
			this.textError.Name = "textError";
			this.textError.Padding = new System.Windows.Forms.Padding(4);
			this.textError.ReadOnly = true;
			this.textError.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textError.Size = new System.Drawing.Size(644, 90);
			this.textError.TabIndex = 0;
			// 
			// labelError
			// 
			this.labelError.AutoSize = true;
			this.labelError.Location = new System.Drawing.Point(6, 8);
			this.labelError.Name = "labelError";
			this.labelError.Size = new System.Drawing.Size(29, 13);
			this.labelError.TabIndex = 0;
			this.labelError.TabStop = true;
			this.labelError.Text = "Error";
			this.labelError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelError.Click += new System.EventHandler(this.labelError_Click);
			// 
			// prmControlWarning
			// 
			this.prmControlWarning.Dock = System.Windows.Forms.DockStyle.Top;
			this.prmControlWarning.HideWarnings = false;
			this.prmControlWarning.Location = new System.Drawing.Point(0, 242);
			this.prmControlWarning.Name = "prmControlWarning";
			this.prmControlWarning.Size = new System.Drawing.Size(697, 49);
			this.prmControlWarning.TabIndex = 455;
			this.prmControlWarning.Visible = true;
			// 
			// ControlEditBatchProcess
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Controls.Add(this.prmControlWarning);
			this.Controls.Add(this.panelConfigurationDockMess);
			this.Controls.Add(this.panelFooter);
			this.Controls.Add(this.panelError);
			this.Controls.Add(this.panelHeader);
			this.IsFormResizable = true;
			this.Name = "ControlEditBatchProcess";
			this.Size = new System.Drawing.Size(697, 479);
			((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findBatchProcessType)).EndInit();
			this.groupStatus.ResumeLayout(false);
			this.groupStatus.PerformLayout();
			this.groupRunMode.ResumeLayout(false);
			this.groupRunMode.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textRunStartDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textCurrentItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textTotalItems)).EndInit();
			this.panelHeader.ResumeLayout(false);
			this.panelHeader.PerformLayout();
			this.panelFooter.ResumeLayout(false);
			this.panelFooter.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBox1)).EndInit();
			this.panelError.ResumeLayout(false);
			this.panelError.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textError)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private PrmCheckBox checkGenerate;
		private PrmCheckBox checkAutoStartDetail;
		private PrmLabel labelName;
		private PrmTextBox textName;
		private FindTextControl findBatchProcessType;
		private PrmGroupBox groupStatus;
		private PrmRadioButton radioStatus_Completed;
		private PrmRadioButton radioStatus_Processing;
		private PrmRadioButton radioStatus_Error;
		private PrmRadioButton radioStatus_Transmitted;
		private PrmRadioButton radioStatus_Transmitting;
		private PrmRadioButton radioStatus_Detail;
		private PrmRadioButton radioStatus_Summary;
		private PrmRadioButton radioStatus_NotStarted;
		private PrmGroupBox groupRunMode;
		private PrmRadioButton radioRunning_Detail;
		private PrmRadioButton radioRunning_Summary;
		private PrmRadioButton radioRunning_NotRunning;
		private PrmTextBox textRunStartDate;
		private PrmLabel labelRunStartDate;
		private PrmLabel labelCurrentItem;
		private PrmTextBox textCurrentItem;
		private PrmLabel labelRunTotalItems;
		private PrmTextBox textTotalItems;
		private PrmPanel panelHeader;
		private PrmPanel panelFooter;
		private PrmLabel labelCreatedDate;
		private PrmTextBox prmTextBox1;
		private PrmPanelUserControl panelConfigurationDockMess;
		private PrmPanel panelError;
		private PrmTextBox textError;
		private PrmLinkLabel labelError;
		private PrmCheckBox checkArchive;
		private PrmControlWarning prmControlWarning;
	}
}
