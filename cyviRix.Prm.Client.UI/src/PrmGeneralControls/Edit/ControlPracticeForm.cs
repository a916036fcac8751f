/*
 * A list-style editing control for a practice form record that keeps an attachment type and, for
 * user-defined records, an imported file as the record's content. LoadDataObject finds the record
 * by guid or creates a new one. LoadData then shows the stored file name and preselects the
 * attachment type. Import reads the chosen file into bytes and passes them to the record's
 * ImportContent. View Content opens the first attachment through one ShellAttachment held for the
 * control's lifetime and released in Dispose. SaveData requires a type, copies it onto the
 * attachment group and its first attachment, then saves the child controls.
 */
using System;
using System.Windows.Forms;
using System.IO;

using Neo.Framework;
using Neo.Core;

using cyviRix.Prm.BusinessObject;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.GraphicNote;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class ControlPracticeForm : ControlGenericList
    {
        #region Controls

        PrmButton _buttonImport;
        PrmLabel lblFileName;
        PrmButton _buttonViewContent;
        private System.ComponentModel.IContainer components;
        private FindTextControl findAttachmentType;
        /// <summary>
        /// Created once in the constructor and reused for every View Content request, so repeated
        /// views go through the same shell instance.
        /// </summary>
        private ShellAttachment shell;

        #endregion Controls

        public ControlPracticeForm()
        {
            InitializeComponent();
            // DesignMode is checked so no ShellAttachment is built inside the designer; shell then
            // stays null, which is why Dispose tests it for null.
            if (!DesignMode)
            {
                shell = new ShellAttachment();
            }
        }

        #region Dispose Code

        protected override void Dispose(bool disposing)
		{
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                if (shell != null)
                {
                    // The shell may already have been disposed by the time this control is, so it
                    // is only disposed if still live.
                    if ( !shell.IsDisposed )
                    {
                        shell.Dispose();
                    }
                }
            }
            base.Dispose(disposing);
		}

        #endregion Dispose Code

        #region Designer Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._buttonImport = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.lblFileName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._buttonViewContent = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.findAttachmentType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findAttachmentType)).BeginInit();
            this.SuspendLayout();
            // 
            // _textBoxName
            // 
            this._textBoxName.Location = new System.Drawing.Point(57, 32);
            this._textBoxName.Size = new System.Drawing.Size(490, 20);
            // 
            // _labelName
            // 
            this._labelName.TabIndex = 16;
            // 
            // _textExternalID
            // 
            this._textExternalID.Location = new System.Drawing.Point(57, 4);
            // 
            // _labelID
            // 
            this._labelID.TabIndex = 15;
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this._checkBoxInactive.Location = new System.Drawing.Point(7, 186);
            this._checkBoxInactive.TabIndex = 7;
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxNotes.Location = new System.Drawing.Point(57, 124);
            this._textBoxNotes.Size = new System.Drawing.Size(490, 46);
            this._textBoxNotes.TabIndex = 2;
            // 
            // _labelNotes
            // 
            this._labelNotes.Location = new System.Drawing.Point(4, 124);
            this._labelNotes.TabIndex = 18;
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.checkUserDefined.Location = new System.Drawing.Point(94, 187);
            this.checkUserDefined.TabIndex = 8;
            // 
            // _buttonImport
            // 
            this._buttonImport.Location = new System.Drawing.Point(4, 224);
            this._buttonImport.Name = "_buttonImport";
            this._buttonImport.Size = new System.Drawing.Size(108, 28);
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
            // _buttonViewContent
            // 
            this._buttonViewContent.Location = new System.Drawing.Point(136, 224);
            this._buttonViewContent.Name = "_buttonViewContent";
            this._buttonViewContent.Size = new System.Drawing.Size(108, 28);
            this._buttonViewContent.TabIndex = 12;
            this._buttonViewContent.Text = "&View Content...";
            this._buttonViewContent.Visible = false;
            this._buttonViewContent.Click += new System.EventHandler(this._buttonViewContent_Click);
            // 
            // findAttachmentType
            // 
            this.findAttachmentType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findAttachmentType.BackColor = System.Drawing.SystemColors.Control;
            this.findAttachmentType.ColumnName = "";
            this.findAttachmentType.ControlContextKey = "";
            this.findAttachmentType.FindTableName = "ListAttachmentType";
            this.findAttachmentType.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findAttachmentType.LabelText = "Attachment Type";
            this.findAttachmentType.LeftSideOffset = 96;
            this.findAttachmentType.Location = new System.Drawing.Point(4, 91);
            this.findAttachmentType.Name = "findAttachmentType";
            this.findAttachmentType.Required = true;
            this.findAttachmentType.Size = new System.Drawing.Size(539, 22);
            this.findAttachmentType.TabIndex = 19;
            this.findAttachmentType.ToolTipText = "";
            // 
            // ControlPracticeForm
            // 
            this.Controls.Add(this.findAttachmentType);
            this.Controls.Add(this._buttonViewContent);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this._buttonImport);
            this.Name = "ControlPracticeForm";
            this.Size = new System.Drawing.Size(554, 266);
            this.Controls.SetChildIndex(this.buttonTranslate, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            this.Controls.SetChildIndex(this._buttonImport, 0);
            this.Controls.SetChildIndex(this.lblFileName, 0);
            this.Controls.SetChildIndex(this._buttonViewContent, 0);
            this.Controls.SetChildIndex(this.findAttachmentType, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findAttachmentType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Designer Code

        #region Misc. Functions

        /// <summary>
        /// Turns off the name, ID, notes and inactive inputs and both buttons; the attachment type
        /// finder and the user-defined checkbox are left as they are.
        /// </summary>
        private void DisableControls()
        {
            this._buttonImport.Enabled = false;
            this._textBoxNotes.Enabled = false;
            this._textBoxName.Enabled = false;
            this._textExternalID.Enabled = false;
            this._checkBoxInactive.Enabled = false;
            this._buttonViewContent.Enabled = false;
        }

        /// <summary>
        /// Displays the content.
        /// </summary>
        private void DisplayContent(ListPracticeForm practiceform, bool bDataLoad)
        {
            // With bDataLoad true only the file-name label and the View Content button are
            // updated; with false the attachment is also opened in the shell.
            if (practiceform != null)
            {
                if (practiceform.AttachmentGroup != null)
                {
                    // Only the first attachment of the group counts, and a DBNull
                    // AttachmentContentType means no content yet, so the label keeps its text and
                    // the button keeps its visibility.
                    if (practiceform.AttachmentGroup.AttachmentAttachmentGroup.Count > 0 && 
                        practiceform.AttachmentGroup.AttachmentAttachmentGroup[0] != null &&
                        !practiceform.AttachmentGroup.AttachmentAttachmentGroup[0].IsDBNullValue("AttachmentContentType"))
                    {
                        this.lblFileName.Text = "File Name: " + practiceform.AttachmentGroup.AttachmentAttachmentGroup[0].FileName;
                        this._buttonViewContent.Visible = true;
                        if (!bDataLoad)
                        {
                            // The shell is given the attachment, set editable and told to watch
                            // for changes, with this control as owner, before it opens the file.
                            this.shell.Attachment = practiceform.AttachmentGroup.AttachmentAttachmentGroup[0];
                            this.shell.ReadOnly = false;
                            this.shell.WatchForChanges = true;
                            this.shell.Owner = this;
                            this.shell.OpenAttachment();
                        }
                    }
                }
            }
        }

        #endregion Misc. Functions
        
        #region PrmDOUserControl Overrides

        protected override void InitUserDefined()
        {
            base.InitUserDefined();

            // The loaded record must be a ListPracticeForm. Any UserDefined value other than 1
            // hides the import button and file-name label, so only user-defined records can
            // receive new content.
            cyviRix.Prm.BusinessObject.ListPracticeForm vendorParent = (cyviRix.Prm.BusinessObject.ListPracticeForm)this.DataObject.GO;
            if (vendorParent.UserDefined != 1)
            {
                this._buttonImport.Visible = false;
                this.lblFileName.Visible = false;
            }
        }

        public override void LoadData()
        {
            base.LoadData();
            // Display Stuff
            cyviRix.Prm.BusinessObject.ListPracticeForm vendorParent = (cyviRix.Prm.BusinessObject.ListPracticeForm)this.DataObject.GO;
            // Passing true shows the name and button without opening the file during load.
            DisplayContent(vendorParent, true);

            if( vendorParent != null )
            {
                // The finder is preselected only when a group with a first attachment and a
                // non-empty type exists; otherwise it keeps its default and SaveData will ask for
                // a choice.
                if ( vendorParent.AttachmentGroupUid != Guid.Empty && vendorParent.AttachmentGroup != null )
                {
                    if ( vendorParent.AttachmentGroup.AttachmentAttachmentGroup.Count > 0 &&
                        vendorParent.AttachmentGroup.AttachmentAttachmentGroup[0] != null )
                    {
                        if( vendorParent.AttachmentGroup.AttachmentTypeUid != Guid.Empty )
                        {
                            findAttachmentType.SelectedGuid = vendorParent.AttachmentGroup.AttachmentTypeUid;
                        }
                    }
                }
            }
        }

        public override PrmDataObject LoadDataObject(ObjectContext objectContext, string storedProcedure, Type businessObjectType, System.Guid guid)
        {
            // An unknown guid yields a fresh object from the same factory, so new and existing
            // records follow one load path.
            ListPracticeForm practiceForm = new ListPracticeFormFactory(objectContext).FindObject(guid);
            if (practiceForm == null)
            {
                practiceForm = new ListPracticeFormFactory(objectContext).CreateObject();
            }
            return new PrmDataObject(practiceForm);
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // This check runs first, and returning false stops the save with nothing written.
            if (findAttachmentType.SelectedGuid == Guid.Empty)
            {
                MessageBox.Show(this, "Please select an Attachment Type.", "Required Field", MessageBoxButtons.OK);
                return false;
            }

            // Set proper attachment group and attachment type
            cyviRix.Prm.BusinessObject.ListPracticeForm practiceform = (cyviRix.Prm.BusinessObject.ListPracticeForm)this.DataObject.GO;
            if (practiceform != null)
            {
                if (practiceform.AttachmentGroupUid != Guid.Empty && practiceform.AttachmentGroup != null )
                {
                    if( practiceform.AttachmentGroup.AttachmentAttachmentGroup.Count > 0 &&
                        practiceform.AttachmentGroup.AttachmentAttachmentGroup[0] != null )
                    {
                        // The type goes onto both the group and its first attachment so the two
                        // agree. If there is no group or attachment, this step is skipped but the
                        // control save below still runs.
                        practiceform.AttachmentGroup.AttachmentTypeUid = findAttachmentType.SelectedGuid;
                        practiceform.AttachmentGroup.AttachmentAttachmentGroup[0].AttachmentTypeUid = findAttachmentType.SelectedGuid;
                    }
                }
            }
            
            // The return value is exactly the result of saving the child controls.
            if( DOControlUtility.SaveData(Controls, bBypassRequiredCheck ) )
            {
                return true;
            }
            return false;
        }
        
        #endregion PrmDOUserControl Overrides

        #region Event Handler

		private void _buttonImport_Click(object sender, EventArgs e)
		{
            // The using block disposes the dialog whether or not a file is picked.
            using (PrmOpenFileDialog openFileDialog = new PrmOpenFileDialog())
            {
                openFileDialog.Filter = "Image files(*.bmp;*.gif;*.jpg;*.jpeg)|*.bmp;*.gif;*.jpg;*.jpeg"+ 
                                        "|Text files(*.txt)|*.txt|PDF files(*.pdf)|*.pdf"+
                                        "|Word documents(*.doc;*.docx)|*.doc;*.docx";
                // FilterIndex counts from 1, so the image-files entry is selected first.
                openFileDialog.FilterIndex = 1;
                openFileDialog.RestoreDirectory = true;
                openFileDialog.Multiselect = false; 

                if (DialogResult.OK == openFileDialog.ShowDialog(this))
                {
                    ListPracticeForm practiceform = (ListPracticeForm)this.DataObject.GO;

                    // Copy file content to attachment.
                    if (practiceform != null)
                    {
                        string path = openFileDialog.FileName;
                        // For a path such as reports\intake.pdf, the record gets the name
                        // "intake.pdf", the extension ".pdf" and the file's full bytes.
                        practiceform.ImportContent(Path.GetFileName(path), Path.GetExtension(path), GetContent(path));
                        // Setting Modified marks the control as having unsaved changes. The label
                        // then shows the name stored on the first attachment rather than the
                        // dialog path.
                        Modified = true;
                        this.lblFileName.Text = "File Name: " + practiceform.AttachmentGroup.AttachmentAttachmentGroup[0].FileName;
                        this._buttonViewContent.Visible = true;
                    }
                }
            }
        }


		private void _buttonViewContent_Click(object sender, EventArgs e)
		{
            ListPracticeForm practiceform = (ListPracticeForm)this.DataObject.GO;
            // Passing false makes DisplayContent open the first attachment in the shell, after
            // rechecking that it has content.
            DisplayContent(practiceform, false);
        }

        #endregion Event Handler

        #region Static Method

        #region Open File
        /// <summary>
        /// Get file content as a byte array.
        /// </summary>
        /// <param name="filePath">Path of file to open</param>
        /// <returns>Byte array containing file content</returns>
        private static byte[] GetContent(string filePath)
        {
            // The file is opened for read only and closed once its bytes are copied out.
            System.IO.FileStream fs = new System.IO.FileStream(filePath,
                                                               System.IO.FileMode.Open,
                                                               System.IO.FileAccess.Read);
            byte[] content = getContent(fs);
            fs.Close();
            return content;
        }

        private static byte[] getContent(System.IO.FileStream fs)
        {
            System.IO.BinaryReader binaryReader = new System.IO.BinaryReader(fs);
            // The stream length is cast to int and read in a single ReadBytes call, so the
            // returned array holds the file from start to end.
            byte[] content = binaryReader.ReadBytes((int)fs.Length);
            binaryReader.Close();
            return content;
        }

        #endregion Open File

        #endregion Static Method
    }
}
