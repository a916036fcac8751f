using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    partial class ControlEditBatchProcessType
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PrmLabel labelMaxConcurrency;
        private PrmNumericUpDown numMaxConcurrency;
        private PrmLabel labelConfigurationAQN;
        private PrmTextBox textConfigurationAQN;
        private PrmLabel labelProcessAQN;
        private PrmTextBox textProcessAqn;
        private PrmCheckBox prmCheckboxAutoStartDetail;
        private PrmTabControl _tabControl;
        private PrmTabPage _tabPageConfiguration;
        private PrmTabPage _tabPageSecurity;
        private PrmUserControlSpread _securitySpread;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.labelMaxConcurrency = new PrmLabel();
            this.numMaxConcurrency = new PrmNumericUpDown();
            this.labelConfigurationAQN = new PrmLabel();
            this.textConfigurationAQN = new PrmTextBox();
            this.labelProcessAQN = new PrmLabel();
            this.textProcessAqn = new PrmTextBox();
            this.prmCheckboxAutoStartDetail = new PrmCheckBox();
            _tabControl = new BaseControls.PrmTabControl();
            _tabPageConfiguration = new BaseControls.PrmTabPage();
            _tabPageSecurity = new BaseControls.PrmTabPage();
            _securitySpread = new BaseControls.PrmUserControlSpread();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxConcurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textConfigurationAQN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textProcessAqn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._tabControl)).BeginInit();
            this._tabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._tabPageConfiguration)).BeginInit();
            this._tabPageConfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._tabPageSecurity)).BeginInit();
            this._tabPageSecurity.SuspendLayout();
            this.SuspendLayout();
            // 
            // _textBoxName
            // 
            this._textBoxName.Location = new System.Drawing.Point(108, 33);
            this._textBoxName.Margin = new System.Windows.Forms.Padding(4);
            this._textBoxName.Size = new System.Drawing.Size(600, 22);
            // 
            // _labelName
            // 
            this._labelName.Location = new System.Drawing.Point(5, 33);
            this._labelName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            // 
            // _textExternalID
            // 
            this._textExternalID.Location = new System.Drawing.Point(108, 4);
            this._textExternalID.Margin = new System.Windows.Forms.Padding(4);
            this._textExternalID.Size = new System.Drawing.Size(120, 27);
            // 
            // _labelID
            // 
            this._labelID.Location = new System.Drawing.Point(5, 5);
            this._labelID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this._checkBoxInactive.Location = new System.Drawing.Point(15, 167);
            this._checkBoxInactive.Margin = new System.Windows.Forms.Padding(4);
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxNotes.Location = new System.Drawing.Point(107, 98);
            this._textBoxNotes.Margin = new System.Windows.Forms.Padding(4);
            this._textBoxNotes.Size = new System.Drawing.Size(604, 61);
            // 
            // _labelNotes
            // 
            this._labelNotes.Location = new System.Drawing.Point(5, 102);
            this._labelNotes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.checkUserDefined.Location = new System.Drawing.Point(156, 167);
            this.checkUserDefined.Margin = new System.Windows.Forms.Padding(4);
            // 
            // buttonTranslate
            // 
            this.buttonTranslate.Location = new System.Drawing.Point(698, 34);
            // 
            // labelMaxConcurrency
            // 
            this.labelMaxConcurrency.AutoSize = true;
            this.labelMaxConcurrency.Location = new System.Drawing.Point(14, 12);
            this.labelMaxConcurrency.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelMaxConcurrency.Name = "labelMaxConcurrency";
            this.labelMaxConcurrency.Size = new System.Drawing.Size(117, 17);
            this.labelMaxConcurrency.TabIndex = 14;
            this.labelMaxConcurrency.Text = "Max Concurrency";
            this.labelMaxConcurrency.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numMaxConcurrency
            // 
            this.numMaxConcurrency.ColumnName = "MaxConcurrency";
            this.numMaxConcurrency.ControlContextKey = "MaxConcurrency";
            this.numMaxConcurrency.IsZeroValidValue = false;
            this.numMaxConcurrency.Label = this.labelMaxConcurrency;
            this.numMaxConcurrency.Location = new System.Drawing.Point(156, 9);
            this.numMaxConcurrency.Margin = new System.Windows.Forms.Padding(4);
            this.numMaxConcurrency.Name = "numMaxConcurrency";
            this.numMaxConcurrency.Size = new System.Drawing.Size(79, 23);
            this.numMaxConcurrency.TabIndex = 15;
            this.numMaxConcurrency.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // labelConfigurationAQN
            // 
            this.labelConfigurationAQN.AutoSize = true;
            this.labelConfigurationAQN.Location = new System.Drawing.Point(15, 43);
            this.labelConfigurationAQN.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelConfigurationAQN.Name = "labelConfigurationAQN";
            this.labelConfigurationAQN.Size = new System.Drawing.Size(126, 17);
            this.labelConfigurationAQN.TabIndex = 21;
            this.labelConfigurationAQN.Text = "Configuration AQN";
            this.labelConfigurationAQN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textConfigurationAQN
            // 
            this.textConfigurationAQN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textConfigurationAQN.ColumnName = "ConfigurationAQN";
            this.textConfigurationAQN.ControlContextKey = "ConfigurationAQN";
            this.textConfigurationAQN.Location = new System.Drawing.Point(155, 41);
            this.textConfigurationAQN.Margin = new System.Windows.Forms.Padding(4);
            this.textConfigurationAQN.Name = "textConfigurationAQN";
            this.textConfigurationAQN.Size = new System.Drawing.Size(526, 27);
            this.textConfigurationAQN.TabIndex = 22;
            // 
            // labelProcessAQN
            // 
            this.labelProcessAQN.AutoSize = true;
            this.labelProcessAQN.Location = new System.Drawing.Point(5, 69);
            this.labelProcessAQN.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelProcessAQN.Name = "labelProcessAQN";
            this.labelProcessAQN.Size = new System.Drawing.Size(93, 17);
            this.labelProcessAQN.TabIndex = 19;
            this.labelProcessAQN.Text = "Process AQN";
            this.labelProcessAQN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textProcessAqn
            // 
            this.textProcessAqn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textProcessAqn.ColumnName = "ProcessAQN";
            this.textProcessAqn.ControlContextKey = "ProcessAQN";
            this.textProcessAqn.Location = new System.Drawing.Point(107, 67);
            this.textProcessAqn.Margin = new System.Windows.Forms.Padding(4);
            this.textProcessAqn.Name = "textProcessAqn";
            this.textProcessAqn.Required = true;
            this.textProcessAqn.Size = new System.Drawing.Size(603, 23);
            this.textProcessAqn.TabIndex = 20;
            // 
            // prmCheckboxAutoStartDetail
            // 
            this.prmCheckboxAutoStartDetail.AutoSize = true;
            this.prmCheckboxAutoStartDetail.ColumnName = "AutoStartDetail";
            this.prmCheckboxAutoStartDetail.ControlContextKey = "AutoStartDetail";
            this.prmCheckboxAutoStartDetail.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckboxAutoStartDetail.Location = new System.Drawing.Point(19, 75);
            this.prmCheckboxAutoStartDetail.Margin = new System.Windows.Forms.Padding(4);
            this.prmCheckboxAutoStartDetail.Name = "prmCheckboxAutoStartDetail";
            this.prmCheckboxAutoStartDetail.Size = new System.Drawing.Size(133, 21);
            this.prmCheckboxAutoStartDetail.TabIndex = 23;
            this.prmCheckboxAutoStartDetail.Text = "Auto Start Detail";
            this.prmCheckboxAutoStartDetail.UseVisualStyleBackColor = true;
            // 
            // _tabControl
            // 
            this._tabControl.AllowDragReorder = false;
            this._tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tabControl.Appearance = Crownwood.DotNetMagic.Controls.VisualAppearance.MultiDocument;
            this._tabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._tabControl.IDE2005HeaderBorder = true;
            this._tabControl.Location = new System.Drawing.Point(12, 198);
            this._tabControl.Margin = new System.Windows.Forms.Padding(4);
            this._tabControl.Name = "_tabControl";
            this._tabControl.OfficeDockSides = false;
            this._tabControl.SelectedIndex = 0;
            this._tabControl.ShowClose = false;
            this._tabControl.ShowDropSelect = false;
            this._tabControl.Size = new System.Drawing.Size(699, 180);
            this._tabControl.TabIndex = 24;
            this._tabControl.TabPages.AddRange(new Crownwood.DotNetMagic.Controls.TabPage[] {
            this._tabPageConfiguration,
            this._tabPageSecurity});
            this._tabControl.TextTips = true;
            // 
            // _tabPageConfiguration
            // 
            this._tabPageConfiguration.Controls.Add(this.textConfigurationAQN);
            this._tabPageConfiguration.Controls.Add(this.labelMaxConcurrency);
            this._tabPageConfiguration.Controls.Add(this.numMaxConcurrency);
            this._tabPageConfiguration.Controls.Add(this.labelConfigurationAQN);
            this._tabPageConfiguration.Controls.Add(this.prmCheckboxAutoStartDetail);
            this._tabPageConfiguration.InactiveBackColor = System.Drawing.Color.Empty;
            this._tabPageConfiguration.InactiveTextBackColor = System.Drawing.Color.Empty;
            this._tabPageConfiguration.InactiveTextColor = System.Drawing.Color.Empty;
            this._tabPageConfiguration.Location = new System.Drawing.Point(1, 24);
            this._tabPageConfiguration.Margin = new System.Windows.Forms.Padding(4);
            this._tabPageConfiguration.Name = "_tabPageConfiguration";
            this._tabPageConfiguration.SelectBackColor = System.Drawing.Color.Empty;
            this._tabPageConfiguration.SelectTextBackColor = System.Drawing.Color.Empty;
            this._tabPageConfiguration.SelectTextColor = System.Drawing.Color.Empty;
            this._tabPageConfiguration.Size = new System.Drawing.Size(697, 155);
            this._tabPageConfiguration.TabIndex = 4;
            this._tabPageConfiguration.Text = "Configuration";
            this._tabPageConfiguration.Title = "Configuration";
            this._tabPageConfiguration.ToolTip = "Contact Info";
            this._tabPageConfiguration.UseVisualStyleBackColor = false;
            // 
            // _tabPageSecurity
            // 
            this._tabPageSecurity.Controls.Add(this._securitySpread);
            this._tabPageSecurity.InactiveBackColor = System.Drawing.Color.Empty;
            this._tabPageSecurity.InactiveTextBackColor = System.Drawing.Color.Empty;
            this._tabPageSecurity.InactiveTextColor = System.Drawing.Color.Empty;
            this._tabPageSecurity.Location = new System.Drawing.Point(1, 24);
            this._tabPageSecurity.Margin = new System.Windows.Forms.Padding(4);
            this._tabPageSecurity.Name = "_tabPageSecurity";
            this._tabPageSecurity.SelectBackColor = System.Drawing.Color.Empty;
            this._tabPageSecurity.Selected = false;
            this._tabPageSecurity.SelectTextBackColor = System.Drawing.Color.Empty;
            this._tabPageSecurity.SelectTextColor = System.Drawing.Color.Empty;
            this._tabPageSecurity.Size = new System.Drawing.Size(697, 155);
            this._tabPageSecurity.TabIndex = 5;
            this._tabPageSecurity.Text = "Data Security";
            this._tabPageSecurity.Title = "Data Security";
            this._tabPageSecurity.ToolTip = "Data Security";
            this._tabPageSecurity.UseVisualStyleBackColor = false;
            // 
            // _securitySpread
            // 
            this._securitySpread.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._securitySpread.AutoScroll = true;
            this._securitySpread.DisplayOrderColumnName = null;
            this._securitySpread.EnableDelete = true;
            this._securitySpread.EnableNew = true;
            this._securitySpread.EntityObjectType = typeof(BusinessObject.SecurityUserGroup);
            this._securitySpread.IncludeHeader = true;
            this._securitySpread.Location = new System.Drawing.Point(8, 4);
            this._securitySpread.Margin = new System.Windows.Forms.Padding(4);
            this._securitySpread.Name = "_securitySpread";
            this._securitySpread.RelationColumnName = null;
            this._securitySpread.Size = new System.Drawing.Size(680, 147);
            this._securitySpread.TabIndex = 16;
            this._securitySpread.UserControlFQN = "cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.SecurityControl";
            this._securitySpread.UserControlType = typeof(SecurityControl);
            this._securitySpread.VaryRowBackgroundColorEvenRows = System.Drawing.SystemColors.InactiveCaption;
            this._securitySpread.VaryRowBackgroundColorOddRows = System.Drawing.SystemColors.Control;
            // 
            // ControlEditBatchProcessType
            // 
            this.Controls.Add(this._tabControl);
            this.Controls.Add(this.labelProcessAQN);
            this.Controls.Add(this.textProcessAqn);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlEditBatchProcessType";
            this.Size = new System.Drawing.Size(724, 388);
            this.Controls.SetChildIndex(this.buttonTranslate, 0);
            this.Controls.SetChildIndex(this.textProcessAqn, 0);
            this.Controls.SetChildIndex(this.labelProcessAQN, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this._tabControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxConcurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textConfigurationAQN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textProcessAqn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._tabControl)).EndInit();
            this._tabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._tabPageConfiguration)).EndInit();
            this._tabPageConfiguration.ResumeLayout(false);
            this._tabPageConfiguration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._tabPageSecurity)).EndInit();
            this._tabPageSecurity.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
