namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc
{
    partial class ControlSuperbillFilterMisc
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        protected System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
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

                cyviRix.Prm.Client.Data.PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(cyviRix.Prm.BusinessObject.Superbill), this);
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._labelPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelServiceDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findStatus = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._findProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._findPatient = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._findLastModifiedByUser = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelLastModifiedByUser = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._txtExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._lblExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelServiceSite = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findServiceSite = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.lblLastFiledDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._timespanLastFiled = new cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan();
            this._timespanServiceDate = new cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan();
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findLastModifiedByUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findServiceSite)).BeginInit();
            this.SuspendLayout();
            // 
            // textMaxRows
            // 
            this.textMaxRows.Location = new System.Drawing.Point(573, 196);
            // 
            // labelMaxRows
            // 
            this.labelMaxRows.Location = new System.Drawing.Point(304, 197);
            // 
            // _labelPatient
            // 
            this._labelPatient.AutoSize = true;
            this._labelPatient.Location = new System.Drawing.Point(4, 112);
            this._labelPatient.Name = "_labelPatient";
            this._labelPatient.Size = new System.Drawing.Size(69, 17);
            this._labelPatient.TabIndex = 50;
            this._labelPatient.Text = "Patient(s)";
            this._labelPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelProvider
            // 
            this._labelProvider.AutoSize = true;
            this._labelProvider.Location = new System.Drawing.Point(4, 84);
            this._labelProvider.Name = "_labelProvider";
            this._labelProvider.Size = new System.Drawing.Size(148, 17);
            this._labelProvider.TabIndex = 40;
            this._labelProvider.Text = "Rendering Provider(s)";
            this._labelProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelStatus
            // 
            this._labelStatus.AutoSize = true;
            this._labelStatus.Location = new System.Drawing.Point(123, 4);
            this._labelStatus.Name = "_labelStatus";
            this._labelStatus.Size = new System.Drawing.Size(48, 17);
            this._labelStatus.TabIndex = 2;
            this._labelStatus.Text = "Status";
            this._labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelServiceDate
            // 
            this._labelServiceDate.AutoSize = true;
            this._labelServiceDate.Location = new System.Drawing.Point(4, 32);
            this._labelServiceDate.Name = "_labelServiceDate";
            this._labelServiceDate.Size = new System.Drawing.Size(125, 17);
            this._labelServiceDate.TabIndex = 10;
            this._labelServiceDate.Text = "Service Date From";
            this._labelServiceDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findStatus
            // 
            this._findStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findStatus.BackColor = System.Drawing.SystemColors.Control;
            this._findStatus.ColumnName = "SuperbillStatusUid";
            this._findStatus.ControlContextKey = "SuperbillStatusUid";
            this._findStatus.FindTableName = "ListSuperbillStatus";
            this._findStatus.Label = this._labelStatus;
            this._findStatus.Location = new System.Drawing.Point(172, 4);
            this._findStatus.MultiSelect = true;
            this._findStatus.Name = "_findStatus";
            this._findStatus.Size = new System.Drawing.Size(456, 20);
            this._findStatus.TabIndex = 2;
            this._findStatus.ToolTipText = "";
            // 
            // _findProvider
            // 
            this._findProvider.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findProvider.BackColor = System.Drawing.SystemColors.Control;
            this._findProvider.ColumnName = "RenderingProviderUid";
            this._findProvider.ControlContextKey = "ProviderUid";
            this._findProvider.FindTableName = "ViewProvider";
            this._findProvider.Label = this._labelProvider;
            this._findProvider.Location = new System.Drawing.Point(158, 84);
            this._findProvider.MultiSelect = true;
            this._findProvider.Name = "_findProvider";
            this._findProvider.Size = new System.Drawing.Size(470, 20);
            this._findProvider.TabIndex = 40;
            this._findProvider.ToolTipText = "";
            // 
            // _findPatient
            // 
            this._findPatient.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findPatient.BackColor = System.Drawing.SystemColors.Control;
            this._findPatient.ColumnName = "PatientUid";
            this._findPatient.ControlContextKey = "PatientUid";
            this._findPatient.FindTableName = "ViewFindPatient";
            this._findPatient.Label = this._labelPatient;
            this._findPatient.Location = new System.Drawing.Point(158, 112);
            this._findPatient.MultiSelect = true;
            this._findPatient.Name = "_findPatient";
            this._findPatient.Size = new System.Drawing.Size(470, 20);
            this._findPatient.TabIndex = 50;
            this._findPatient.ToolTipText = "";
            // 
            // _findLastModifiedByUser
            // 
            this._findLastModifiedByUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findLastModifiedByUser.BackColor = System.Drawing.SystemColors.Control;
            this._findLastModifiedByUser.ColumnName = "LastModifiedByUid";
            this._findLastModifiedByUser.ControlContextKey = "LastModifiedByUid";
            this._findLastModifiedByUser.FindTableName = "ViewFindUser";
            this._findLastModifiedByUser.Label = this._labelLastModifiedByUser;
            this._findLastModifiedByUser.Location = new System.Drawing.Point(158, 168);
            this._findLastModifiedByUser.MultiSelect = true;
            this._findLastModifiedByUser.Name = "_findLastModifiedByUser";
            this._findLastModifiedByUser.Size = new System.Drawing.Size(470, 20);
            this._findLastModifiedByUser.TabIndex = 70;
            this._findLastModifiedByUser.ToolTipText = "";
            // 
            // _labelLastModifiedByUser
            // 
            this._labelLastModifiedByUser.AutoSize = true;
            this._labelLastModifiedByUser.Location = new System.Drawing.Point(4, 168);
            this._labelLastModifiedByUser.Name = "_labelLastModifiedByUser";
            this._labelLastModifiedByUser.Size = new System.Drawing.Size(113, 17);
            this._labelLastModifiedByUser.TabIndex = 60;
            this._labelLastModifiedByUser.Text = "Last Updated By";
            this._labelLastModifiedByUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _txtExternalID
            // 
            this._txtExternalID.ColumnName = "ExternalID";
            this._txtExternalID.ControlContextKey = "ExternalID";
            this._txtExternalID.Location = new System.Drawing.Point(52, 4);
            this._txtExternalID.Mask = null;
            this._txtExternalID.Name = "_txtExternalID";
            this._txtExternalID.OnEnterValue = null;
            this._txtExternalID.Size = new System.Drawing.Size(68, 20);
            this._txtExternalID.TabIndex = 1;
            this._txtExternalID.TabStop = false;
            // 
            // _lblExternalID
            // 
            this._lblExternalID.AutoSize = true;
            this._lblExternalID.Location = new System.Drawing.Point(4, 4);
            this._lblExternalID.Name = "_lblExternalID";
            this._lblExternalID.Size = new System.Drawing.Size(21, 17);
            this._lblExternalID.TabIndex = 0;
            this._lblExternalID.Text = "ID";
            this._lblExternalID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelServiceSite
            // 
            this._labelServiceSite.AutoSize = true;
            this._labelServiceSite.Location = new System.Drawing.Point(4, 140);
            this._labelServiceSite.Name = "_labelServiceSite";
            this._labelServiceSite.Size = new System.Drawing.Size(100, 17);
            this._labelServiceSite.TabIndex = 61;
            this._labelServiceSite.Text = "Service Site(s)";
            this._labelServiceSite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findServiceSite
            // 
            this._findServiceSite.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findServiceSite.BackColor = System.Drawing.SystemColors.Control;
            this._findServiceSite.ColumnName = "ServiceSiteUid";
            this._findServiceSite.ControlContextKey = "ServiceSiteUid";
            this._findServiceSite.FindTableName = "ListServiceSite";
            this._findServiceSite.Label = this._labelServiceSite;
            this._findServiceSite.Location = new System.Drawing.Point(158, 140);
            this._findServiceSite.MultiSelect = true;
            this._findServiceSite.Name = "_findServiceSite";
            this._findServiceSite.Size = new System.Drawing.Size(470, 20);
            this._findServiceSite.TabIndex = 60;
            this._findServiceSite.ToolTipText = "";
            // 
            // lblLastFiledDate
            // 
            this.lblLastFiledDate.AutoSize = true;
            this.lblLastFiledDate.Location = new System.Drawing.Point(4, 58);
            this.lblLastFiledDate.Name = "lblLastFiledDate";
            this.lblLastFiledDate.Size = new System.Drawing.Size(105, 17);
            this.lblLastFiledDate.TabIndex = 72;
            this.lblLastFiledDate.Text = "Last Filed From";
            this.lblLastFiledDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _timespanLastFiled
            // 
            this._timespanLastFiled.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._timespanLastFiled.DateColumnName = null;
            this._timespanLastFiled.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this._timespanLastFiled.LabelText = null;
            this._timespanLastFiled.Location = new System.Drawing.Point(158, 58);
            this._timespanLastFiled.Margin = new System.Windows.Forms.Padding(4);
            this._timespanLastFiled.Name = "_timespanLastFiled";
            this._timespanLastFiled.Required = false;
            this._timespanLastFiled.ShowDates = false;
            this._timespanLastFiled.Size = new System.Drawing.Size(470, 21);
            this._timespanLastFiled.TabIndex = 441;
            // 
            // _timespanServiceDate
            // 
            this._timespanServiceDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._timespanServiceDate.DateColumnName = null;
            this._timespanServiceDate.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this._timespanServiceDate.LabelText = null;
            this._timespanServiceDate.Location = new System.Drawing.Point(158, 32);
            this._timespanServiceDate.Margin = new System.Windows.Forms.Padding(4);
            this._timespanServiceDate.Name = "_timespanServiceDate";
            this._timespanServiceDate.Required = false;
            this._timespanServiceDate.ShowDates = false;
            this._timespanServiceDate.Size = new System.Drawing.Size(470, 21);
            this._timespanServiceDate.TabIndex = 440;
            // 
            // ControlSuperbillFilterMisc
            // 
            this.Controls.Add(this._timespanLastFiled);
            this.Controls.Add(this._timespanServiceDate);
            this.Controls.Add(this.lblLastFiledDate);
            this.Controls.Add(this._findServiceSite);
            this.Controls.Add(this._labelServiceSite);
            this.Controls.Add(this._labelLastModifiedByUser);
            this.Controls.Add(this._lblExternalID);
            this.Controls.Add(this._txtExternalID);
            this.Controls.Add(this._findLastModifiedByUser);
            this.Controls.Add(this._findPatient);
            this.Controls.Add(this._findProvider);
            this.Controls.Add(this._findStatus);
            this.Controls.Add(this._labelPatient);
            this.Controls.Add(this._labelProvider);
            this.Controls.Add(this._labelStatus);
            this.Controls.Add(this._labelServiceDate);
            this.Name = "ControlSuperbillFilterMisc";
            this.Size = new System.Drawing.Size(638, 219);
            this.Controls.SetChildIndex(this._labelServiceDate, 0);
            this.Controls.SetChildIndex(this._labelStatus, 0);
            this.Controls.SetChildIndex(this._labelProvider, 0);
            this.Controls.SetChildIndex(this._labelPatient, 0);
            this.Controls.SetChildIndex(this._findStatus, 0);
            this.Controls.SetChildIndex(this._findProvider, 0);
            this.Controls.SetChildIndex(this._findPatient, 0);
            this.Controls.SetChildIndex(this._findLastModifiedByUser, 0);
            this.Controls.SetChildIndex(this._txtExternalID, 0);
            this.Controls.SetChildIndex(this._lblExternalID, 0);
            this.Controls.SetChildIndex(this._labelLastModifiedByUser, 0);
            this.Controls.SetChildIndex(this._labelServiceSite, 0);
            this.Controls.SetChildIndex(this._findServiceSite, 0);
            this.Controls.SetChildIndex(this.lblLastFiledDate, 0);
            this.Controls.SetChildIndex(this.labelMaxRows, 0);
            this.Controls.SetChildIndex(this._timespanServiceDate, 0);
            this.Controls.SetChildIndex(this.textMaxRows, 0);
            this.Controls.SetChildIndex(this._timespanLastFiled, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findLastModifiedByUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findServiceSite)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelPatient;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelProvider;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelStatus;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelServiceDate;
        protected cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findStatus;
        protected cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findProvider;
        protected cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findPatient;
        protected cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findLastModifiedByUser;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _txtExternalID;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelLastModifiedByUser;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelServiceSite;
        protected cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findServiceSite;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblLastFiledDate;
        protected cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan _timespanLastFiled;
        protected cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan _timespanServiceDate;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel _lblExternalID;
    }
}
