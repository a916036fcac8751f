using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Attachments
{
	public partial class ControlAttachmentViewer : PrmEOUserControl, IControlAsyncEdit, IControlAsyncView, IControlView, IControlConfiguration, cyviRix.Prm.Client.Interfaces.Mobile.IRalreRexumentHandler
	{
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.checkIncludeInSummary = new PrmCheckBox();
			this.textNotes = new PrmTextBox();
			this._labelNotes = new PrmLabel();
			this.textName = new PrmTextBox();
			this.labelName = new PrmLabel();
			this.labelType = new PrmLabel();
			this.findAttachmentType = new FindTextControl();
			this.panelAttachmentGroup = new PrmPanel(this.components);
			this.labelFilename = new PrmLabel();
			this.textFileName = new PrmTextBox();
			this.prmLabelLastModified = new PrmLabel();
			this.findDateBoxEffectiveDate = new FindDateBox();
			this.prmLabelEffectiveDate = new PrmLabel();
			this.panelImageViewer = new PrmPanelUserControl(this.components);
			this.menuStrip = new PrmMenuStrip();
			this.menuFile = new PrmToolStripMenuItem();
			this.menuFileOpenWith = new PrmToolStripMenuItem();
			this.menuExportAttachment = new PrmToolStripMenuItem();
			this.menuFileSeperator = new System.Windows.Forms.ToolStripSeparator();
			this.menuSendDocument = new PrmToolStripMenuItem();
			this.menuFilePrintPreview = new PrmToolStripMenuItem();
			this.menuFilePrintingOptions = new PrmToolStripMenuItem();
			this.menuFilePrintingOptionsHeader = new PrmToolStripMenuItem();
			this.menuFilePrintingOptionsFooter = new PrmToolStripMenuItem();
			this.menuFilePrintingOptionsNote = new PrmToolStripMenuItem();
			this.menuApproval = new PrmToolStripMenuItem();
			this.menuApproveAttachment = new PrmToolStripMenuItem();
			this.menuApproveGroup = new PrmToolStripMenuItem();
			this.menuView = new PrmToolStripMenuItem();
			this.menuViewToolStrips = new PrmToolStripMenuItem();
			this.menuViewSeperator = new System.Windows.Forms.ToolStripSeparator();
			this.menuViewActualSize = new PrmToolStripMenuItem();
			this.menuViewFitWidth = new PrmToolStripMenuItem();
			this.menuViewFitHeight = new PrmToolStripMenuItem();
			this.menuViewFit = new PrmToolStripMenuItem();
			this.warningControl = new PrmControlWarning();
			((System.ComponentModel.ISupportInitialize)(this.textNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findAttachmentType)).BeginInit();
			this.panelAttachmentGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textFileName)).BeginInit();
			this.menuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// checkIncludeInSummary
			// 
			this.checkIncludeInSummary.Actions = null;
			this.checkIncludeInSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkIncludeInSummary.AutoSize = true;
			this.checkIncludeInSummary.ColumnName = "IncludeInSummary";
			this.checkIncludeInSummary.ControlContextKey = "IncludeInSummary";
			this.checkIncludeInSummary.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.checkIncludeInSummary.Location = new System.Drawing.Point(202, 29);
			this.checkIncludeInSummary.Margin = new System.Windows.Forms.Padding(4);
			this.checkIncludeInSummary.Name = "checkIncludeInSummary";
			this.checkIncludeInSummary.Size = new System.Drawing.Size(116, 17);
			this.checkIncludeInSummary.TabIndex = 21;
			this.checkIncludeInSummary.Text = "In&clude in summary";
			// 
			// textNotes
			// 
			this.textNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.textNotes.AutoScroll = true;
			this.textNotes.ColumnName = "AttachmentGroup.Notes";
			this.textNotes.ControlContextKey = "AttachmentGroup.Notes";
			this.textNotes.Label = this._labelNotes;
			this.textNotes.Location = new System.Drawing.Point(61, 33);
			this.textNotes.Margin = new System.Windows.Forms.Padding(4);
			this.textNotes.Mask = null;
			this.textNotes.MaximumSize = new System.Drawing.Size(32000, 32000);
			this.textNotes.Multiline = true;
			this.textNotes.Name = "textNotes";
			this.textNotes.OnEnterValue = null;
			this.textNotes.Padding = new System.Windows.Forms.Padding(4);
			this.textNotes.Size = new System.Drawing.Size(100, 42);
			this.textNotes.TabIndex = 14;
			// 
			// labelNotes
			// 
			this._labelNotes.AutoSize = true;
			this._labelNotes.Location = new System.Drawing.Point(7, 32);
			this._labelNotes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._labelNotes.Name = "_labelNotes";
			this._labelNotes.Size = new System.Drawing.Size(35, 13);
			this._labelNotes.TabIndex = 13;
			this._labelNotes.Text = "N&otes";
			this._labelNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textName
			// 
			this.textName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textName.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.textName.ColumnName = "AttachmentGroup.Name";
			this.textName.ControlContextKey = "AttachmentGroup.Name";
			this.textName.Label = this.labelName;
			this.textName.Location = new System.Drawing.Point(61, 4);
			this.textName.Margin = new System.Windows.Forms.Padding(4);
			this.textName.Mask = null;
			this.textName.MaximumSize = new System.Drawing.Size(32000, 22);
			this.textName.Name = "textName";
			this.textName.OnEnterValue = null;
			this.textName.Padding = new System.Windows.Forms.Padding(4);
			this.textName.Required = true;
			this.textName.Size = new System.Drawing.Size(257, 22);
			this.textName.TabIndex = 12;
			this.textName.TabStop = false;
			this.textName.TextBoxChanged += new System.EventHandler(this.textName_TextBoxChanged);
			// 
			// labelName
			// 
			this.labelName.AutoSize = true;
			this.labelName.Location = new System.Drawing.Point(7, 4);
			this.labelName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(35, 13);
			this.labelName.TabIndex = 11;
			this.labelName.Text = "&Name";
			this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelType
			// 
			this.labelType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelType.AutoSize = true;
			this.labelType.Location = new System.Drawing.Point(326, 5);
			this.labelType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelType.Name = "labelType";
			this.labelType.Size = new System.Drawing.Size(31, 13);
			this.labelType.TabIndex = 15;
			this.labelType.Text = "&Type";
			this.labelType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// findAttachmentType
			// 
			this.findAttachmentType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.findAttachmentType.BackColor = System.Drawing.Color.White;
			this.findAttachmentType.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.findAttachmentType.ColumnName = "AttachmentGroup.AttachmentTypeUid";
			this.findAttachmentType.ControlContextKey = "AttachmentGroup.AttachmentTypeUid";
			this.findAttachmentType.FindTableName = "ListAttachmentType";
            this.findAttachmentType.Label = this.labelType;
			this.findAttachmentType.Location = new System.Drawing.Point(392, 4);
			this.findAttachmentType.Name = "findAttachmentType";
			this.findAttachmentType.Required = true;
			this.findAttachmentType.Size = new System.Drawing.Size(203, 27);
			this.findAttachmentType.TabIndex = 16;
			this.findAttachmentType.ToolTipText = "select an attachment type";
			this.findAttachmentType.SelectionChanged += new System.EventHandler(this.findAttachmentType_SelectionChanged);
			// 
			// panelAttachmentGroup
			// 
			this.panelAttachmentGroup.Controls.Add(this.labelFilename);
			this.panelAttachmentGroup.Controls.Add(this.textFileName);
			this.panelAttachmentGroup.Controls.Add(this.prmLabelLastModified);
			this.panelAttachmentGroup.Controls.Add(this.findDateBoxEffectiveDate);
			this.panelAttachmentGroup.Controls.Add(this.prmLabelEffectiveDate);
			this.panelAttachmentGroup.Controls.Add(this.textNotes);
			this.panelAttachmentGroup.Controls.Add(this.checkIncludeInSummary);
			this.panelAttachmentGroup.Controls.Add(this._labelNotes);
			this.panelAttachmentGroup.Controls.Add(this.findAttachmentType);
			this.panelAttachmentGroup.Controls.Add(this.textName);
			this.panelAttachmentGroup.Controls.Add(this.labelType);
			this.panelAttachmentGroup.Controls.Add(this.labelName);
			this.panelAttachmentGroup.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelAttachmentGroup.Location = new System.Drawing.Point(0, 70);
			this.panelAttachmentGroup.Margin = new System.Windows.Forms.Padding(4);
			this.panelAttachmentGroup.Name = "panelAttachmentGroup";
			this.panelAttachmentGroup.Size = new System.Drawing.Size(600, 86);
			this.panelAttachmentGroup.TabIndex = 22;
			// 
			// labelFilename
			// 
			this.labelFilename.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelFilename.AutoSize = true;
			this.labelFilename.Location = new System.Drawing.Point(326, 31);
			this.labelFilename.Name = "labelFilename";
			this.labelFilename.Size = new System.Drawing.Size(49, 13);
			this.labelFilename.TabIndex = 26;
			this.labelFilename.Text = "Filename";
			this.labelFilename.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textFileName
			// 
			this.textFileName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.textFileName.Location = new System.Drawing.Point(393, 31);
			this.textFileName.MaximumSize = new System.Drawing.Size(32000, 22);
			this.textFileName.Name = "textFileName";
			this.textFileName.Padding = new System.Windows.Forms.Padding(4);
			this.textFileName.Size = new System.Drawing.Size(202, 22);
			this.textFileName.TabIndex = 25;
			// 
			// prmLabelLastModified
			// 
			this.prmLabelLastModified.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.prmLabelLastModified.AutoSize = true;
			this.prmLabelLastModified.Location = new System.Drawing.Point(172, 59);
			this.prmLabelLastModified.Name = "prmLabelLastModified";
			this.prmLabelLastModified.Size = new System.Drawing.Size(93, 13);
			this.prmLabelLastModified.TabIndex = 24;
			this.prmLabelLastModified.Text = "Last Modified On: ";
			this.prmLabelLastModified.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// findDateBoxEffectiveDate
			// 
			this.findDateBoxEffectiveDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.findDateBoxEffectiveDate.BackColor = System.Drawing.Color.White;
			this.findDateBoxEffectiveDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.findDateBoxEffectiveDate.ColumnName = "AttachmentGroup.EffectiveDate";
			this.findDateBoxEffectiveDate.ControlContextKey = "AttachmentGroup.EffectiveDate";
			this.findDateBoxEffectiveDate.Label = this.prmLabelEffectiveDate;
			this.findDateBoxEffectiveDate.Location = new System.Drawing.Point(472, 56);
			this.findDateBoxEffectiveDate.Margin = new System.Windows.Forms.Padding(8);
			this.findDateBoxEffectiveDate.Name = "findDateBoxEffectiveDate";
			this.findDateBoxEffectiveDate.Size = new System.Drawing.Size(124, 22);
			this.findDateBoxEffectiveDate.TabIndex = 23;
			// 
			// prmLabelEffectiveDate
			// 
			this.prmLabelEffectiveDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.prmLabelEffectiveDate.AutoSize = true;
			this.prmLabelEffectiveDate.Location = new System.Drawing.Point(365, 59);
			this.prmLabelEffectiveDate.Name = "prmLabelEffectiveDate";
			this.prmLabelEffectiveDate.Size = new System.Drawing.Size(75, 13);
			this.prmLabelEffectiveDate.TabIndex = 22;
			this.prmLabelEffectiveDate.Text = "Effective Date";
			this.prmLabelEffectiveDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelImageViewer
			// 
			this.panelImageViewer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelImageViewer.Location = new System.Drawing.Point(0, 156);
			this.panelImageViewer.Margin = new System.Windows.Forms.Padding(4);
			this.panelImageViewer.Name = "panelImageViewer";
			this.panelImageViewer.Size = new System.Drawing.Size(600, 344);
			this.panelImageViewer.TabIndex = 23;
			this.panelImageViewer.MainControlRemoved += new System.EventHandler(this.panelImageViewer_MainControlRemoved);
			this.panelImageViewer.SizeChanged += new System.EventHandler(this.panelImageViewer_SizeChanged);
			// 
			// menuStrip
			// 
			this.menuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.menuFile,
									this.menuApproval,
									this.menuView});
			this.menuStrip.Location = new System.Drawing.Point(0, 0);
			this.menuStrip.Name = "menuStrip";
			this.menuStrip.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
			this.menuStrip.Size = new System.Drawing.Size(600, 24);
			this.menuStrip.TabIndex = 0;
			this.menuStrip.Text = "prmMenuStrip1";
			// 
			// menuFile
			// 
			this.menuFile.Description = null;
			this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.menuFileOpenWith,
									this.menuExportAttachment,
									this.menuFileSeperator,
									this.menuSendDocument,
									this.menuFilePrintPreview,
									this.menuFilePrintingOptions});
			this.menuFile.Index = 0;
			this.menuFile.Name = "menuFile";
			this.menuFile.Size = new System.Drawing.Size(37, 20);
			this.menuFile.Text = "&File";
			// 
			// menuFileOpenWith
			// 
			this.menuFileOpenWith.Description = null;
			this.menuFileOpenWith.Enabled = false;
			this.menuFileOpenWith.Index = 0;
			this.menuFileOpenWith.Name = "menuFileOpenWith";
			this.menuFileOpenWith.Size = new System.Drawing.Size(245, 22);
			this.menuFileOpenWith.Text = "&Open with external application...";
			this.menuFileOpenWith.ToolTipText = "open attachment with native application";
			this.menuFileOpenWith.Click += new System.EventHandler(this.menuFileOpenWith_Click);
			// 
			// menuExportAttachment
			// 
			this.menuExportAttachment.Description = null;
			this.menuExportAttachment.Enabled = false;
			this.menuExportAttachment.Index = 0;
			this.menuExportAttachment.Name = "menuExportAttachment";
			this.menuExportAttachment.Size = new System.Drawing.Size(245, 22);
			this.menuExportAttachment.Text = "&Export attachment...";
			this.menuExportAttachment.ToolTipText = "export attachment as a file";
			this.menuExportAttachment.Click += new System.EventHandler(this.menuExportAttachment_Click);
			// 
			// menuFileSeperator
			// 
			this.menuFileSeperator.Name = "menuFileSeperator";
			this.menuFileSeperator.Size = new System.Drawing.Size(242, 6);
			// 
			// menuSendDocument
			// 
			this.menuSendDocument.Description = null;
			this.menuSendDocument.Enabled = false;
			this.menuSendDocument.Index = 0;
			this.menuSendDocument.Name = "menuSendDocument";
			this.menuSendDocument.Size = new System.Drawing.Size(245, 22);
			this.menuSendDocument.Text = "&Send Document...";
			this.menuSendDocument.ToolTipText = "send document";
			this.menuSendDocument.Click += new System.EventHandler(this.menuFileSendDocument_Click);
			// 
			// menuFilePrintPreview
			// 
			this.menuFilePrintPreview.Description = null;
			this.menuFilePrintPreview.Enabled = false;
			this.menuFilePrintPreview.Index = 0;
			this.menuFilePrintPreview.Name = "menuFilePrintPreview";
			this.menuFilePrintPreview.Size = new System.Drawing.Size(245, 22);
			this.menuFilePrintPreview.Text = "P&rint Preview...";
			this.menuFilePrintPreview.ToolTipText = "print preview of attachment";
			this.menuFilePrintPreview.Click += new System.EventHandler(this.menuFilePrintPreview_Click);
			// 
			// menuFilePrintingOptions
			// 
			this.menuFilePrintingOptions.Description = null;
			this.menuFilePrintingOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.menuFilePrintingOptionsHeader,
									this.menuFilePrintingOptionsFooter,
									this.menuFilePrintingOptionsNote});
			this.menuFilePrintingOptions.Enabled = false;
			this.menuFilePrintingOptions.Index = 0;
			this.menuFilePrintingOptions.Name = "menuFilePrintingOptions";
			this.menuFilePrintingOptions.Size = new System.Drawing.Size(245, 22);
			this.menuFilePrintingOptions.Text = "Printing &Options...";
			this.menuFilePrintingOptions.ToolTipText = "attachment printing options";
			// 
			// menuFilePrintingOptionsHeader
			// 
			this.menuFilePrintingOptionsHeader.Checked = true;
			this.menuFilePrintingOptionsHeader.CheckState = System.Windows.Forms.CheckState.Checked;
			this.menuFilePrintingOptionsHeader.Description = null;
			this.menuFilePrintingOptionsHeader.Index = 0;
			this.menuFilePrintingOptionsHeader.Name = "menuFilePrintingOptionsHeader";
			this.menuFilePrintingOptionsHeader.Size = new System.Drawing.Size(154, 22);
			this.menuFilePrintingOptionsHeader.Text = "Include &Header";
			this.menuFilePrintingOptionsHeader.ToolTipText = "include header in printing";
			this.menuFilePrintingOptionsHeader.Click += new System.EventHandler(this.menuFilePrintingOptionsHeader_Click);
			// 
			// menuFilePrintingOptionsFooter
			// 
			this.menuFilePrintingOptionsFooter.Checked = true;
			this.menuFilePrintingOptionsFooter.CheckState = System.Windows.Forms.CheckState.Checked;
			this.menuFilePrintingOptionsFooter.Description = null;
			this.menuFilePrintingOptionsFooter.Index = 0;
			this.menuFilePrintingOptionsFooter.Name = "menuFilePrintingOptionsFooter";
			this.menuFilePrintingOptionsFooter.Size = new System.Drawing.Size(154, 22);
			this.menuFilePrintingOptionsFooter.Text = "Include &Footer";
			this.menuFilePrintingOptionsFooter.ToolTipText = "include footer in printing";
			this.menuFilePrintingOptionsFooter.Click += new System.EventHandler(this.menuFilePrintingOptionsFooter_Click);
			// 
			// menuFilePrintingOptionsNote
			// 
			this.menuFilePrintingOptionsNote.Checked = true;
			this.menuFilePrintingOptionsNote.CheckState = System.Windows.Forms.CheckState.Checked;
			this.menuFilePrintingOptionsNote.Description = null;
			this.menuFilePrintingOptionsNote.Index = 0;
			this.menuFilePrintingOptionsNote.Name = "menuFilePrintingOptionsNote";
			this.menuFilePrintingOptionsNote.Size = new System.Drawing.Size(154, 22);
			this.menuFilePrintingOptionsNote.Text = "Include &Note";
			this.menuFilePrintingOptionsNote.ToolTipText = "include note in printing";
			this.menuFilePrintingOptionsNote.Click += new System.EventHandler(this.menuFilePrintingOptionsNote_Click);
			// 
			// menuApproval
			// 
			this.menuApproval.Description = null;
			this.menuApproval.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.menuApproveAttachment,
									this.menuApproveGroup});
			this.menuApproval.Index = 0;
			this.menuApproval.Name = "menuApproval";
			this.menuApproval.Size = new System.Drawing.Size(67, 20);
			this.menuApproval.Text = "&Approval";
			// 
			// menuApproveAttachment
			// 
			this.menuApproveAttachment.Description = null;
			this.menuApproveAttachment.Enabled = false;
			this.menuApproveAttachment.Index = 0;
			this.menuApproveAttachment.Name = "menuApproveAttachment";
			this.menuApproveAttachment.Size = new System.Drawing.Size(256, 22);
			this.menuApproveAttachment.Text = "Approve &Current Attachment";
			this.menuApproveAttachment.ToolTipText = "approve the current attachment";
			this.menuApproveAttachment.Click += new System.EventHandler(this.buttonApproveAttachment_Click);
			// 
			// menuApproveGroup
			// 
			this.menuApproveGroup.Description = null;
			this.menuApproveGroup.Enabled = false;
			this.menuApproveGroup.Index = 0;
			this.menuApproveGroup.Name = "menuApproveGroup";
			this.menuApproveGroup.Size = new System.Drawing.Size(256, 22);
			this.menuApproveGroup.Text = "Approve &All Attachments in Group";
			this.menuApproveGroup.ToolTipText = "approve all the attachments in this group";
			this.menuApproveGroup.Click += new System.EventHandler(this.buttonApproveAttachmentGroup_Click);
			// 
			// menuView
			// 
			this.menuView.Description = null;
			this.menuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.menuViewToolStrips,
									this.menuViewSeperator,
									this.menuViewActualSize,
									this.menuViewFitWidth,
									this.menuViewFitHeight,
									this.menuViewFit});
			this.menuView.Index = 0;
			this.menuView.Name = "menuView";
			this.menuView.Size = new System.Drawing.Size(44, 20);
			this.menuView.Text = "&View";
			// 
			// menuViewToolStrips
			// 
			this.menuViewToolStrips.Description = null;
			this.menuViewToolStrips.Index = 0;
			this.menuViewToolStrips.Name = "menuViewToolStrips";
			this.menuViewToolStrips.Size = new System.Drawing.Size(131, 22);
			this.menuViewToolStrips.Text = "Toolbars";
			// 
			// menuViewSeperator
			// 
			this.menuViewSeperator.Name = "menuViewSeperator";
			this.menuViewSeperator.Size = new System.Drawing.Size(128, 6);
			// 
			// menuViewActualSize
			// 
			this.menuViewActualSize.Description = null;
			this.menuViewActualSize.Index = 0;
			this.menuViewActualSize.Name = "menuViewActualSize";
			this.menuViewActualSize.Size = new System.Drawing.Size(131, 22);
			this.menuViewActualSize.Text = "&Actual Size";
			this.menuViewActualSize.ToolTipText = "view attachment image actual size";
			this.menuViewActualSize.Click += new System.EventHandler(this.menuViewSize_Click);
			// 
			// menuViewFitWidth
			// 
			this.menuViewFitWidth.Description = null;
			this.menuViewFitWidth.Index = 0;
			this.menuViewFitWidth.Name = "menuViewFitWidth";
			this.menuViewFitWidth.Size = new System.Drawing.Size(131, 22);
			this.menuViewFitWidth.Text = "Fit &Width";
			this.menuViewFitWidth.ToolTipText = "fit attachment image in window width";
			this.menuViewFitWidth.Click += new System.EventHandler(this.menuViewSize_Click);
			// 
			// menuViewFitHeight
			// 
			this.menuViewFitHeight.Description = null;
			this.menuViewFitHeight.Index = 0;
			this.menuViewFitHeight.Name = "menuViewFitHeight";
			this.menuViewFitHeight.Size = new System.Drawing.Size(131, 22);
			this.menuViewFitHeight.Text = "Fit &Height";
			this.menuViewFitHeight.ToolTipText = "fit attachment image in window height";
			this.menuViewFitHeight.Click += new System.EventHandler(this.menuViewSize_Click);
			// 
			// menuViewFit
			// 
			this.menuViewFit.Description = null;
			this.menuViewFit.Index = 0;
			this.menuViewFit.Name = "menuViewFit";
			this.menuViewFit.Size = new System.Drawing.Size(131, 22);
			this.menuViewFit.Text = "&Fit";
			this.menuViewFit.ToolTipText = "fit attachment image in window";
			this.menuViewFit.Click += new System.EventHandler(this.menuViewSize_Click);
			// 
			// warningControl
			// 
			this.warningControl.Dock = System.Windows.Forms.DockStyle.Top;
			this.warningControl.HideWarnings = false;
			this.warningControl.Location = new System.Drawing.Point(0, 24);
			this.warningControl.Margin = new System.Windows.Forms.Padding(5);
			this.warningControl.Name = "warningControl";
			this.warningControl.Size = new System.Drawing.Size(600, 46);
			this.warningControl.TabIndex = 0;
			this.warningControl.Visible = true;
			// 
			// ControlAttachmentViewer
			// 
			this.Controls.Add(this.panelImageViewer);
			this.Controls.Add(this.panelAttachmentGroup);
			this.Controls.Add(this.warningControl);
			this.Controls.Add(this.menuStrip);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "ControlAttachmentViewer";
			this.Size = new System.Drawing.Size(600, 500);
			((System.ComponentModel.ISupportInitialize)(this.textNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findAttachmentType)).EndInit();
			this.panelAttachmentGroup.ResumeLayout(false);
			this.panelAttachmentGroup.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textFileName)).EndInit();
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
