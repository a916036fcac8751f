/*
 * Edits a ListDesktopControl record by extending the generic list editor with an
 * assembly-qualified-name box and a minimum refresh interval. Both are bound through their column
 * names. The refresh interval has no column binding. LoadData and SaveData map it by hand between
 * the record's RefreshInterval and two radio buttons, where 0 means auto refresh is off.
 */
using System;

using System.Windows.Forms;

using Neo.Core;

using cyviRix.Framework.Context;
using cyviRix.Framework.Util;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;

namespace cyviRix.Prm.Client.UI.Desktop
{
    public class ControlEditDesktopControl : ControlGenericList
    {
        private System.ComponentModel.IContainer components;
        private PrmLabel labelAQN;
        private PrmTextBox textAQN;
        private PrmRadioButton radioNoRefresh;
        private PrmRadioButton radioRefresh;
        private PrmNumericUpDown numRefreshInterval;
        private PrmLabel labelSeconds;
        private PrmLabel labelMinRefreshInterval;
        private PrmNumericUpDown numMinRefreshInterval;

        public ControlEditDesktopControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A RefreshInterval of 0 selects "Disable Auto Refresh". Any other value selects "Refresh
        /// every" and shows the value, so 60 shows 60 seconds.
        /// </summary>
        public override void LoadData()
        {
            ListDesktopControl listDesktopControl = (ListDesktopControl)DataObject.GO;

            if (listDesktopControl.RefreshInterval == 0)
            {
                radioNoRefresh.Checked = true;
            }
            else
            {
                radioRefresh.Checked = true;
                numRefreshInterval.SetValue(listDesktopControl.RefreshInterval, false);
            }

            base.LoadData();

        }

        /// <summary>
        /// The interval is written to the record before base.SaveData, so the base save stores it.
        /// With refresh disabled it becomes 0 whatever the box shows; otherwise the box's decimal
        /// value, at most 10000, is cast to int.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            ListDesktopControl listDesktopControl = (ListDesktopControl)DataObject.GO;

            if (radioNoRefresh.Checked)
            {
                listDesktopControl.RefreshInterval = 0;
            }
            else
            {
                listDesktopControl.RefreshInterval = (int)numRefreshInterval.Value;
            }

