/*
 * A modal dialog that asks whether a new report should start from an existing RDL file or from a
 * database table or view. Both radio buttons start unchecked and OK stays disabled until one is
 * checked, with each CheckedChanged handler re-evaluating that state. On OK the choice is copied
 * into two flags exposed read-only, which the caller reads after the dialog returns OK; Cancel
 * clears both flags.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace fyiReporting.RdlDesign
{
    public class DialogNewReportType : Form
    {
        /// <summary>
        /// Set only by the button handlers, so after OK at most one of the two flags is true.
        /// </summary>
        private bool _createFromFile;
        private bool _createFromDBTableView;

        private IContainer components;
        private Button bOK;
        private Button bCancel;
        private PrmPanel prmPanel1;
        private PrmLabel lblDialogText;
        private PrmRadioButton rbCreateReportFromDBTableView;
        private PrmRadioButton rbCreateReportFromFile;

        public bool CreateFromFile { get { return _createFromFile; } }
        public bool CreateFromDBTableView { get { return _createFromDBTableView; } }

        public DialogNewReportType()
        {
            // Both options are cleared once the controls exist, so the user must pick one before
            // OK becomes usable.
            InitializeComponent();
            this._createFromFile = false;
            this.rbCreateReportFromFile.Checked = false;
            this._createFromDBTableView = false;
            this.rbCreateReportFromDBTableView.Checked = false;
            this.bOK.Enabled = false;
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            // With no option checked, a message is shown and the dialog stays open without setting
            // any flag.
            if (this.rbCreateReportFromFile.Checked == false &&
                this.rbCreateReportFromDBTableView.Checked == false)
            {
                MessageBox.Show(this,
                    "Please select 'Create from File' or 'Create from Database Table or View'.",
                    "Please select a Report Source option", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Having both options checked is rejected the same way, so the flags never report two
            // sources.
            if (this.rbCreateReportFromFile.Checked == true &&
                this.rbCreateReportFromDBTableView.Checked == true)
            {
                MessageBox.Show(this,
                    "Please select 'Create from File' or 'Create from Database Table or View'.",
                    "Please select a Report Source option", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Reset first so a flag left from an earlier OK cannot survive alongside the new
            // choice.
            this._createFromFile = false;
            this._createFromDBTableView = false;

            if (this.rbCreateReportFromFile.Checked == true)
            {
                this._createFromFile = true;
            }
            else if (this.rbCreateReportFromDBTableView.Checked == true)
            {
                this._createFromDBTableView = true;
            }
            

            // Setting DialogResult before Close makes ShowDialog return OK to the caller.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            // Cleared so a caller reading the properties after Cancel sees no source chosen.
            this._createFromFile = false;
            this._createFromDBTableView = false;

            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void rbCreateReportFromFile_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdateOkButtonStatus();
        }

        private void rbCreateReportFromDBTableView_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdateOkButtonStatus();
        }

        /// <summary>
        /// OK is enabled when either option is checked and disabled when both are unchecked,
        /// matching the constructor's starting state.
        /// </summary>
        private void UpdateOkButtonStatus()
        {
            if (this.rbCreateReportFromFile.Checked == false &&
                this.rbCreateReportFromDBTableView.Checked == false)
            {
                this.bOK.Enabled = false;
            }
            else
            {
                this.bOK.Enabled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing the container also disposes prmPanel1, which was created with it.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.bOK = new Button();
            this.bCancel = new Button();
            this.prmPanel1 = new PrmPanel(this.components);
            this.rbCreateReportFromDBTableView = new PrmRadioButton();
            this.rbCreateReportFromFile = new PrmRadioButton();
            this.lblDialogText = new PrmLabel();
            this.prmPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bOK
            // 
            this.bOK.Location = new Point(188, 125);
            this.bOK.Name = "bOK";
            this.bOK.Size = new Size(75, 23);
            this.bOK.TabIndex = 5;
            this.bOK.Text = "OK";
            this.bOK.Click += new EventHandler(this.bOK_Click);
            // 
            // bCancel
            // 
            this.bCancel.CausesValidation = false;
            this.bCancel.DialogResult = DialogResult.Cancel;
            this.bCancel.Location = new Point(268, 125);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new Size(75, 23);
            this.bCancel.TabIndex = 6;
            this.bCancel.Text = "Cancel";
            this.bCancel.Click += new EventHandler(this.bCancel_Click);
            // 
            // prmPanel1
            // 
            this.prmPanel1.Controls.Add(this.rbCreateReportFromDBTableView);
            this.prmPanel1.Controls.Add(this.rbCreateReportFromFile);
            this.prmPanel1.Controls.Add(this.lblDialogText);
            this.prmPanel1.Location = new Point(4, 6);
            this.prmPanel1.Name = "prmPanel1";
            this.prmPanel1.Size = new Size(339, 108);
            this.prmPanel1.TabIndex = 7;
            // 
            // rbCreateReportFromDBTableView
            // 
            this.rbCreateReportFromDBTableView.AutoSize = true;
            this.rbCreateReportFromDBTableView.AutoUseParentDataObject = false;
            this.rbCreateReportFromDBTableView.Location = new Point(17, 71);
            this.rbCreateReportFromDBTableView.Name = "rbCreateReportFromDBTableView";
            this.rbCreateReportFromDBTableView.Size = new Size(319, 18);
            this.rbCreateReportFromDBTableView.TabIndex = 6;
            this.rbCreateReportFromDBTableView.TabStop = true;
            this.rbCreateReportFromDBTableView.Text = " Create New Report from an Existing Database Table or View";
            this.rbCreateReportFromDBTableView.ToolTipText = "Create new report from a database table or view";
            this.rbCreateReportFromDBTableView.UseVisualStyleBackColor = true;
            this.rbCreateReportFromDBTableView.CheckedChanged += new EventHandler(this.rbCreateReportFromDBTableView_CheckedChanged);
            // 
            // rbCreateReportFromFile
            // 
            this.rbCreateReportFromFile.AutoSize = true;
            this.rbCreateReportFromFile.AutoUseParentDataObject = false;
            this.rbCreateReportFromFile.Location = new Point(17, 49);
            this.rbCreateReportFromFile.Name = "rbCreateReportFromFile";
            this.rbCreateReportFromFile.Size = new Size(246, 18);
            this.rbCreateReportFromFile.TabIndex = 5;
            this.rbCreateReportFromFile.TabStop = true;
            this.rbCreateReportFromFile.Text = " Create New Report from an Existing RDL File";
            this.rbCreateReportFromFile.ToolTipText = "Create new report from an existing file";
            this.rbCreateReportFromFile.UseVisualStyleBackColor = true;
            this.rbCreateReportFromFile.CheckedChanged += new EventHandler(this.rbCreateReportFromFile_CheckedChanged);
            // 
            // lblDialogText
            // 
            this.lblDialogText.FlatStyle = FlatStyle.Flat;
            this.lblDialogText.Location = new Point(4, 5);
            this.lblDialogText.Name = "lblDialogText";
            this.lblDialogText.Size = new Size(316, 39);
            this.lblDialogText.TabIndex = 2;
            this.lblDialogText.Text = "Would you like to create this new report from an existing file or an existing database table or view?";
            this.lblDialogText.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // DialogNewReportType
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(350, 154);
            this.Controls.Add(this.prmPanel1);
            this.Controls.Add(this.bOK);
            this.Controls.Add(this.bCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogNewReportType";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "New Report Source";
            this.prmPanel1.ResumeLayout(false);
            this.prmPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
