/*
 * Builds a panel with a program lookup and effective and expiration date boxes, each set beside
 * its label on a shared row. The class adds no logic of its own beyond creating these controls and
 * disposing.
 */
using System.Windows.Forms;
using System.ComponentModel;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Edits a patient's program enrolment. Each editor names its data object column through
    /// ColumnName.
    /// </summary>
    public class ControlPatientProgram : PrmDOUserControl
    {
        #region Constructor and Destructor

        /// <summary>
        /// Constructor
        /// </summary>
        public ControlPatientProgram()
        {
            // Creates every child control; the fields stay null until this runs.
            InitializeComponent();
        }
        #endregion

        #region Display Table columns
        #endregion

        #region Support Functions
        #endregion

        #region Foreign Keys
        #endregion

        #region Overridden Functions

        #endregion

        #region Event Handlers

        #endregion

        #region Properties



        #endregion

        /// <summary>
        /// Free managed resources, if any
        /// </summary>
        /// <paramname="disposing"></param>
        /// <returns>None</returns>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and this branch is
            // skipped.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Runs on both paths; the inherited Control.Dispose also disposes the child controls
            // added to Controls.
            base.Dispose(disposing);
        }
        #region Designer generated code
        private System.ComponentModel.IContainer components;
        private PrmLabel _labelProgram;
        private PrmLabel labelEffDate;
        private PrmLabel labelExpDate;
        /// <summary>
        /// Each date box shares a row with its label: effective date at y=48, expiration date at
        /// y=81, both starting at x=96 like the program lookup.
        /// </summary>
        private FindDateBox effectiveDateBox;
        private FindDateBox expirationDateBox;
        /// <summary>
        /// Looks up choices in the ListPatientProgram table and holds the chosen PatientProgramUid.
        /// </summary>
        private FindTextControl _findPatientProgram;

        /// <summary>
        /// Scales by DPI against a 96 DPI design, unlike the demographics panel, which scales by
        /// font.
        /// </summary>
        private void InitializeComponent()
        {
            this._labelProgram = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelEffDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelExpDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.effectiveDateBox = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.expirationDateBox = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this._findPatientProgram = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this._findPatientProgram)).BeginInit();
            this.SuspendLayout();
            // 
            // _labelProgram
            // 
            this._labelProgram.AutoSize = true;
            this._labelProgram.Location = new System.Drawing.Point(-3, 14);
            this._labelProgram.Name = "_labelProgram";
            this._labelProgram.Size = new System.Drawing.Size(46, 13);
            this._labelProgram.TabIndex = 1;
            this._labelProgram.Text = "Program";
            this._labelProgram.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEffDate
            // 
            this.labelEffDate.AutoSize = true;
            this.labelEffDate.Location = new System.Drawing.Point(-3, 48);
            this.labelEffDate.Name = "labelEffDate";
            this.labelEffDate.Size = new System.Drawing.Size(75, 13);
            this.labelEffDate.TabIndex = 2;
            this.labelEffDate.Text = "Effective Date";
            this.labelEffDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelExpDate
            // 
            this.labelExpDate.AutoSize = true;
            this.labelExpDate.Location = new System.Drawing.Point(-3, 81);
            this.labelExpDate.Name = "labelExpDate";
            this.labelExpDate.Size = new System.Drawing.Size(79, 13);
            this.labelExpDate.TabIndex = 3;
            this.labelExpDate.Text = "Expiration Date";
            this.labelExpDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // effectiveDateBox
            // 
            this.effectiveDateBox.BackColor = System.Drawing.Color.White;
            this.effectiveDateBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.effectiveDateBox.ColumnName = "EffectiveDate";
            this.effectiveDateBox.ControlContextKey = "EffectiveDate";
            this.effectiveDateBox.Location = new System.Drawing.Point(96, 48);
            this.effectiveDateBox.Name = "effectiveDateBox";
            this.effectiveDateBox.Size = new System.Drawing.Size(135, 23);
            this.effectiveDateBox.TabIndex = 6;
            // 
            // expirationDateBox
            // 
            this.expirationDateBox.BackColor = System.Drawing.Color.White;
            this.expirationDateBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.expirationDateBox.ColumnName = "ExpirationDate";
            this.expirationDateBox.ControlContextKey = "ExpirationDate";
            this.expirationDateBox.Location = new System.Drawing.Point(96, 81);
            this.expirationDateBox.Name = "expirationDateBox";
            this.expirationDateBox.Size = new System.Drawing.Size(135, 23);
            this.expirationDateBox.TabIndex = 7;
            // 
            // _findPatientProgram
            // 
            this._findPatientProgram.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findPatientProgram.BackColor = System.Drawing.Color.White;
            this._findPatientProgram.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findPatientProgram.ColumnName = "PatientProgramUid";
            this._findPatientProgram.ControlContextKey = "PatientProgramUid";
            this._findPatientProgram.FindTableName = "ListPatientProgram";
            this._findPatientProgram.LabelText = " ";
            this._findPatientProgram.Location = new System.Drawing.Point(96, 14);
            this._findPatientProgram.Name = "_findPatientProgram";
            this._findPatientProgram.Size = new System.Drawing.Size(277, 23);
            this._findPatientProgram.TabIndex = 24;
            this._findPatientProgram.ToolTipText = "";
            // 
            // ControlPatientProgram
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this._findPatientProgram);
            this.Controls.Add(this.expirationDateBox);
            this.Controls.Add(this.effectiveDateBox);
            this.Controls.Add(this.labelExpDate);
            this.Controls.Add(this.labelEffDate);
            this.Controls.Add(this._labelProgram);
            this.Name = "ControlPatientProgram";
            this.Size = new System.Drawing.Size(393, 139);
            ((System.ComponentModel.ISupportInitialize)(this._findPatientProgram)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
