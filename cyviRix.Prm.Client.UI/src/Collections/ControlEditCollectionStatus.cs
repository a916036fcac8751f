/*
 * Lays out an edit form for a collection status: required name, external ID, three flag checkboxes
 * and an alert-days number, each bound to a data column by ColumnName. Both base hooks for a name
 * text box and a user-defined checkbox return null.
 */
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Collections
{
    public class ControlEditCollectionStatus : PrmDOFormEditControl
    {
        private PrmCheckBox _chkInactive;
        private PrmTextBox _txtExternalID;
        private PrmLabel _lblExternalID;
        private PrmTextBox _txtName;
        private PrmCheckBox _chkSendStatement;
        private PrmCheckBox _chkRequireSecurityToBookAppointment;
        private PrmNumericUpDown _txtAlertDays;
        private PrmLabel _lblAlertDays;
        private PrmLabel _lblName;

        public ControlEditCollectionStatus()
        {
            InitializeComponent();

            // Must follow InitializeComponent, which sets Maximum to 365; set earlier, the
            // designer would overwrite it, so alert days can now reach 10000 instead of 365.
            this._txtAlertDays.Maximum = 10000;
        }

        public override PrmCheckBox UserDefinedCheckBox
        {
            get
            {
                return null;
            }
        }

        public override PrmTextBox NameTextBox
        {
            get
            {
                return null;
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._chkInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._txtExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._lblExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._txtName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._lblName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._chkSendStatement = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._chkRequireSecurityToBookAppointment = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._txtAlertDays = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this._lblAlertDays = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this._txtExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtAlertDays)).BeginInit();
            this.SuspendLayout();
            // 
            // _chkInactive
            // 
            this._chkInactive.Actions = null;
            this._chkInactive.AutoSize = true;
            this._chkInactive.ColumnName = "Inactive";
            this._chkInactive.ControlContextKey = "Inactive";
            this._chkInactive.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._chkInactive.Location = new System.Drawing.Point(15, 76);
            this._chkInactive.Margin = new System.Windows.Forms.Padding(4);
            this._chkInactive.Name = "_chkInactive";
            this._chkInactive.Size = new System.Drawing.Size(64, 17);
            this._chkInactive.TabIndex = 33;
            this._chkInactive.Text = "Inactive";
            // 
            // _txtExternalID
            // 
            this._txtExternalID.ColumnName = "ExternalID";
            this._txtExternalID.ControlContextKey = "ExternalID";
            this._txtExternalID.Location = new System.Drawing.Point(97, 10);
            this._txtExternalID.Margin = new System.Windows.Forms.Padding(4);
            this._txtExternalID.Mask = null;
            this._txtExternalID.Name = "_txtExternalID";
            this._txtExternalID.OnEnterValue = null;
            this._txtExternalID.Size = new System.Drawing.Size(448, 30);
            this._txtExternalID.TabIndex = 31;
            // 
            // _lblExternalID
            // 
            this._lblExternalID.AutoSize = true;
            this._lblExternalID.Location = new System.Drawing.Point(12, 10);
            this._lblExternalID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._lblExternalID.Name = "_lblExternalID";
            this._lblExternalID.Size = new System.Drawing.Size(18, 13);
            this._lblExternalID.TabIndex = 35;
            this._lblExternalID.Text = "ID";
            this._lblExternalID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _txtName
            // 
            this._txtName.ColumnName = "Name";
            this._txtName.ControlContextKey = "Name";
            this._txtName.Label = this._lblName;
            this._txtName.Location = new System.Drawing.Point(97, 40);
            this._txtName.Margin = new System.Windows.Forms.Padding(4);
            this._txtName.Mask = null;
            this._txtName.Name = "_txtName";
            this._txtName.OnEnterValue = null;
            this._txtName.Required = true;
            this._txtName.Size = new System.Drawing.Size(448, 30);
            this._txtName.TabIndex = 32;
            // 
            // _lblName
            // 
            this._lblName.AutoSize = true;
            this._lblName.Location = new System.Drawing.Point(12, 40);
            this._lblName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._lblName.Name = "_lblName";
            this._lblName.Size = new System.Drawing.Size(35, 13);
            this._lblName.TabIndex = 34;
            this._lblName.Text = "Name";
            this._lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _chkSendStatement
            // 
            this._chkSendStatement.Actions = null;
            this._chkSendStatement.AutoSize = true;
            this._chkSendStatement.ColumnName = "SendStatement";
            this._chkSendStatement.ControlContextKey = "SendStatement";
            this._chkSendStatement.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._chkSendStatement.Location = new System.Drawing.Point(97, 76);
            this._chkSendStatement.Margin = new System.Windows.Forms.Padding(4);
            this._chkSendStatement.Name = "_chkSendStatement";
            this._chkSendStatement.Size = new System.Drawing.Size(102, 17);
            this._chkSendStatement.TabIndex = 36;
            this._chkSendStatement.Text = "Send Statement";
            // 
            // _chkRequireSecurityToBookAppointment
            // 
            this._chkRequireSecurityToBookAppointment.Actions = null;
            this._chkRequireSecurityToBookAppointment.AutoSize = true;
            this._chkRequireSecurityToBookAppointment.ColumnName = "RequireSecurityToBookAppointment";
            this._chkRequireSecurityToBookAppointment.ControlContextKey = "RequireSecurityToBookAppointment";
            this._chkRequireSecurityToBookAppointment.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._chkRequireSecurityToBookAppointment.Location = new System.Drawing.Point(229, 76);
            this._chkRequireSecurityToBookAppointment.Margin = new System.Windows.Forms.Padding(4);
            this._chkRequireSecurityToBookAppointment.Name = "_chkRequireSecurityToBookAppointment";
            this._chkRequireSecurityToBookAppointment.Size = new System.Drawing.Size(210, 17);
            this._chkRequireSecurityToBookAppointment.TabIndex = 37;
            this._chkRequireSecurityToBookAppointment.Text = "Require Security To Book Appointment";
            // 
            // _txtAlertDays
            // 
            this._txtAlertDays.ColumnName = "AlertDays";
            this._txtAlertDays.ControlContextKey = "AlertDays";
            this._txtAlertDays.IsZeroValidValue = false;
            this._txtAlertDays.Location = new System.Drawing.Point(229, 100);
            this._txtAlertDays.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this._txtAlertDays.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this._txtAlertDays.Name = "_txtAlertDays";
            this._txtAlertDays.Size = new System.Drawing.Size(55, 20);
            this._txtAlertDays.TabIndex = 38;
            this._txtAlertDays.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // _lblAlertDays
            // 
            this._lblAlertDays.AutoSize = true;
            this._lblAlertDays.Location = new System.Drawing.Point(94, 102);
            this._lblAlertDays.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._lblAlertDays.Name = "_lblAlertDays";
            this._lblAlertDays.Size = new System.Drawing.Size(55, 13);
            this._lblAlertDays.TabIndex = 39;
            this._lblAlertDays.Text = "Alert Days";
            this._lblAlertDays.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlEditCollectionStatus
            // 
            this.Controls.Add(this._lblAlertDays);
            this.Controls.Add(this._txtAlertDays);
            this.Controls.Add(this._chkRequireSecurityToBookAppointment);
            this.Controls.Add(this._chkSendStatement);
            this.Controls.Add(this._chkInactive);
            this.Controls.Add(this._txtExternalID);
            this.Controls.Add(this._lblExternalID);
            this.Controls.Add(this._txtName);
            this.Controls.Add(this._lblName);
            this.Name = "ControlEditCollectionStatus";
            this.Size = new System.Drawing.Size(561, 128);
            ((System.ComponentModel.ISupportInitialize)(this._txtExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtAlertDays)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Component Designer generated code
    }
}
