namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
    partial class ControlWaitingListPriority
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if( disposing && ( components != null ) )
                components.Dispose( );
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent( ) {
            this.components = new System.ComponentModel.Container();
            this._spinnerPriority = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this._labelPriority = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._checkBoxInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._textBoxNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._buttonChangeColor = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._labelColor = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textBoxColor = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._textBoxName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this._spinnerPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            this.SuspendLayout();
            // 
            // _spinnerPriority
            // 
            this._spinnerPriority.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this._spinnerPriority.ColumnName = "Priority";
            this._spinnerPriority.ControlContextKey = "Priority";
            this._spinnerPriority.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this._spinnerPriority.Label = this._labelPriority;
            this._spinnerPriority.Location = new System.Drawing.Point(75, 76);
            this._spinnerPriority.Margin = new System.Windows.Forms.Padding(4);
            this._spinnerPriority.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this._spinnerPriority.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._spinnerPriority.Name = "_spinnerPriority";
            this._spinnerPriority.Required = true;
            this._spinnerPriority.Size = new System.Drawing.Size(133, 22);
            this._spinnerPriority.TabIndex = 14;
            this._spinnerPriority.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // _labelPriority
            // 
            this._labelPriority.AutoSize = true;
            this._labelPriority.Location = new System.Drawing.Point(5, 76);
            this._labelPriority.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelPriority.Name = "_labelPriority";
            this._labelPriority.Size = new System.Drawing.Size(52, 17);
            this._labelPriority.TabIndex = 19;
            this._labelPriority.Text = "Priority";
            this._labelPriority.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.AutoSize = true;
            this._checkBoxInactive.ColumnName = "Inactive";
            this._checkBoxInactive.ControlContextKey = "Inactive";
            this._checkBoxInactive.Location = new System.Drawing.Point(7, 258);
            this._checkBoxInactive.Margin = new System.Windows.Forms.Padding(4);
            this._checkBoxInactive.Name = "_checkBoxInactive";
            this._checkBoxInactive.Size = new System.Drawing.Size(81, 22);
            this._checkBoxInactive.TabIndex = 20;
            this._checkBoxInactive.Text = "Inactive";
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.ColumnName = "Notes";
            this._textBoxNotes.ControlContextKey = "Notes";
            this._textBoxNotes.Label = this._labelNotes;
            this._textBoxNotes.Location = new System.Drawing.Point(75, 145);
            this._textBoxNotes.Margin = new System.Windows.Forms.Padding(4);
            this._textBoxNotes.Mask = null;
            this._textBoxNotes.Multiline = true;
            this._textBoxNotes.Name = "_textBoxNotes";
            this._textBoxNotes.OnEnterValue = null;
            this._textBoxNotes.Size = new System.Drawing.Size(315, 103);
            this._textBoxNotes.TabIndex = 18;
            // 
            // _labelNotes
            // 
            this._labelNotes.AutoSize = true;
            this._labelNotes.Location = new System.Drawing.Point(5, 145);
            this._labelNotes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelNotes.Name = "_labelNotes";
            this._labelNotes.Size = new System.Drawing.Size(45, 17);
            this._labelNotes.TabIndex = 21;
            this._labelNotes.Text = "Notes";
            this._labelNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _buttonChangeColor
            // 
            this._buttonChangeColor.AutoSize = true;
            this._buttonChangeColor.Location = new System.Drawing.Point(219, 111);
            this._buttonChangeColor.Margin = new System.Windows.Forms.Padding(4);
            this._buttonChangeColor.Name = "_buttonChangeColor";
            this._buttonChangeColor.Size = new System.Drawing.Size(34, 27);
            this._buttonChangeColor.TabIndex = 16;
            this._buttonChangeColor.Text = "...";
            this._buttonChangeColor.ToolTipText = "Change this waiting list priority color";
            this._buttonChangeColor.Click += new System.EventHandler(this._buttonChangeColor_Click);
            // 
            // _labelColor
            // 
            this._labelColor.AutoSize = true;
            this._labelColor.Location = new System.Drawing.Point(5, 111);
            this._labelColor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelColor.Name = "_labelColor";
            this._labelColor.Size = new System.Drawing.Size(41, 17);
            this._labelColor.TabIndex = 17;
            this._labelColor.Text = "Color";
            this._labelColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textBoxColor
            // 
            this._textBoxColor.ColumnName = null;
            this._textBoxColor.ControlContextKey = null;
            this._textBoxColor.Label = this._labelColor;
            this._textBoxColor.Location = new System.Drawing.Point(75, 111);
            this._textBoxColor.Margin = new System.Windows.Forms.Padding(4);
            this._textBoxColor.Mask = null;
            this._textBoxColor.Name = "_textBoxColor";
            this._textBoxColor.OnEnterValue = null;
            this._textBoxColor.Size = new System.Drawing.Size(133, 25);
            this._textBoxColor.TabIndex = 15;
            this._textBoxColor.TabStop = false;
            this._textBoxColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // _textBoxName
            // 
            this._textBoxName.ColumnName = "Name";
            this._textBoxName.ControlContextKey = "Name";
            this._textBoxName.Label = this._labelName;
            this._textBoxName.Location = new System.Drawing.Point(75, 42);
            this._textBoxName.Margin = new System.Windows.Forms.Padding(4);
            this._textBoxName.Mask = null;
            this._textBoxName.Name = "_textBoxName";
            this._textBoxName.OnEnterValue = null;
            this._textBoxName.Required = true;
            this._textBoxName.Size = new System.Drawing.Size(315, 25);
            this._textBoxName.TabIndex = 12;
            // 
            // _labelName
            // 
            this._labelName.AutoSize = true;
            this._labelName.Location = new System.Drawing.Point(5, 42);
            this._labelName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelName.Name = "_labelName";
            this._labelName.Size = new System.Drawing.Size(45, 17);
            this._labelName.TabIndex = 13;
            this._labelName.Text = "Name";
            this._labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textExternalID
            // 
            this._textExternalID.ColumnName = "ExternalID";
            this._textExternalID.ControlContextKey = "ExternalID";
            this._textExternalID.Label = this._labelID;
            this._textExternalID.Location = new System.Drawing.Point(75, 7);
            this._textExternalID.Margin = new System.Windows.Forms.Padding(4);
            this._textExternalID.Mask = null;
            this._textExternalID.Name = "_textExternalID";
            this._textExternalID.OnEnterValue = null;
            this._textExternalID.Size = new System.Drawing.Size(128, 26);
            this._textExternalID.TabIndex = 10;
            // 
            // _labelID
            // 
            this._labelID.AutoSize = true;
            this._labelID.Location = new System.Drawing.Point(5, 7);
            this._labelID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelID.Name = "_labelID";
            this._labelID.Size = new System.Drawing.Size(21, 17);
            this._labelID.TabIndex = 11;
            this._labelID.Text = "ID";
            this._labelID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlWaitingListPriority
            // 
            this.Controls.Add(this._spinnerPriority);
            this.Controls.Add(this._checkBoxInactive);
            this.Controls.Add(this._textBoxNotes);
            this.Controls.Add(this._labelNotes);
            this.Controls.Add(this._labelPriority);
            this.Controls.Add(this._buttonChangeColor);
            this.Controls.Add(this._labelColor);
            this.Controls.Add(this._textBoxColor);
            this.Controls.Add(this._textBoxName);
            this.Controls.Add(this._labelName);
            this.Controls.Add(this._textExternalID);
            this.Controls.Add(this._labelID);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlWaitingListPriority";
            this.Size = new System.Drawing.Size(396, 290);
            ((System.ComponentModel.ISupportInitialize)(this._spinnerPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown _spinnerPriority;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelPriority;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkBoxInactive;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxNotes;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelNotes;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton _buttonChangeColor;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelColor;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxColor;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textExternalID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelID;
    }
}
