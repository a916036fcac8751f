namespace cyviRix.Prm.Client.UI.Scheduler
{
    public partial class ControlCalendarTemplateDay
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this._labelProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findTextProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._controlCalendarHours = new cyviRix.Prm.Client.UI.Scheduler.ControlCalendarHours();
            this._checkboxOfficeOpen = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this._findTextProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // _labelProvider
            // 
            this._labelProvider.Location = new System.Drawing.Point(9, 87);
            this._labelProvider.Name = "_labelProvider";
            this._labelProvider.Size = new System.Drawing.Size(52, 20);
            this._labelProvider.TabIndex = 12;
            this._labelProvider.Text = "Provider";
            this._labelProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findTextProvider
            // 
            this._findTextProvider.BackColor = System.Drawing.SystemColors.Control;
            this._findTextProvider.ColumnName = "ProviderUid";
            this._findTextProvider.ControlContextKey = "ProviderUid";
            this._findTextProvider.FindTableName = "ViewProvider";
            this._findTextProvider.Label = this._labelProvider;
            this._findTextProvider.Location = new System.Drawing.Point(70, 87);
            this._findTextProvider.Name = "_findTextProvider";
            this._findTextProvider.NameColumnName = "Provider.Person.FullName";
            this._findTextProvider.ParentForm = null;
            this._findTextProvider.RelationStoredProcedure = null;
            this._findTextProvider.RelationTable = null;
            this._findTextProvider.Size = new System.Drawing.Size(160, 20);
            this._findTextProvider.TabIndex = 3;
            // 
            // _controlCalendarHours
            // 
            this._controlCalendarHours.BackColor = System.Drawing.SystemColors.Control;
            this._controlCalendarHours.ColumnName = null;
            this._controlCalendarHours.ControlContextKey = null;
            this._controlCalendarHours.Location = new System.Drawing.Point(3, 29);
            this._controlCalendarHours.Name = "_controlCalendarHours";
            this._controlCalendarHours.ParentForm = null;
            this._controlCalendarHours.Size = new System.Drawing.Size(151, 55);
            this._controlCalendarHours.TabIndex = 2;
            // 
            // _checkboxOfficeOpen
            // 
            this._checkboxOfficeOpen.Checked = true;
            this._checkboxOfficeOpen.CheckState = System.Windows.Forms.CheckState.Checked;
            this._checkboxOfficeOpen.ColumnName = "IsOpen";
            this._checkboxOfficeOpen.ControlContextKey = "IsOpen";
            this._checkboxOfficeOpen.Location = new System.Drawing.Point(10, 4);
            this._checkboxOfficeOpen.Name = "_checkboxOfficeOpen";
            this._checkboxOfficeOpen.SaveWhenModified = true;
            this._checkboxOfficeOpen.Size = new System.Drawing.Size(98, 20);
            this._checkboxOfficeOpen.TabIndex = 0;
            this._checkboxOfficeOpen.Text = "Workday";
            this._checkboxOfficeOpen.CheckedChanged += new System.EventHandler(this._checkboxOfficeOpen_CheckedChanged);
            // 
            // ControlCalendarTemplateDay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._checkboxOfficeOpen);
            this.Controls.Add(this._controlCalendarHours);
            this.Controls.Add(this._labelProvider);
            this.Controls.Add(this._findTextProvider);
            this.Name = "ControlCalendarTemplateDay";
            this.Size = new System.Drawing.Size(237, 118);
            ((System.ComponentModel.ISupportInitialize)(this._findTextProvider)).EndInit();
            this.ResumeLayout(false);

        }

        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelProvider;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findTextProvider;
        private ControlCalendarHours _controlCalendarHours;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkboxOfficeOpen;

        #endregion
    }
}