            return base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>
        /// Both radio buttons share this handler, so the interval box is editable only while
        /// "Refresh every" is checked.
        /// </summary>
        private void radioRefresh_CheckedChanged(object sender, EventArgs e)
        {
            numRefreshInterval.Enabled = radioRefresh.Checked;
        }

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
            this.labelAQN = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textAQN = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.radioNoRefresh = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioRefresh = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.numRefreshInterval = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.labelSeconds = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelMinRefreshInterval = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.numMinRefreshInterval = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAQN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRefreshInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMinRefreshInterval)).BeginInit();
            this.SuspendLayout();
            // 
            // _textBoxName
            // 
            this._textBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this._textBoxName.Size = new System.Drawing.Size(353, 20);

            this._checkBoxInactive.Location = new System.Drawing.Point(4, 275);

            this._textBoxNotes.Location = new System.Drawing.Point(44, 133);
            this._textBoxNotes.Size = new System.Drawing.Size(379, 134);
            this._labelNotes.Location = new System.Drawing.Point(4, 133);

            this.checkUserDefined.Location = new System.Drawing.Point(112, 275);

            // 
            // labelAQN
            // 
            this.labelAQN.AutoSize = true;
            this.labelAQN.Location = new System.Drawing.Point(4, 57);
            this.labelAQN.Name = "labelAQN";
            this.labelAQN.Size = new System.Drawing.Size(38, 17);
            this.labelAQN.TabIndex = 14;
            this.labelAQN.Text = "AQN";
            this.labelAQN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textAQN
            // 
            this.textAQN.ColumnName = "AssemblyQualifiedName";
            this.textAQN.ControlContextKey = "AssemblyQualifiedName";
            this.textAQN.Label = this.labelAQN;
            this.textAQN.Location = new System.Drawing.Point(55, 57);
            this.textAQN.Name = "textAQN";
            this.textAQN.Required = true;
            this.textAQN.Size = new System.Drawing.Size(351, 20);
            this.textAQN.TabIndex = 15;
            // 
            // radioNoRefresh
            // 
            this.radioNoRefresh.AutoSize = true;
            this.radioNoRefresh.AutoUseParentDataObject = false;
            this.radioNoRefresh.ColumnName = null;
            this.radioNoRefresh.ColumnValue = null;
            this.radioNoRefresh.ControlContextKey = null;
            this.radioNoRefresh.Location = new System.Drawing.Point(6, 83);
            this.radioNoRefresh.Name = "radioNoRefresh";
            this.radioNoRefresh.Size = new System.Drawing.Size(166, 22);
            this.radioNoRefresh.TabIndex = 16;
            this.radioNoRefresh.Text = "Disable Auto Refresh";
            this.radioNoRefresh.UseVisualStyleBackColor = true;
            this.radioNoRefresh.CheckedChanged += new System.EventHandler(this.radioRefresh_CheckedChanged);
            // 
            // radioRefresh
            // 
            this.radioRefresh.AutoSize = true;
            this.radioRefresh.AutoUseParentDataObject = false;
            this.radioRefresh.Checked = true;
            this.radioRefresh.ColumnName = null;
            this.radioRefresh.ColumnValue = null;
            this.radioRefresh.ControlContextKey = null;
            this.radioRefresh.Location = new System.Drawing.Point(173, 83);
            this.radioRefresh.Name = "radioRefresh";
            this.radioRefresh.Size = new System.Drawing.Size(121, 22);
            this.radioRefresh.TabIndex = 17;
            this.radioRefresh.TabStop = true;
            this.radioRefresh.Text = "Refresh every";
            this.radioRefresh.UseVisualStyleBackColor = true;
            this.radioRefresh.CheckedChanged += new System.EventHandler(this.radioRefresh_CheckedChanged);
            // 
            // numRefreshInterval
            // 
            this.numRefreshInterval.ColumnName = null;
            this.numRefreshInterval.ControlContextKey = null;
            this.numRefreshInterval.Location = new System.Drawing.Point(290, 83);
            this.numRefreshInterval.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numRefreshInterval.Name = "numRefreshInterval";
            this.numRefreshInterval.Size = new System.Drawing.Size(47, 22);
            this.numRefreshInterval.TabIndex = 18;
            this.numRefreshInterval.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labelSeconds
            // 
            this.labelSeconds.AutoSize = true;
            this.labelSeconds.Location = new System.Drawing.Point(343, 85);
            this.labelSeconds.Name = "labelSeconds";
            this.labelSeconds.Size = new System.Drawing.Size(78, 17);
            this.labelSeconds.TabIndex = 19;
            this.labelSeconds.Text = "seconds(s)";
            this.labelSeconds.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelMinRefreshInterval
            // 
            this.labelMinRefreshInterval.AutoSize = true;
            this.labelMinRefreshInterval.Location = new System.Drawing.Point(4, 109);
            this.labelMinRefreshInterval.Name = "labelMinRefreshInterval";
            this.labelMinRefreshInterval.Size = new System.Drawing.Size(167, 17);
            this.labelMinRefreshInterval.TabIndex = 20;
            this.labelMinRefreshInterval.Text = "Minimum Refresh Interval";
            this.labelMinRefreshInterval.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numMinRefreshInterval
            // 
            this.numMinRefreshInterval.ColumnName = "MinRefreshInterval";
            this.numMinRefreshInterval.ControlContextKey = "MinRefreshInterval";
            this.numMinRefreshInterval.Label = this.labelMinRefreshInterval;
            this.numMinRefreshInterval.Location = new System.Drawing.Point(175, 107);
            this.numMinRefreshInterval.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numMinRefreshInterval.Name = "numMinRefreshInterval";
            this.numMinRefreshInterval.Size = new System.Drawing.Size(47, 22);
            this.numMinRefreshInterval.TabIndex = 21;
            this.numMinRefreshInterval.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // ControlEditDesktopControl
            // 
            this.Controls.Add(this.numMinRefreshInterval);
            this.Controls.Add(this.labelMinRefreshInterval);
            this.Controls.Add(this.labelSeconds);
            this.Controls.Add(this.numRefreshInterval);
            this.Controls.Add(this.radioRefresh);
            this.Controls.Add(this.textAQN);
            this.Controls.Add(this.labelAQN);
            this.Controls.Add(this.radioNoRefresh);
            this.Name = "ControlEditDesktopControl";
            this.Size = new System.Drawing.Size(427, 299);
            this.Controls.SetChildIndex(this.radioNoRefresh, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this.labelAQN, 0);
            this.Controls.SetChildIndex(this.textAQN, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.radioRefresh, 0);
            this.Controls.SetChildIndex(this.numRefreshInterval, 0);
            this.Controls.SetChildIndex(this.labelSeconds, 0);
            this.Controls.SetChildIndex(this.labelMinRefreshInterval, 0);
            this.Controls.SetChildIndex(this.numMinRefreshInterval, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAQN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRefreshInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMinRefreshInterval)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
