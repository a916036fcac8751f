/*
 * Binds the folder-type lookup to the DocumentLinkingFolderType table and runs a check on each
 * SelectionChanged. The check compares the new selection with two SystemGuid values, shows a
 * warning on a match and clears the lookup. The browse button only copies the chosen path into the
 * source text box. LoadData does nothing and SaveData returns true, so this class never reads or
 * stores either value.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.JobEngine
{
    /// <summary>
    /// Job parameters panel for importing linked documents: a source folder, typed or browsed to,
    /// and a destination folder type.
    /// </summary>
    public class ControlImportDocumentLinkingJob : PrmDOUserControl
    {
        #region Constructors

        public ControlImportDocumentLinkingJob()
        {
            InitializeComponent();
        }
        #endregion

        public override void LoadData() { }

        /// <summary>
        /// Returns true whatever bBypassRequiredCheck is, even when no source folder or folder type
        /// is set.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            return true;
        }

        /// <summary>
        /// Documents may not be imported into the Ignore or Rejected folder types; choosing either
        /// shows a warning and clears the choice.
        /// </summary>
        private void findLinkFolderType_SelectionChanged(object sender, EventArgs e)
        {
            // Stays empty unless the selection matches one of the two values, and the empty check
            // below relies on that. For example, choosing the Rejected entry sets it to
            // "Rejected", so the warning reads "Documents cannot be imported into the Rejected
            // folder."
            string strMessage = string.Empty;
            if (findLinkFolderType.SelectedGuid == SystemGuid.DocumentLinkingIgnormeltaLia)
            {
                strMessage = "Ignore";
            }
            else if (findLinkFolderType.SelectedGuid == SystemGuid.DocumentLinkingRejectedFolder)
            {
                strMessage = "Rejected";
            }

            // Any other selection passes without a message.
            if (!string.IsNullOrEmpty(strMessage))
            {
                strMessage = "Documents cannot be imported into the " + strMessage + " folder.";
                MessageBox.Show(this, strMessage, "Cannot import into this folder", 
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                // Cleared after the warning so a forbidden folder type never stays selected as the
                // destination.
                findLinkFolderType.Clear();
            }
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderDlg = new FolderBrowserDialog();
            DialogResult result = folderDlg.ShowDialog();
            // Cancelling the dialog leaves the existing source folder text unchanged.
            if (result == DialogResult.OK)
            {
                // The chosen path replaces any text typed earlier.
                textSourcmeltaLia.Text = folderDlg.SelectedPath.ToString();   
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The container is freed only when disposing is true; base.Dispose runs in both cases.
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxJobParameters = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.buttonBrowse = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.textSourcmeltaLia = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelSourcmeltaLia = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findLinkFolderType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.groupBoxJobParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textSourcmeltaLia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findLinkFolderType)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxJobParameters
            // 
            this.groupBoxJobParameters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxJobParameters.Controls.Add(this.buttonBrowse);
            this.groupBoxJobParameters.Controls.Add(this.textSourcmeltaLia);
            this.groupBoxJobParameters.Controls.Add(this.labelSourcmeltaLia);
            this.groupBoxJobParameters.Controls.Add(this.findLinkFolderType);
            this.groupBoxJobParameters.Location = new System.Drawing.Point(5, 4);
            this.groupBoxJobParameters.Name = "groupBoxJobParameters";
            this.groupBoxJobParameters.Size = new System.Drawing.Size(485, 100);
            this.groupBoxJobParameters.TabIndex = 1;
            this.groupBoxJobParameters.TabStop = false;
            this.groupBoxJobParameters.Text = " Job Parameters ";
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBrowse.Location = new System.Drawing.Point(384, 25);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(91, 27);
            this.buttonBrowse.TabIndex = 4;
            this.buttonBrowse.Text = "Browse...";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // textSourcmeltaLia
            // 
            this.textSourcmeltaLia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textSourcmeltaLia.Location = new System.Drawing.Point(143, 28);
            this.textSourcmeltaLia.Name = "textSourcmeltaLia";
            this.textSourcmeltaLia.Size = new System.Drawing.Size(225, 20);
            this.textSourcmeltaLia.TabIndex = 3;
            // 
            // labelSourcmeltaLia
            // 
            this.labelSourcmeltaLia.AutoSize = true;
            this.labelSourcmeltaLia.Location = new System.Drawing.Point(8, 29);
            this.labelSourcmeltaLia.Name = "labelSourcmeltaLia";
            this.labelSourcmeltaLia.Size = new System.Drawing.Size(73, 13);
            this.labelSourcmeltaLia.TabIndex = 1;
            this.labelSourcmeltaLia.Text = "Source Folder";
            this.labelSourcmeltaLia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findLinkFolderType
            // 
            this.findLinkFolderType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findLinkFolderType.BackColor = System.Drawing.SystemColors.Control;
            this.findLinkFolderType.FindTableName = "DocumentLinkingFolderType";
            this.findLinkFolderType.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findLinkFolderType.LabelText = "Destination Folder";
            this.findLinkFolderType.LeftSideOffset = 131;
            this.findLinkFolderType.Location = new System.Drawing.Point(10, 62);
            this.findLinkFolderType.Name = "findLinkFolderType";
            this.findLinkFolderType.Size = new System.Drawing.Size(359, 28);
            this.findLinkFolderType.TabIndex = 0;
            this.findLinkFolderType.ToolTipText = "";
            this.findLinkFolderType.SelectionChanged += new System.EventHandler(this.findLinkFolderType_SelectionChanged);
            // 
            // ControlImportDocumentLinkingJob
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.groupBoxJobParameters);
            this.Name = "ControlImportDocumentLinkingJob";
            this.Size = new System.Drawing.Size(497, 109);
            this.groupBoxJobParameters.ResumeLayout(false);
            this.groupBoxJobParameters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textSourcmeltaLia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findLinkFolderType)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        /// <summary>
        /// Passed to the group box and button constructors; Dispose frees it.
        /// </summary>
        private IContainer components;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupBoxJobParameters;
        private PrmButton buttonBrowse;
        private PrmTextBox textSourcmeltaLia;
        private PrmLabel labelSourcmeltaLia;
        /// <summary>
        /// Draws its own "Destination Folder" label on its left with an offset of 131, so no
        /// separate label field exists for it.
        /// </summary>
        private FindTextControl findLinkFolderType;
        
    }
}
