/*
 * A user control that shows a service's date, provider, account and procedure in read-only labels,
 * next to an editable text box bound to the GlobalPeriodDays column. The constructor builds the
 * layout first and then fills in the value labels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class ControlGlobalPeriod : PrmDOUserControl
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent must run first, because it creates the value labels and setting
        /// their Text earlier would hit null fields. ServiceDate.ToString() uses the current
        /// culture's general format, so the time of day is shown too.
        /// </summary>
        public ControlGlobalPeriod(DateTime ServiceDate, string ProviderName, string AccountName, string ProcedureName)
        {
            InitializeComponent();
            lblServiceDateValue.Text = ServiceDate.ToString();
            lblProviderValue.Text = ProviderName;
            lblAccountValue.Text = AccountName;
            lblProcedureValue.Text = ProcedureName;
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Child components are disposed only on an explicit Dispose, not from a finalizer, and
            // the base control still does its own cleanup afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtGlobalPeriod = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.lblGlobalPeriod = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblServiceDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblAccount = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblProcedure = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblServiceDateValue = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblProviderValue = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblAccountValue = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblProcedureValue = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtGlobalPeriod)).BeginInit();
            this.SuspendLayout();
            // 
            // txtGlobalPeriod
            // 
            this.txtGlobalPeriod.AcceptsReturn = false;
            this.txtGlobalPeriod.AllowModifiedEvent = true;
            this.txtGlobalPeriod.AutoSize = true;
            this.txtGlobalPeriod.AutoTrimText = true;
            this.txtGlobalPeriod.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtGlobalPeriod.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
            this.txtGlobalPeriod.ColumnName = "GlobalPeriodDays";
            this.txtGlobalPeriod.ControlContextKey = "GlobalPeriodDays";
            this.txtGlobalPeriod.HideSelection = true;
            this.txtGlobalPeriod.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.None;
            this.txtGlobalPeriod.Label = this.lblGlobalPeriod;
            this.txtGlobalPeriod.Location = new System.Drawing.Point(117, 106);
            this.txtGlobalPeriod.Mask = null;
            this.txtGlobalPeriod.MaxLength = 32767;
            this.txtGlobalPeriod.Modified = false;
            this.txtGlobalPeriod.Multiline = false;
            this.txtGlobalPeriod.Name = "txtGlobalPeriod";
            this.txtGlobalPeriod.OnEnterValue = null;
            this.txtGlobalPeriod.PasswordChar = '\0';
            this.txtGlobalPeriod.ReadOnly = false;
            this.txtGlobalPeriod.Required = false;
            this.txtGlobalPeriod.SaveWhenModified = false;
            this.txtGlobalPeriod.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtGlobalPeriod.SelectedText = "";
            this.txtGlobalPeriod.SelectionLength = 0;
            this.txtGlobalPeriod.SelectionStart = 0;
            this.txtGlobalPeriod.Size = new System.Drawing.Size(99, 20);
            this.txtGlobalPeriod.TabIndex = 0;
            this.txtGlobalPeriod.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtGlobalPeriod.ToolTipText = "";
            this.txtGlobalPeriod.WordWrap = true;
            // 
            // lblGlobalPeriod
            // 
            this.lblGlobalPeriod.AllowModifiedEvent = false;
            this.lblGlobalPeriod.AllowStyleOverride = false;
            this.lblGlobalPeriod.AutoUseParentDataObject = true;
            this.lblGlobalPeriod.ColumnName = null;
            this.lblGlobalPeriod.ControlContextKey = null;
            this.lblGlobalPeriod.Location = new System.Drawing.Point(3, 100);
            this.lblGlobalPeriod.Modified = false;
            this.lblGlobalPeriod.Name = "lblGlobalPeriod";
            this.lblGlobalPeriod.SaveWhenModified = false;
            this.lblGlobalPeriod.Size = new System.Drawing.Size(89, 36);
            this.lblGlobalPeriod.TabIndex = 17;
            this.lblGlobalPeriod.Text = "Global Period (Days):";
            this.lblGlobalPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGlobalPeriod.ToolTipText = "";
            // 
            // lblServiceDate
            // 
            this.lblServiceDate.AllowModifiedEvent = false;
            this.lblServiceDate.AllowStyleOverride = false;
            this.lblServiceDate.AutoUseParentDataObject = true;
            this.lblServiceDate.ColumnName = null;
            this.lblServiceDate.ControlContextKey = null;
            this.lblServiceDate.Location = new System.Drawing.Point(3, 10);
            this.lblServiceDate.Modified = false;
            this.lblServiceDate.Name = "lblServiceDate";
            this.lblServiceDate.SaveWhenModified = false;
            this.lblServiceDate.Size = new System.Drawing.Size(89, 20);
            this.lblServiceDate.TabIndex = 18;
            this.lblServiceDate.Text = "Service Date:";
            this.lblServiceDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblServiceDate.ToolTipText = "";
            // 
            // lblProvider
            // 
            this.lblProvider.AllowModifiedEvent = false;
            this.lblProvider.AllowStyleOverride = false;
            this.lblProvider.AutoUseParentDataObject = true;
            this.lblProvider.ColumnName = null;
            this.lblProvider.ControlContextKey = null;
            this.lblProvider.Location = new System.Drawing.Point(3, 30);
            this.lblProvider.Modified = false;
            this.lblProvider.Name = "lblProvider";
            this.lblProvider.SaveWhenModified = false;
            this.lblProvider.Size = new System.Drawing.Size(89, 20);
            this.lblProvider.TabIndex = 19;
            this.lblProvider.Text = "Provider:";
            this.lblProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblProvider.ToolTipText = "";
            // 
            // lblAccount
            // 
            this.lblAccount.AllowModifiedEvent = false;
            this.lblAccount.AllowStyleOverride = false;
            this.lblAccount.AutoUseParentDataObject = true;
            this.lblAccount.ColumnName = null;
            this.lblAccount.ControlContextKey = null;
            this.lblAccount.Location = new System.Drawing.Point(3, 50);
            this.lblAccount.Modified = false;
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.SaveWhenModified = false;
            this.lblAccount.Size = new System.Drawing.Size(89, 20);
            this.lblAccount.TabIndex = 20;
            this.lblAccount.Text = "Accout:";
            this.lblAccount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAccount.ToolTipText = "";
            // 
            // lblProcedure
            // 
            this.lblProcedure.AllowModifiedEvent = false;
            this.lblProcedure.AllowStyleOverride = false;
            this.lblProcedure.AutoUseParentDataObject = true;
            this.lblProcedure.ColumnName = null;
            this.lblProcedure.ControlContextKey = null;
            this.lblProcedure.Location = new System.Drawing.Point(3, 70);
            this.lblProcedure.Modified = false;
            this.lblProcedure.Name = "lblProcedure";
            this.lblProcedure.SaveWhenModified = false;
            this.lblProcedure.Size = new System.Drawing.Size(89, 20);
            this.lblProcedure.TabIndex = 21;
            this.lblProcedure.Text = "Procedure:";
            this.lblProcedure.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblProcedure.ToolTipText = "";
            // 
            // lblServiceDateValue
            // 
            this.lblServiceDateValue.AllowModifiedEvent = false;
            this.lblServiceDateValue.AllowStyleOverride = false;
            this.lblServiceDateValue.AutoSize = true;
            this.lblServiceDateValue.AutoUseParentDataObject = true;
            this.lblServiceDateValue.ColumnName = null;
            this.lblServiceDateValue.ControlContextKey = null;
            this.lblServiceDateValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblServiceDateValue.Location = new System.Drawing.Point(114, 10);
            this.lblServiceDateValue.Modified = false;
            this.lblServiceDateValue.Name = "lblServiceDateValue";
            this.lblServiceDateValue.SaveWhenModified = false;
            this.lblServiceDateValue.Size = new System.Drawing.Size(0, 13);
            this.lblServiceDateValue.TabIndex = 22;
            this.lblServiceDateValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblServiceDateValue.ToolTipText = "";
            // 
            // lblProviderValue
            // 
            this.lblProviderValue.AllowModifiedEvent = false;
            this.lblProviderValue.AllowStyleOverride = false;
            this.lblProviderValue.AutoSize = true;
            this.lblProviderValue.AutoUseParentDataObject = true;
            this.lblProviderValue.ColumnName = null;
            this.lblProviderValue.ControlContextKey = null;
            this.lblProviderValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblProviderValue.Location = new System.Drawing.Point(114, 30);
            this.lblProviderValue.Modified = false;
            this.lblProviderValue.Name = "lblProviderValue";
            this.lblProviderValue.SaveWhenModified = false;
            this.lblProviderValue.Size = new System.Drawing.Size(0, 13);
            this.lblProviderValue.TabIndex = 23;
            this.lblProviderValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblProviderValue.ToolTipText = "";
            // 
            // lblAccountValue
            // 
            this.lblAccountValue.AllowModifiedEvent = false;
            this.lblAccountValue.AllowStyleOverride = false;
            this.lblAccountValue.AutoSize = true;
            this.lblAccountValue.AutoUseParentDataObject = true;
            this.lblAccountValue.ColumnName = null;
            this.lblAccountValue.ControlContextKey = null;
            this.lblAccountValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblAccountValue.Location = new System.Drawing.Point(114, 50);
            this.lblAccountValue.Modified = false;
            this.lblAccountValue.Name = "lblAccountValue";
            this.lblAccountValue.SaveWhenModified = false;
            this.lblAccountValue.Size = new System.Drawing.Size(0, 13);
            this.lblAccountValue.TabIndex = 24;
            this.lblAccountValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAccountValue.ToolTipText = "";
            // 
            // lblProcedureValue
            // 
            this.lblProcedureValue.AllowModifiedEvent = false;
            this.lblProcedureValue.AllowStyleOverride = false;
            this.lblProcedureValue.AutoSize = true;
            this.lblProcedureValue.AutoUseParentDataObject = true;
            this.lblProcedureValue.ColumnName = null;
            this.lblProcedureValue.ControlContextKey = null;
            this.lblProcedureValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblProcedureValue.Location = new System.Drawing.Point(114, 70);
            this.lblProcedureValue.Modified = false;
            this.lblProcedureValue.Name = "lblProcedureValue";
            this.lblProcedureValue.SaveWhenModified = false;
            this.lblProcedureValue.Size = new System.Drawing.Size(0, 13);
            this.lblProcedureValue.TabIndex = 25;
            this.lblProcedureValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblProcedureValue.ToolTipText = "";
            // 
            // ControlGlobalPeriod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblProcedureValue);
            this.Controls.Add(this.lblAccountValue);
            this.Controls.Add(this.lblProviderValue);
            this.Controls.Add(this.lblServiceDateValue);
            this.Controls.Add(this.lblProcedure);
            this.Controls.Add(this.lblAccount);
            this.Controls.Add(this.lblProvider);
            this.Controls.Add(this.lblServiceDate);
            this.Controls.Add(this.lblGlobalPeriod);
            this.Controls.Add(this.txtGlobalPeriod);
            this.Name = "ControlGlobalPeriod";
            this.Size = new System.Drawing.Size(493, 146);
            ((System.ComponentModel.ISupportInitialize)(this.txtGlobalPeriod)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        private PrmTextBox txtGlobalPeriod;
        private PrmLabel lblGlobalPeriod;
        private PrmLabel lblServiceDate;
        private PrmLabel lblProvider;
        private PrmLabel lblAccount;
        private PrmLabel lblProcedure;
        private PrmLabel lblServiceDateValue;
        private PrmLabel lblProviderValue;
        private PrmLabel lblAccountValue;
        private PrmLabel lblProcedureValue;
    }
}
