/*
 * Edits a letter model whose required content is an imported Word or RTF file, stored as an
 * attachment group, an attachment and a raw content record. Importing reads the chosen file,
 * creates or reuses those records and copies the file name into the name or external ID box.
 * Loading fills a sorted list of merge field names from two enum name sets plus seven phone field
 * names built from each stored phone type. Saving is refused until an attachment group exists, and
 * the open button writes the stored bytes to the temp folder and opens them in Word through COM.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.IO;

using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.FrameworkBO.Util;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	/// <summary>
	/// Summary description for ControlLetterModel.
	/// </summary>
	public class ControlLetterModel : cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlGenericList
	{
		private cyviRix.Prm.Client.UI.BaseControls.PrmButton _buttonImport;
		/// <summary>
		/// Disabled by LoadData when the letter has no attachment group, and enabled after the
		/// import dialog returns OK.
		/// </summary>
		private cyviRix.Prm.Client.UI.BaseControls.PrmButton openFileInWordButton;
		/// <summary>
		/// Sorted list of merge field names, filled by LoadData; nothing in this class reads its
		/// selection.
		/// </summary>
		private System.Windows.Forms.ComboBox fieldNamesComboBox;
		private System.Windows.Forms.Label fieldNamesLabel;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public ControlLetterModel()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components!=null )
			{
				components.Dispose();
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
            this._buttonImport = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.openFileInWordButton = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.fieldNamesComboBox = new System.Windows.Forms.ComboBox();
            this.fieldNamesLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            this.SuspendLayout();
            // 
            // _textBoxName
            // 
            this._textBoxName.Location = new System.Drawing.Point(74, 32);
            this._textBoxName.Name = "_textBoxName";
            // 
            // _labelName
            // 
            this._labelName.Name = "_labelName";
            // 
            // _textExternalID
            // 
            this._textExternalID.Location = new System.Drawing.Point(74, 4);
            this._textExternalID.MaxLength = 25;
            this._textExternalID.Name = "_textExternalID";
            // 
            // _labelID
            // 
            this._labelID.Name = "_labelID";
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.Location = new System.Drawing.Point(4, 208);
            this._checkBoxInactive.Name = "_checkBoxInactive";
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Location = new System.Drawing.Point(74, 88);
            this._textBoxNotes.Name = "_textBoxNotes";
            // 
            // _labelNotes
            // 
            this._labelNotes.Location = new System.Drawing.Point(4, 88);
            this._labelNotes.Name = "_labelNotes";
            // 
            // _buttonImport
            // 
            this._buttonImport.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this._buttonImport.Location = new System.Drawing.Point(76, 60);
            this._buttonImport.Name = "_buttonImport";
            this._buttonImport.Size = new System.Drawing.Size(88, 22);
            this._buttonImport.TabIndex = 26;
            this._buttonImport.Text = "&Import File...";
            this._buttonImport.ToolTipText = "Store a file to use as a Letter Model in the Database.";
            this._buttonImport.Click += new System.EventHandler(this._buttonImport_Click);
            // 
            // openFileInWordButton
            // 
            this.openFileInWordButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.openFileInWordButton.Location = new System.Drawing.Point(236, 60);
            this.openFileInWordButton.Name = "openFileInWordButton";
            this.openFileInWordButton.Size = new System.Drawing.Size(120, 22);
            this.openFileInWordButton.TabIndex = 27;
            this.openFileInWordButton.Text = "&Open File in Word...";
            this.openFileInWordButton.ToolTipText = "Open the Letter Model in Word to modify it.";
            this.openFileInWordButton.Click += new System.EventHandler(this.openFileInWordButton_Click);
            // 
            // fieldNamesComboBox
            // 
            this.fieldNamesComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.fieldNamesComboBox.Location = new System.Drawing.Point(108, 180);
            this.fieldNamesComboBox.MaxDropDownItems = 16;
            this.fieldNamesComboBox.Name = "fieldNamesComboBox";
            this.fieldNamesComboBox.Size = new System.Drawing.Size(248, 21);
            this.fieldNamesComboBox.Sorted = true;
            this.fieldNamesComboBox.TabIndex = 28;
            // 
            // fieldNamesLabel
            // 
            this.fieldNamesLabel.Location = new System.Drawing.Point(4, 200);
            this.fieldNamesLabel.Name = "fieldNamesLabel";
            this.fieldNamesLabel.Size = new System.Drawing.Size(100, 20);
            this.fieldNamesLabel.TabIndex = 29;
            this.fieldNamesLabel.Text = "Valid Field Names:";
            // 
            // ControlLetterModel
            // 
            this.Controls.Add(this.fieldNamesLabel);
            this.Controls.Add(this.fieldNamesComboBox);
            this.Controls.Add(this.openFileInWordButton);
            this.Controls.Add(this._buttonImport);
            this.Name = "ControlLetterModel";
            this.Size = new System.Drawing.Size(364, 236);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            this.Controls.SetChildIndex(this._buttonImport, 0);
            this.Controls.SetChildIndex(this.openFileInWordButton, 0);
            this.Controls.SetChildIndex(this.fieldNamesComboBox, 0);
            this.Controls.SetChildIndex(this.fieldNamesLabel, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The base load runs first, then the letter is read from DataObject.GO to set the open
		/// button and build the field name list.
		/// </summary>
		public override void LoadData()
		{
			base.LoadData ();
			ListLetterModel letter = (ListLetterModel) this.DataObject.GO;

			if (letter.AttachmentGroup == null)
				this.openFileInWordButton.Enabled = false;

			// Enum names are added without a duplicate check, while the phone names below are
			// checked with Contains because two phone types can escape to the same name.
			foreach (string field in System.Enum.GetNames ( typeof (EnglishTextFormatter.FieldNames)))
				this.fieldNamesComboBox.Items.Add ( field );

			foreach (string field in System.Enum.GetNames(typeof(EnglishTextFormatter.AccountResponsibleOnly)))
				this.fieldNamesComboBox.Items.Add(field);

			ListPhoneTypeFactory phoneTypeFactory  = new ListPhoneTypeFactory (this.DataObject.Context);
			IEntityObjectList<ListPhoneType> phoneTypeList = phoneTypeFactory.FindAllObjects ();
			// For a phone type named "home", MakeValidXMLName gives "Home", producing
			// PatientHomePhone, ProviderHomePhone, ReferToHomePhone and four more names.
			foreach (ListPhoneType phoneTypeobject in phoneTypeList)
			{
                string esacnedName = MakeValidXMLName(phoneTypeobject.Name);
                string patientPhoneName = "Patient" + esacnedName + "Phone";
                string providerPhoneName = "Provider" + esacnedName + "Phone";
                string referToPhoneName  = "ReferTo" + esacnedName + "Phone";
                string accountResponsibleHomePhoneName = "AccountResponsible" + esacnedName + "Phone";
                string patientPharmacyPhoneName        = "PatientPharmacy" + esacnedName + "Phone";
                string patientPrimaryInsuarncePhoneName    = "PatientPrimaryInsurance"   + esacnedName + "Phone";
                string patientSecondaryInsuarncePhoneName  = "PatientSecondaryInsurance" + esacnedName + "Phone";

                // Types such as "Cell Phone" and "Cell-Phone" both escape to "Cell_Phone", so this
                // check keeps PatientCell_PhonePhone listed once.
                if (!this.fieldNamesComboBox.Items.Contains(patientPhoneName))
                    this.fieldNamesComboBox.Items.Add(patientPhoneName);
                if (!this.fieldNamesComboBox.Items.Contains(providerPhoneName))
                    this.fieldNamesComboBox.Items.Add(providerPhoneName);
                if (!this.fieldNamesComboBox.Items.Contains(referToPhoneName))
                    this.fieldNamesComboBox.Items.Add(referToPhoneName);
                if (!this.fieldNamesComboBox.Items.Contains(accountResponsibleHomePhoneName))
                    this.fieldNamesComboBox.Items.Add(accountResponsibleHomePhoneName);
                if (!this.fieldNamesComboBox.Items.Contains(patientPharmacyPhoneName))
                    this.fieldNamesComboBox.Items.Add(patientPharmacyPhoneName);
                if (!this.fieldNamesComboBox.Items.Contains(patientPrimaryInsuarncePhoneName))
                    this.fieldNamesComboBox.Items.Add(patientPrimaryInsuarncePhoneName);
                if (!this.fieldNamesComboBox.Items.Contains(patientSecondaryInsuarncePhoneName))
                    this.fieldNamesComboBox.Items.Add(patientSecondaryInsuarncePhoneName);
            }
		}

        /// <summary>
        /// Uppercases only the first character and keeps the rest. An empty string makes
        /// Substring(0, 1) throw ArgumentOutOfRangeException.
        /// </summary>
        private string Capitalize(string input)
        {
            return input.Substring(0, 1).ToUpper() + input.Substring(1, input.Length - 1);
        }

        /// <summary>
        /// Replaces each character that is not a letter or digit with an underscore, so the length
        /// is unchanged, then capitalizes. For example, "work phone" becomes "work_phone" and then
        /// "Work_phone".
        /// </summary>
        private string MakeValidXMLName(string name)
        {

            StringBuilder stringBuilder = new StringBuilder(name);
            for (int i = 0; i < stringBuilder.Length; i++)
                if (!Char.IsLetterOrDigit(stringBuilder[i]))
                    stringBuilder[i] = '_';
            return Capitalize (stringBuilder.ToString() );

        }

		/// <summary>
		/// Without an attachment group the user is warned and false is returned before the base
		/// save runs, so no letter is saved without its document.
		/// </summary>
		public override bool SaveData(bool bBypassRequiredCheck)
		{
			ListLetterModel letter = (ListLetterModel) this.DataObject.GO;

			if (letter.AttachmentGroup == null)
			{
				MessageBox.Show (this, "You must import a Word document to use as a Letter Model",
					"Letter Model Incomplete", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}

			return base.SaveData (bBypassRequiredCheck);
		}

		/// <summary>
		/// Before the base remap, the current letter's attachment group is cloned into the target
		/// object's context and assigned to the target letter, so the document travels with the
		/// remapped letter.
		/// </summary>
		public override void RemapDOControl(PrmDataObject dataObject)
		{
			PrmDataObject currentDataObject = this.DataObject;
			ListLetterModel currentDataModel = (ListLetterModel)currentDataObject.GO;

			if (currentDataModel.AttachmentGroup != null)
				((ListLetterModel) dataObject.GO).AttachmentGroup = (AttachmentGroup)((AttachmentGroup) currentDataModel.AttachmentGroup).Clone (dataObject.Context);

			base.RemapDOControl (dataObject);
		}
		
		private void _buttonImport_Click(object sender, System.EventArgs e)
		{
			using (PrmOpenFileDialog openFileDialog = new PrmOpenFileDialog ())
			{
				// Two filter entries are offered: Word files (doc, docx, dot) and RTF.
				openFileDialog.Filter = "Word documents(*.doc,*.docx,*.dot)|*.doc;*.docx;*.dot|Rich Text Format (best for Collection Letters)|*.rtf";
				openFileDialog.RestoreDirectory = true;
				openFileDialog.Multiselect = false;
				if (openFileDialog.ShowDialog(this) ==DialogResult.OK)
				{
					ListLetterModel letter = (ListLetterModel) this.DataObject.GO;
					if (letter != null)
					{
						Byte[] attachmentContent;
						try
						{
							// An IOException is taken to mean the file is locked by Word, and the
							// import stops with nothing changed.
							attachmentContent = ControlEduForm.GetContent (openFileDialog.FileName);
						}
						catch (System.IO.IOException)
						{
							MessageBox.Show ("Word has the file locked.  You should save the file in Word, then close the file window, then retry importing it.",
								"Unable To Open File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return;
						}

						// Leading '@' and '"' characters are stripped, then the path is split at
						// the last backslash. For example, "C:\Letters\Reminder.doc" gives the
						// path "C:\Letters" and the name "Reminder.doc". A backslash at index 0
						// leaves the name whole.
						string fileName = openFileDialog.FileName.TrimStart(new Char[] { '@', '"' });
						string filePath = "";
						int i = fileName.LastIndexOf ('\\');
						if (i > 0)
						{
							filePath = fileName.Substring (0, i);
							fileName = fileName.Substring (i + 1, fileName.Length - i - 1);
						}

						AttachmentGroup attachmentGroup = letter.AttachmentGroup;
						Attachment attachment = null;

						// If our attachmentGroup doesn't exist, create both an attachment group and an attachment to go with it.
						if (attachmentGroup == null)
						{
							// Create a new attachment group to reference the attachment
							AttachmentGroupFactory attachmentGroupFactory = new AttachmentGroupFactory (letter.Context);
							// A new group is named after the file, cut to its first 50 characters.
							attachmentGroup = attachmentGroupFactory.CreateObject ();
							if (fileName.Length <= 50)
								attachmentGroup.Name = fileName;
							else
								attachmentGroup.Name = fileName.Substring (0, 50);
							
							//Construct relationships
							letter.AttachmentGroupUid = attachmentGroup.AttachmentGroupUid;

							// Create an attachment for the AttachmentGroup
							AttachmentFactory attachmentFactory = new AttachmentFactory (letter.Context);
							// The new attachment is linked to the group through the group's uid.
							attachment = attachmentFactory.CreateObject ();

							//Construct relationships
							attachment.AttachmentGroupUid = attachmentGroup.AttachmentGroupUid;
						}
						else
						{
							// Our AttachmentGroup does exist, so just get and replace the content of the attachment
							AttachmentFactory attachmentFactory = new AttachmentFactory (letter.Context);
							// When the group already exists, only the first attachment found for
							// it is reused and its content is replaced.
							IEntityObjectList<Attachment> attachmentList = attachmentFactory.Find("AttachmentGroupUid = {0}",
								attachmentGroup.AttachmentGroupUid);
							if (attachmentList.Count > 0)
								attachment = attachmentList[0];
						}

						// If we've somehow not made an attachment, error out.
						if (attachment == null)
						{
							// If the existing group has no attachment, the handler leaves without
							// changing anything.
							return;
						}

						// Update attachment data
						if(fileName.Length <= 100)
							attachment.FileName = fileName;
						else 
							attachment.FileName = fileName.Substring (0, 100);
							
						// The extension is taken from the untruncated name and keeps its dot:
						// "Reminder.doc" gives ".doc", which is also stored as the content type. A
						// name whose only dot is at index 0 leaves both values as they were.
						i = fileName.LastIndexOf ('.');
						if (i > 0)
						{
							attachment.FileExtension = fileName.Substring (i, fileName.Length - i);
							attachment.AttachmentContentType = attachment.FileExtension;
						}

						RawAttachment attachmentRawAttachment = attachment.RawAttachment;
						if (attachmentRawAttachment == null)
						{
							RawAttachmentFactory rawAttachmentFactory = new RawAttachmentFactory (letter.Context);
							// The raw content record is created keyed by the attachment's uid when
							// the attachment has none.
							attachmentRawAttachment = rawAttachmentFactory.CreateObject (attachment.AttachmentUid);
						}

						attachmentRawAttachment.AttachmentContent = attachmentContent;
						// The stored size is the byte count of the imported content.
						attachment.AttachmentContentSize = attachmentRawAttachment.AttachmentContent.Length;

						// If the Letter name is blank, put the filename in there instead.
						if (this._textBoxName.Text.Length == 0)
						{
							// An empty name box takes the stored file name, which is at most 100
							// characters.
							this._textBoxName.Text = attachment.FileName;
							letter.Name = attachment.FileName;
						}
						else
						{
                            // A nonempty name is kept, and the external ID gets the file name cut
                            // to 25 characters, matching the MaxLength of the external ID box.
                            if (attachment.FileName.Length <= 25)
								letter.ExternalID = attachment.FileName;
								else 
								letter.ExternalID = attachment.FileName.Substring (0, 25);
							this._textExternalID.Text = letter.ExternalID;
						}

						this.Modified = true;
					}

					// Opening is enabled once a file is chosen in the dialog.
					this.openFileInWordButton.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Finds the first attachment of the letter's group, writes its bytes to the temp folder
		/// under the stored file name, then opens that copy in a visible Word instance.
		/// </summary>
		private void openFileInWordButton_Click(object sender, System.EventArgs e)
		{
			ListLetterModel letter = (ListLetterModel) this.DataObject.GO;
			
			Object tempFileName = null;
			if (letter != null && letter.AttachmentGroup != null)
			{
				Word.Application myApp = null;
				Word._Document myDoc = null;
				Attachment attachment = null;

				AttachmentFactory attachmentFactory = new AttachmentFactory (letter.Context);
				IEntityObjectList<Attachment> attachmentList = attachmentFactory.Find("AttachmentGroupUid = {0}", letter.AttachmentGroup.AttachmentGroupUid);
				if (attachmentList.Count > 0)
					attachment = attachmentList[0];

				if (attachment != null)
				{
					RawAttachmentFactory rawAttachmentFactory = new RawAttachmentFactory (letter.Context);
					RawAttachment rawAttachment = rawAttachmentFactory.FindObject (attachment.AttachmentUid);

					// The name is held as an Object because Documents.Open takes all of its
					// parameters by ref as objects.
					tempFileName = System.IO.Path.GetTempPath () + attachment.FileName;
					FileStream fileStream=null;
					try
					{
						// FileMode.Create overwrites an earlier temp copy. If the stream cannot be
						// created, for example because the copy is still open elsewhere, a message
						// is shown and nothing is opened.
						fileStream = new System.IO.FileStream (tempFileName as String, System.IO.FileMode.Create,
							System.IO.FileAccess.Write);
					}
					catch (Exception)
					{
						MessageBox.Show ("Unable to open the file.  Do you already have it open in another window?",
							"Unable to Open File", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
					// The writer and stream are closed before Word opens the file, so the bytes
					// are flushed to disk first.
					System.IO.BinaryWriter bw = new System.IO.BinaryWriter(fileStream);
					bw.Write (rawAttachment.AttachmentContent);
					bw.Close ();
					fileStream.Close ();
				}

				// Missing.Value is passed for every optional Open parameter so that Word uses its
				// defaults.
				Object nulll = System.Reflection.Missing.Value;
				try
				{
					// Open a document at this field
					myApp = new Word.ApplicationClass();
					if (myApp.Documents == null)
					{ // This useless attempt at referencing the Documents object will cause an error
						//   if we've got the wrong version of Word.
						throw new ApplicationException ("Wrong Word version");
					}
				}
				catch (Exception)
				{
					MessageBox.Show ("Microsoft(r) Office Word 2003 must be installed to use the Document Generation feature.",
						"Product Prerequisite Missing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				// Nothing in this handler reads the temp file back, so edits made in Word stay in
				// that copy unless the file is imported again.
				myApp.Visible = true;
				myDoc = myApp.Documents.Open (ref tempFileName, ref nulll, ref nulll, ref nulll,
					ref nulll, ref nulll, ref nulll, ref nulll, ref nulll, ref nulll, ref nulll, ref nulll,
					ref nulll, ref nulll, ref nulll, ref nulll);
			}
		}
	}
}
