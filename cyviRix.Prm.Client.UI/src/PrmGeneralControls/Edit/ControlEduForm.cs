/*
 * Provides the edit panel for an education form record, built on the generic list control.
 * LoadDataObject finds the form by guid or creates one, and LoadData then calls DisplayContent in
 * load mode. DisplayContent does one of three things: it renders the attachment in the embedded
 * browser, shows a View Content button that opens the attachment through the shell, or, when there
 * is no attachment, builds a text attachment from a matching medication SIG monograph. Import
 * reads a chosen file into the form and shows it again, and Print renders the attachment by
 * content type before setting the disbursed flag and Modified.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.GraphicNote;
using cyviRix.Prm.Client.UI.Report;
using cyviRix.Prm.Client.UI.Print;
using cyviRix.FrameworkBO;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	public class ControlEduForm : ControlGenericList
	{
		private PrmLabel _labelContent;
		private cyviRix.Prm.WebBrowser.PrmWebBrowser _webBrowserContent;
		private PrmButton _buttonImport;
		private PrmLabel lblFileName;
		private PrmButton _buttonPrint;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private PrmButton _buttonViewContent;
		/// <summary>
		/// External viewer for attachments that are not rendered inline. It is used by
		/// DisplayContent only when bDataLoad is false.
		/// </summary>
		private cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.GraphicNote.ShellAttachment shell;
		private FindTextControl findPQRIMeasure;
		private FindTextControl findPatientCommunicationType;
		private PrmLabel prmLabel2;
		private PrmTextBox licenseCodeTextBox;
		private FindTextControl languageTextControl;
		private PrmTextBox vendorIDTextBox;
		private PrmLabel vendorIDLabel;
		private FindTextControl findTextProcedure;
		/// <summary>
		/// Set by the Print handler and read through FormDisbursed.
		/// </summary>
		private bool bFormDisbursed;

		public ControlEduForm()
		{
			InitializeComponent();
			if (!DesignMode)
			{
				// The shell is created only at run time. Dispose therefore checks it for null.
				shell = new ShellAttachment();
			}

			bFormDisbursed = false;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components and the shell are released only on an explicit dispose. The shell may
			// already have been disposed, so that is checked first.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				if(shell != null && !shell.IsDisposed)
				{
					shell.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this._labelContent = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._webBrowserContent = new cyviRix.Prm.WebBrowser.PrmWebBrowser();
            this._buttonImport = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.lblFileName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._buttonPrint = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._buttonViewContent = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.findPQRIMeasure = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findPatientCommunicationType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.licenseCodeTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.languageTextControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.vendorIDTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.vendorIDLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextProcedure = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPQRIMeasure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPatientCommunicationType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.licenseCodeTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.languageTextControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendorIDTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextProcedure)).BeginInit();
            this.SuspendLayout();
            // 
            // _textBoxName
            // 
            this._textBoxName.Location = new System.Drawing.Point(57, 32);
            this._textBoxName.Size = new System.Drawing.Size(490, 20);
            this._labelName.TabIndex = 16;
            // 
            // _textExternalID
            // 
            this._textExternalID.Location = new System.Drawing.Point(57, 4);
            
            this._labelID.TabIndex = 15;
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this._checkBoxInactive.Location = new System.Drawing.Point(7, 240);
            this._checkBoxInactive.TabIndex = 7;
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
            this._textBoxNotes.Location = new System.Drawing.Point(57, 83);
            this._textBoxNotes.Size = new System.Drawing.Size(490, 33);
            this._textBoxNotes.TabIndex = 2;
            this._labelNotes.Location = new System.Drawing.Point(4, 83);
            this._labelNotes.TabIndex = 18;
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.checkUserDefined.Location = new System.Drawing.Point(94, 240);
            this.checkUserDefined.TabIndex = 8;
            // 
            // _labelContent
            // 
            this._labelContent.AutoSize = true;
            this._labelContent.Location = new System.Drawing.Point(1, 338);
            this._labelContent.Name = "_labelContent";
            this._labelContent.Size = new System.Drawing.Size(57, 17);
            this._labelContent.TabIndex = 21;
            this._labelContent.Text = "Content";
            this._labelContent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _webBrowserContent
            // 
            this._webBrowserContent.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
            this._webBrowserContent.Location = new System.Drawing.Point(66, 338);
            this._webBrowserContent.Name = "_webBrowserContent";
            this._webBrowserContent.Size = new System.Drawing.Size(481, 192);
            this._webBrowserContent.TabIndex = 14;
            // 
            // _buttonImport
            // 
            this._buttonImport.Location = new System.Drawing.Point(4, 300);
            this._buttonImport.Name = "_buttonImport";
            this._buttonImport.Size = new System.Drawing.Size(108, 32);
            this._buttonImport.TabIndex = 11;
            this._buttonImport.Text = "&Import File...";
            this._buttonImport.Click += new System.EventHandler(this._buttonImport_Click);
            // 
            // lblFileName
            // 
            this.lblFileName.Location = new System.Drawing.Point(54, 55);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(489, 22);
            this.lblFileName.TabIndex = 17;
            this.lblFileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _buttonPrint
            // 
            this._buttonPrint.Location = new System.Drawing.Point(435, 300);
            this._buttonPrint.Name = "_buttonPrint";
            this._buttonPrint.Size = new System.Drawing.Size(108, 32);
            this._buttonPrint.TabIndex = 13;
            this._buttonPrint.Text = "&Print";
            this._buttonPrint.Click += new System.EventHandler(this._buttonPrint_Click);
            // 
            // _buttonViewContent
            // 
            this._buttonViewContent.Location = new System.Drawing.Point(136, 300);
            this._buttonViewContent.Name = "_buttonViewContent";
            this._buttonViewContent.Size = new System.Drawing.Size(108, 32);
            this._buttonViewContent.TabIndex = 12;
            this._buttonViewContent.Text = "&View Content...";
            this._buttonViewContent.Visible = false;
            this._buttonViewContent.Click += new System.EventHandler(this._buttonViewContent_Click);
            // 
            // findPQRIMeasure
            // 
            this.findPQRIMeasure.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) 
                | AnchorStyles.Right);
            this.findPQRIMeasure.BackColor = System.Drawing.SystemColors.Control;
            this.findPQRIMeasure.ColumnName = "PQRIMeasureUid";
            this.findPQRIMeasure.ControlContextKey = "PQRIMeasureUid";
            this.findPQRIMeasure.FindTableName = "PQRI";
            this.findPQRIMeasure.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findPQRIMeasure.LabelText = "Related PQRS Measure";
            this.findPQRIMeasure.LeftSideOffset = 195;
            this.findPQRIMeasure.Location = new System.Drawing.Point(7, 122);
            this.findPQRIMeasure.Name = "findPQRIMeasure";
            this.findPQRIMeasure.NameColumnName = "PQRIMeasure.Name";
            this.findPQRIMeasure.Size = new System.Drawing.Size(539, 22);
            this.findPQRIMeasure.TabIndex = 3;
            this.findPQRIMeasure.ToolTipText = "";
            // 
            // findPatientCommunicationType
            // 
            this.findPatientCommunicationType.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) 
                | AnchorStyles.Right);
            this.findPatientCommunicationType.BackColor = System.Drawing.SystemColors.Control;
            this.findPatientCommunicationType.ColumnName = "PatientCommunications";
            this.findPatientCommunicationType.ControlContextKey = "PatientCommunications";
            this.findPatientCommunicationType.FindTableName = "ListPatientCommunicationType";
            this.findPatientCommunicationType.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findPatientCommunicationType.LabelText = "Patient Communication Type";
            this.findPatientCommunicationType.LeftSideOffset = 195;
            this.findPatientCommunicationType.Location = new System.Drawing.Point(7, 150);
            this.findPatientCommunicationType.MultiSelect = true;
            this.findPatientCommunicationType.Name = "findPatientCommunicationType";
            this.findPatientCommunicationType.NameColumnName = "";
            this.findPatientCommunicationType.Size = new System.Drawing.Size(539, 22);
            this.findPatientCommunicationType.TabIndex = 4;
            this.findPatientCommunicationType.ToolTipText = "";
            this.findPatientCommunicationType.UseIFindControlData = true;
            // 
            // prmLabel2
            // 
            this.prmLabel2.AutoSize = true;
            this.prmLabel2.Location = new System.Drawing.Point(222, 241);
            this.prmLabel2.Name = "prmLabel2";
            this.prmLabel2.Size = new System.Drawing.Size(94, 17);
            this.prmLabel2.TabIndex = 19;
            this.prmLabel2.Text = "License Code";
            this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // licenseCodeTextBox
            // 
            this.licenseCodeTextBox.ColumnName = "LicenseCode";
            this.licenseCodeTextBox.ControlContextKey = "LicenseCode";
            this.licenseCodeTextBox.Enabled = false;
            this.licenseCodeTextBox.Location = new System.Drawing.Point(344, 237);
            this.licenseCodeTextBox.Name = "licenseCodeTextBox";
            this.licenseCodeTextBox.Size = new System.Drawing.Size(112, 27);
            this.licenseCodeTextBox.TabIndex = 9;
            // 
            // languageTextControl
            // 
            this.languageTextControl.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) 
                | AnchorStyles.Right);
            this.languageTextControl.BackColor = System.Drawing.SystemColors.Control;
            this.languageTextControl.ColumnName = "LanguageUid";
            this.languageTextControl.ControlContextKey = "LanguageUid";
            this.languageTextControl.FindTableName = "ListLanguage";
            this.languageTextControl.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.languageTextControl.LabelText = "Language";
            this.languageTextControl.LeftSideOffset = 196;
            this.languageTextControl.Location = new System.Drawing.Point(7, 179);
            this.languageTextControl.Name = "languageTextControl";
            this.languageTextControl.Required = true;
            this.languageTextControl.Size = new System.Drawing.Size(539, 22);
            this.languageTextControl.TabIndex = 5;
            this.languageTextControl.ToolTipText = "";
            // 
            // vendorIDTextBox
            // 
            this.vendorIDTextBox.ColumnName = "VendorID";
            this.vendorIDTextBox.ControlContextKey = "VendorID";
            this.vendorIDTextBox.Enabled = false;
            this.vendorIDTextBox.Location = new System.Drawing.Point(344, 270);
            this.vendorIDTextBox.Name = "vendorIDTextBox";
            this.vendorIDTextBox.Size = new System.Drawing.Size(200, 27);
            this.vendorIDTextBox.TabIndex = 10;
            // 
            // vendorIDLabel
            // 
            this.vendorIDLabel.AutoSize = true;
            this.vendorIDLabel.Location = new System.Drawing.Point(222, 270);
            this.vendorIDLabel.Name = "vendorIDLabel";
            this.vendorIDLabel.Size = new System.Drawing.Size(116, 17);
            this.vendorIDLabel.TabIndex = 20;
            this.vendorIDLabel.Text = "Document Group";
            this.vendorIDLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextProcedure
            // 
            this.findTextProcedure.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) 
                | AnchorStyles.Right);
            this.findTextProcedure.BackColor = System.Drawing.SystemColors.Control;
            this.findTextProcedure.ColumnName = "ProcedureUid";
            this.findTextProcedure.ControlContextKey = "ProcedureUid";
            this.findTextProcedure.FindTableName = "ListProcedure";
            this.findTextProcedure.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findTextProcedure.LabelText = "Procedure";
            this.findTextProcedure.LeftSideOffset = 196;
            this.findTextProcedure.Location = new System.Drawing.Point(7, 207);
            this.findTextProcedure.Name = "findTextProcedure";
            this.findTextProcedure.Size = new System.Drawing.Size(539, 22);
            this.findTextProcedure.TabIndex = 6;
            this.findTextProcedure.ToolTipText = "";
            // 
            // ControlEduForm
            // 
            this.Controls.Add(this.findTextProcedure);
            this.Controls.Add(this.vendorIDLabel);
            this.Controls.Add(this.vendorIDTextBox);
            this.Controls.Add(this.languageTextControl);
            this.Controls.Add(this.licenseCodeTextBox);
            this.Controls.Add(this.prmLabel2);
            this.Controls.Add(this.findPatientCommunicationType);
            this.Controls.Add(this.findPQRIMeasure);
            this.Controls.Add(this._buttonViewContent);
            this.Controls.Add(this._buttonPrint);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this._buttonImport);
            this.Controls.Add(this._webBrowserContent);
            this.Controls.Add(this._labelContent);
            this.Name = "ControlEduForm";
            this.Size = new System.Drawing.Size(554, 533);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            this.Controls.SetChildIndex(this._labelContent, 0);
            this.Controls.SetChildIndex(this._webBrowserContent, 0);
            this.Controls.SetChildIndex(this._buttonImport, 0);
            this.Controls.SetChildIndex(this.lblFileName, 0);
            this.Controls.SetChildIndex(this._buttonPrint, 0);
            this.Controls.SetChildIndex(this._buttonViewContent, 0);
            this.Controls.SetChildIndex(this.findPQRIMeasure, 0);
            this.Controls.SetChildIndex(this.findPatientCommunicationType, 0);
            this.Controls.SetChildIndex(this.prmLabel2, 0);
            this.Controls.SetChildIndex(this.licenseCodeTextBox, 0);
            this.Controls.SetChildIndex(this.languageTextControl, 0);
            this.Controls.SetChildIndex(this.vendorIDTextBox, 0);
            this.Controls.SetChildIndex(this.vendorIDLabel, 0);
            this.Controls.SetChildIndex(this.findTextProcedure, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPQRIMeasure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPatientCommunicationType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.licenseCodeTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.languageTextControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendorIDTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextProcedure)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Print and the find controls are left enabled.
		/// </summary>
		private void DisableControls()
		{
			// Called after monograph content is generated, so the generated text cannot be
			// replaced or edited through this panel.
			this._buttonImport.Enabled = false;
			this._textBoxNotes.Enabled = false;
			this._textBoxName.Enabled = false;
			this._textExternalID.Enabled = false;
			this._checkBoxInactive.Enabled = false;
			this._buttonViewContent.Enabled = false;
		}

		/// <summary>
		/// Shows the form's content in one of three ways. With no attachment, content is taken from
		/// a medication SIG. An attachment whose license code and type qualify is rendered inline.
		/// Any other attachment is left behind the View Content button and opened in the shell
		/// unless bDataLoad is true.
		/// </summary>
		private void DisplayContent(ListEduForm eduform, bool bDataLoad)
		{
			// Nothing is shown when there is an attachment whose content type is null.
			if (eduform == null || (eduform.Attachment != null && eduform.Attachment.IsDBNullValue("AttachmentContentType")))
				return;

			if (eduform == null)
				return;

			if (eduform.Attachment == null)
			{
				// The form's own context is used when it has a data store. Otherwise a default
				// context is created, so the SIG factory has something to query.
				ObjectContext context;	
				if (eduform.Context.DbDataStore != null)
					context = eduform.Context;
				else
					context = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
				MedicationSIGFactory sigFactory = new MedicationSIGFactory(context);
				MedicationSIG medSIG = null;
				// With no name, the first SIG linked to this form uid is used. Otherwise only a
				// SIG whose name matches ignoring case is used, for example form "Aspirin" with
				// SIG "ASPIRIN".
				if (eduform.IsDBNullValue("Name") || eduform.Name.Equals(string.Empty))
				{					
					medSIG = sigFactory.FindFirst("EduFormUid = {0}", eduform.EduFormUid);
				}
				else
				{
					IEntityObjectList<MedicationSIG> medSIGList = sigFactory.Find("EduFormUid = {0}", eduform.EduFormUid);
					foreach (MedicationSIG sig in medSIGList)
					{
						if (eduform.Name.ToLower() == sig.Name.ToLower())
						{
							medSIG = sig;
							break;
						}
					}
				}
				
				// When no SIG matches, nothing is displayed and the method returns with the
				// controls unchanged.
				if (medSIG != null)
				{					
					DrugCommon drugCommon = new DrugCommon();
					string content;
					drugCommon.GetPatientMonograph(medSIG, out content);

					//save to eduform					
					Attachment attachment = eduform.Attachment;
					// If no attachment exists, a new one is created and its uid is stored on the
					// form, so the link is saved with the form.
					if (attachment == null)
					{
						AttachmentFactory attFactory = new AttachmentFactory(eduform.Context);
						attachment = attFactory.CreateObject();				
						eduform.AttachmentUid = attachment.AttachmentUid;
					}

					RawAttachment rawAttachment = attachment.RawAttachment;
					if (rawAttachment == null)
					{					
						RawAttachmentFactory rawAttFactory = new RawAttachmentFactory(eduform.Context);
						rawAttachment  = rawAttFactory.CreateObject(attachment.AttachmentUid);
					}
					// The monograph text is stored as ASCII bytes, and the size is taken from the
					// byte count. The ".txt" type routes later prints to the plain-text branch.
					System.Text.Encoding encoding = System.Text.Encoding.ASCII;
					rawAttachment.AttachmentContent = encoding.GetBytes(content);
					attachment.AttachmentContentSize = rawAttachment.AttachmentContent.Length;
					attachment.AttachmentContentType = ".txt";


					this.lblFileName.Text = "File Name: " + medSIG.Name;

					HtmlWriter htmlWriter = new HtmlWriter();

					// The raw attachment bytes are converted to HTML so the browser can show the
					// plain text.
					this._webBrowserContent.LoadHtml(htmlWriter.PlainTextToHTML(rawAttachment), true);
					DisableControls();
				}

				return;
			}

			this.lblFileName.Text = "File Name: " + eduform.Attachment.FileName;

			// Only forms with license code RPEM and XML content are rendered inline through the
			// EduForm page handler. Every other type is hidden behind the View Content button and
			// opened through the shell instead. The type check ignores dots and case, so ".XML"
			// and "xml" both match.
			if (!eduform.IsDBNullValue("LicenseCode") && eduform.LicenseCode == "RPEM" && eduform.Attachment.AttachmentContentType.Replace(".", "").ToLower() == "xml")
			{
				this._buttonPrint.Visible = true;
				this._webBrowserContent.Visible = true;
				this._labelContent.Visible = true;
				this._buttonViewContent.Visible = false;
				this._webBrowserContent.ObjectContext = eduform.Context;
				this._webBrowserContent.EnableScrollBars = true;
				this._webBrowserContent.NavigateToUrl("http://local/cyviRix.Prm.Client/cyviRix.Prm.Client.Web.PageHandlers.EduForm.aspx?EduFormUid=" + eduform.EduFormUid.ToString(), null, true, null);
			}
			else
			{
				this._buttonPrint.Visible = false;
				this._webBrowserContent.Visible = false;
				this._labelContent.Visible = false;
				//When loading data, don't initialize the shell attachment.
				//When the Edu Form page is coming through the Create New option, the user should be allowed to see the Content.
				this._buttonViewContent.Visible = true;
				// LoadData passes true here, so simply opening a record never launches the
				// external viewer. Import and View Content pass false and do open it.
				if (!bDataLoad)
				{
					this.shell.Attachment = eduform.Attachment;
					// UserDefined equal to 1 marks a form whose content may be edited; any other
					// value opens the attachment read-only.
					this.shell.ReadOnly = eduform.UserDefined != 1;
					this.shell.WatchForChanges = eduform.UserDefined == 1;
					// Watching for changes on an editable shell lets edits made in the external
					// viewer flow back into the attachment.
					this.shell.Owner = this;
					this.shell.OpenAttachment();				
				}
			}
		}

		protected override void InitUserDefined()
		{
			base.InitUserDefined();
			// The data object is expected to hold a ListEduForm, as set up by LoadDataObject.
			ListEduForm eduform = (ListEduForm) this.DataObject.GO;
			// Forms that are not user defined cannot have their content replaced or their language
			// changed.
			if (eduform.UserDefined != 1)
			{
				this._buttonImport.Visible = false;
				this.lblFileName.Visible = false;
				this.languageTextControl.Enabled = false;
			}
		}

		#region Base Member Overrides
		public override void LoadData()
		{
			// The base fields are loaded first, so the form object is ready before its content is
			// displayed.
			base.LoadData();
			
			ListEduForm eduform = (ListEduForm) this.DataObject.GO;
		
			DisplayContent(eduform, true);

			//If license code is not set then we will allow Vendor ID change.
			if (eduform.IsDBNullValue("LicenseCode"))
				this.vendorIDTextBox.Enabled = true;

		}

		public override PrmDataObject LoadDataObject(ObjectContext objectContext, string storedProcedure, System.Type businessObjectType, System.Guid guid)
		{
			// The form is looked up by guid, and a new one is created when the lookup finds
			// nothing, as for a new record.
			ListEduFormFactory factory = new ListEduFormFactory(objectContext);
			ListEduForm eduform = factory.FindObject(guid);
			if (eduform == null)
			{
				eduform = factory.CreateObject();
				// New forms default to English because Language is a required field.
				eduform.LanguageUid = SystemGuid.LanguageEnglish;
			}

			return new PrmDataObject(eduform);
		}

		#endregion

		#region Event Handlers
		private void _buttonImport_Click(object sender, System.EventArgs e)
		{
			using (PrmOpenFileDialog dialog = new PrmOpenFileDialog())
			{
				// FilterIndex is 1-based, so the dialog opens on the image file entry.
				dialog.Filter = "Image files(*.bmp;*.gif;*.jpg;*.jpeg)|*.bmp;*.gif;*.jpg;*.jpeg|Text files(*.txt)|*.txt|PDF files(*.pdf)|*.pdf|Word documents(*.doc;*.docx)|*.doc;*.docx|XML files(*.xml)|*.xml";
				dialog.FilterIndex = 1;
				dialog.RestoreDirectory = true;
				dialog.Multiselect = false;
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{						
					ListEduForm eduform = (ListEduForm) this.DataObject.GO;
					// Nothing is imported when no form object is loaded.
					if (eduform != null)
					{
						string filePath = dialog.FileName;					
						// Path.GetExtension includes the leading dot, for example ".pdf". That is
						// why the print switch handles the dotted forms.
						eduform.ImportContent(Path.GetFileName(filePath), Path.GetExtension(filePath), GetContent(filePath));
						// Modified is set before the content is displayed, so the import is saved
						// even if displaying it throws.
						this.Modified = true;						
						DisplayContent(eduform, false);					
					}					
				}
			}
		}

		private void _buttonPrint_Click(object sender, System.EventArgs e)
		{
			ListEduForm eduform = (ListEduForm) this.DataObject.GO;

			// With no attachment or no content type, nothing is printed and the disbursed flag
			// stays unchanged.
			if (eduform.Attachment == null || eduform.Attachment.IsDBNullValue("AttachmentContentType"))
				return;

			PrintHtml printHtml;
			// Matching is case-insensitive, and text and XML accept the type with or without a
			// leading dot. The .doc, .pdf and .docx cases match only with the dot. Any other type
			// falls through to the image path.
			switch (eduform.Attachment.AttachmentContentType.ToLower())
			{
				case ".txt":
				case "txt":
					printHtml = new PrintHtml(eduform.Context);

					HtmlWriter htmlWriter = new HtmlWriter();
					printHtml.PrintHtmlString(htmlWriter.PlainTextToHTML(eduform.Attachment.RawAttachment), false);
					break;
				case ".xml":
				case "xml":
					
					string htmlString = "";

					// The wrapper exposes the parsed XML and, when a stylesheet is present,
					// produces HTML from it.
					McKessonEduForm mckessonForm = new McKessonEduForm(eduform);
					if (mckessonForm.HasXsl)
					{
						// Without a stylesheet the raw XML text is printed as is.
						htmlString = mckessonForm.GetHTML();
					}
					else
					{
						htmlString = mckessonForm.XmlDoc.OuterXml;
					}

					// XML forms always print on a fixed 750x1150 page, whatever the content.
					Size printSize = new Size(750, 1150);
					printHtml = new PrintHtml(eduform.Context, PrintHtml.DEFAULT_QUALITY, printSize);
					printHtml.PrintHtmlString(htmlString, false);

					break;
				case ".doc":
				case ".pdf":
				case ".docx":	
					break;

				default:
					// The bytes are decoded as a bitmap only to measure the image. If decoding
					// fails, the branch exits without printing.
					MemoryStream ms = new MemoryStream(eduform.Attachment.RawAttachment.AttachmentContent);
					System.Drawing.Image image;
					try
					{
						image = new System.Drawing.Bitmap(ms);
					}
					catch
					{
						break;
					}

					// Padding leaves a margin around the image. For example, a 600x800 image gives
					// 620x840. The default print size is kept only when it is strictly larger on
					// both axes; otherwise the page grows to fit.
					int width = Convert.ToInt32(image.PhysicalDimension.Width) + 20;
					int height = Convert.ToInt32(image.PhysicalDimension.Height) + 40;

					if (PrintHtml.DEFAULT_SIZE.Width > width && PrintHtml.DEFAULT_SIZE.Height > height)
					{
						printHtml = new PrintHtml(eduform.Context);
					}
					else
					{
						printHtml = new PrintHtml(eduform.Context, PrintHtml.DEFAULT_QUALITY, new Size(width, height));
					}

					// The image is printed by pointing at the page handler URL for this form, not
					// from the decoded bytes.
					printHtml.PrintHtmlString("<html><img src='../cyviRix.Prm.Client/cyviRix.Prm.Client.Web.PageHandlers.EduForm.aspx?EduFormUid=" + eduform.EduFormUid.ToString() + "'/></html>", false);
				
					
					break;
			}

			// This is reached after every branch of the switch, including .doc/.pdf/.docx and an
			// image that fails to decode. So any click past the early return counts as given to
			// the patient.
			this.bFormDisbursed = true;

			// Setting Modified makes the disbursed state part of the pending save.
			this.Modified = true;
		}

		private void _buttonViewContent_Click(object sender, System.EventArgs e)
		{
			ListEduForm eduform = (ListEduForm) this.DataObject.GO;

			DisplayContent(eduform, false);
		}
		#endregion

		/// <summary>
		/// Becomes true on the first Print click and is never reset by this control.
		/// </summary>
		public bool FormDisbursed
		{
			get { return this.bFormDisbursed; }
		}
		

		/// <summary>
		/// Reads the whole file into memory. The import handler passes the result to ImportContent.
		/// </summary>
		public static byte[] GetContent(string filePath)
		{
			// The file is opened read-only; no write access is needed.
			FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
			byte[] barrImg = getContent(fs);
			fs.Close();
			return barrImg;
		}
		
		private static byte[] getContent(FileStream fs)
		{
			BinaryReader br = new BinaryReader(fs);
			// The cast limits the read to files whose length fits in an int.
			byte[] barrImg = br.ReadBytes((int) fs.Length);
			// Closing the reader also closes the underlying file stream, so the later Close in
			// GetContent has nothing left to release.
			br.Close();
			return barrImg;		
		}
	}
}
