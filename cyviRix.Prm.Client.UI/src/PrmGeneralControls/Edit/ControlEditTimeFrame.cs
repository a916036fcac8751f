/*
 * Edits a time-frame list entry on top of the generic list editor. LoadData copies the bound
 * ListTimeFrame's related-date flag, direction flag and time unit into radio buttons and a combo
 * box, and SaveData writes them back before the base save runs. Event handlers keep the widgets
 * consistent: choosing Birth forces Increase, a "Date" unit locks direction, related date and
 * default value, and an underscore in the inherited name box locks the default value at "0".
 * Setting a widget in code fires these same handlers, so the order of assignments in LoadData
 * matters.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using System.ComponentModel;
using cyviRix.Prm.Client.UI.BaseControls;
using System.Drawing;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Edit panel for a ListTimeFrame.
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(false)]
	public class ControlEditTimeFrame:cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlGenericList
	{
        /// <summary>
        /// Owns the two group boxes, which are constructed with this container, and is disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Neither LoadData nor SaveData touches this box; InitializeComponent gives it the column
        /// name "DefaultValue", and it accepts only numeric keys.
        /// </summary>
        private PrmTextBox textBoxDefaultValue;
        private PrmLabel labelDefaultValue;
        private PrmComboBox comboBoxTimeUnit;
        private PrmLabel labelTimeUnit;
        private PrmGroupBox groupBoxDirection;
        private PrmRadioButton radioButtonIncrease;
        private PrmRadioButton radioButtonDecrease;
        private PrmGroupBox groupBoxRelatedDate;
        private PrmRadioButton radioButtonBirth;
        private PrmRadioButton radioButtonEventDate;
        #region Constructor


        public ControlEditTimeFrame()
            : base()
        {
            // Must run after the base constructor, because it repositions inherited controls such
            // as _textBoxName and hooks their events.
            InitializeComponent();

        }

        #endregion Constructor

        #region method

        /// <summary>
        /// LoadData
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            // Expects the bound object to be a ListTimeFrame; any other type gives null and the
            // next line throws.
            ListTimeFrame data = DataObject.EO as ListTimeFrame;
            // Assigning Checked raises radioButtonBirth_CheckedChanged, which enables or disables
            // the direction group to match the stored flag.
            this.radioButtonBirth.Checked = data.UseBirthDate;
            this.radioButtonEventDate.Checked = !data.UseBirthDate;
            // Set after the related date: checking Birth above forces Increase through its
            // handler, so these lines restore the stored direction.
            this.radioButtonIncrease.Checked = data.AddToDate;
            this.radioButtonDecrease.Checked = !data.AddToDate;
            // Items hold the enum names as strings, so the unit's name selects the matching entry.
            this.comboBoxTimeUnit.SelectedItem = data.TimespanUnitType.ToString();

            // default time frame cannot be deleted
            if (data.TimeFrameUid == SystemGuid.TimeFrame_Clear ||
                data.TimeFrameUid == SystemGuid.TimeFrame_Birth || 
                data.TimeFrameUid == SystemGuid.TimeFrame_Calendar)
            {
                // Disabling the whole control makes every field, inherited ones included,
                // read-only for the built-in frames.
                this.Enabled = false;
            }
        }

        /// <summary>
        ///  save data
        /// </summary>
        /// <param name="bBypassRequiredCheck"></param>
        /// <returns></returns>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            ListTimeFrame data = DataObject.EO as ListTimeFrame;
            data.UseBirthDate = this.radioButtonBirth.Checked;
            // Only one flag is stored, so Decrease is saved as AddToDate false.
            data.AddToDate = this.radioButtonIncrease.Checked;
            // Cases must match the combo items lowercased. If nothing is selected no case matches
            // and the stored unit is left as it was.
            switch (comboBoxTimeUnit.Text.ToLower())
            {
                case "none":
                    data.TimespanUnitType = ListTimeFrame.TimespanUnitTypes.None;
                    break;
                case "day":
                    data.TimespanUnitType = ListTimeFrame.TimespanUnitTypes.Day;
                    break;
                case "week":
                    data.TimespanUnitType = ListTimeFrame.TimespanUnitTypes.Week;
                    break;
                case "month":
                    data.TimespanUnitType = ListTimeFrame.TimespanUnitTypes.Month;
                    break;
                case "year":
                    data.TimespanUnitType = ListTimeFrame.TimespanUnitTypes.Year;
                    break;
                case "date":
                    data.TimespanUnitType = ListTimeFrame.TimespanUnitTypes.Date;
                    break;
                case "text":
                    data.TimespanUnitType = ListTimeFrame.TimespanUnitTypes.Text;
                    break;

            }


            // Base save runs after the time-frame fields are written, and its return value becomes
            // this method's result.
            return base.SaveData(bBypassRequiredCheck);
        }

        #endregion method

        #region event handling

        /// <summary>
        /// numbers can only be input
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void numbersOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as backspace (code below 32) pass through so the field stays
            // editable; only printable keys that are not numeric are swallowed.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar >= 32)
            {
                // Marking the key handled stops the character from reaching the text box.
                e.Handled = true;
            }
        }

        private void textBoxName_TextChanged(object sender, EventArgs e)
        {
            // A name containing an underscore locks the default value at "0".
            if (this._textBoxName.Text.IndexOf("_") >= 0)
            {
                // These stay disabled until the name loses its underscore, when the else branch
                // re-enables them.
                labelDefaultValue.Enabled = false;
                textBoxDefaultValue.Enabled = false;
                textBoxDefaultValue.SetText("0", true);
            }
            else
            {
                labelDefaultValue.Enabled = true;
                textBoxDefaultValue.Enabled = true;
            }
        }
        private void radioButtonBirth_CheckedChanged(object sender, EventArgs e)
        {
            // Direction is editable only while Event is the related date. For example, checking
            // Birth disables the group and sets Increase, and checking Event again re-enables it
            // while leaving Increase selected.
            this.groupBoxDirection.Enabled = !radioButtonBirth.Checked;
            if (radioButtonBirth.Checked)
            {
                // Counting from birth only moves forward, so direction is forced to Increase and
                // its group is disabled.
                this.radioButtonIncrease.Checked = true;
            }
        }

        private void comboBoxTimeUnit_SelectedValueChanged(object sender, EventArgs e)
        {
            // choose date must be Clinically effective date
            if (comboBoxTimeUnit.Text.ToLower() == "date")
            {
                // Picking "Date" disables direction, related date and the default value and sets
                // the default to "0". Picking "Week" afterwards re-enables related date, and
                // re-enables direction only if Birth is unchecked.
                this.groupBoxDirection.Enabled = false;
                this.groupBoxRelatedDate.Enabled = false;
                this.labelDefaultValue.Enabled = false;
                this.textBoxDefaultValue.Enabled = false;
                textBoxDefaultValue.SetText("0", true);
            }
            else
            {
                this.groupBoxRelatedDate.Enabled = true;
                // Re-enabling follows the same rules as the Birth and name handlers so the three
                // stay in agreement.
                this.groupBoxDirection.Enabled = !radioButtonBirth.Checked;
                this.labelDefaultValue.Enabled = _textBoxName.Text.IndexOf("_") == -1;
                this.textBoxDefaultValue.Enabled = _textBoxName.Text.IndexOf("_") == -1;
            }

        }
        #endregion event handling

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Disposing the container also disposes the group boxes registered with it, and
                // then the base control is disposed.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Designer setup positions the inherited fields, wires the name, key-press, Birth and
        /// time-unit handlers, and adds the new controls. Decrease and Event start checked, so a
        /// control that has not loaded data shows Event and Decrease. Each SetChildIndex call with
        /// index 0 moves that control to the front of the z-order, so the last one called,
        /// textBoxDefaultValue, ends up on top.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textBoxDefaultValue = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelDefaultValue = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.comboBoxTimeUnit = new cyviRix.Prm.Client.UI.BaseControls.PrmComboBox();
            this.labelTimeUnit = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.groupBoxDirection = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.radioButtonIncrease = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioButtonDecrease = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.groupBoxRelatedDate = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.radioButtonBirth = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioButtonEventDate = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDefaultValue)).BeginInit();
            this.groupBoxDirection.SuspendLayout();
            this.groupBoxRelatedDate.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxName
            // 
            this._textBoxName.Location = new System.Drawing.Point(40, 26);
            this._textBoxName.Margin = new System.Windows.Forms.Padding(2);
            this._textBoxName.Size = new System.Drawing.Size(256, 16);
            this._textBoxName.TextBoxChanged += new System.EventHandler(this.textBoxName_TextChanged);
            // 
            // labelName
            // 
            this._labelName.Location = new System.Drawing.Point(3, 26);
            this._labelName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            // 
            // textExternalID
            // 
            this._textExternalID.Location = new System.Drawing.Point(40, 3);
            this._textExternalID.Margin = new System.Windows.Forms.Padding(2);
            this._textExternalID.Size = new System.Drawing.Size(68, 18);
            // 
            // labelID
            // 
            this._labelID.Location = new System.Drawing.Point(3, 3);
            this._labelID.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            // 
            // checkBoxInactive
            // 
            this._checkBoxInactive.Location = new System.Drawing.Point(4, 235);
            this._checkBoxInactive.Margin = new System.Windows.Forms.Padding(2);
            // 
            // textBoxNotes
            // 
            this._textBoxNotes.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._textBoxNotes.Location = new System.Drawing.Point(40, 49);
            this._textBoxNotes.Margin = new System.Windows.Forms.Padding(2);
            this._textBoxNotes.Size = new System.Drawing.Size(256, 44);
            // 
            // labelNotes
            // 
            this._labelNotes.Location = new System.Drawing.Point(3, 49);
            this._labelNotes.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(84, 235);
            this.checkUserDefined.Margin = new System.Windows.Forms.Padding(2);
            // 
            // buttonTranslate
            // 
            this.buttonTranslate.Location = new System.Drawing.Point(226, 26);
            this.buttonTranslate.Margin = new System.Windows.Forms.Padding(2);
            this.buttonTranslate.Size = new System.Drawing.Size(20, 18);
            // 
            // textBoxDefaultValue
            // 
            this.textBoxDefaultValue.ColumnName = "DefaultValue";
            this.textBoxDefaultValue.ControlContextKey = "DefaultValue";
            this.textBoxDefaultValue.Location = new System.Drawing.Point(81, 103);
            this.textBoxDefaultValue.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxDefaultValue.Name = "textBoxDefaultValue";
            this.textBoxDefaultValue.Size = new System.Drawing.Size(52, 18);
            this.textBoxDefaultValue.TabIndex = 19;
            this.textBoxDefaultValue.TextBoxKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numbersOnly_KeyPress);
            // 
            // labelDefaultValue
            // 
            this.labelDefaultValue.AutoSize = true;
            this.labelDefaultValue.Location = new System.Drawing.Point(3, 104);
            this.labelDefaultValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDefaultValue.Name = "labelDefaultValue";
            this.labelDefaultValue.Size = new System.Drawing.Size(70, 13);
            this.labelDefaultValue.TabIndex = 18;
            this.labelDefaultValue.Text = "Default value";
            this.labelDefaultValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxTimeUnit
            // 
            this.comboBoxTimeUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTimeUnit.FormattingEnabled = true;
            this.comboBoxTimeUnit.Items.AddRange(new object[] { "None", "Day", "Week", "Month", "Year", "Date", "Text" });
            this.comboBoxTimeUnit.Label = null;
            this.comboBoxTimeUnit.Location = new System.Drawing.Point(68, 203);
            this.comboBoxTimeUnit.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxTimeUnit.Name = "comboBoxTimeUnit";
            this.comboBoxTimeUnit.Size = new System.Drawing.Size(84, 21);
            this.comboBoxTimeUnit.TabIndex = 17;
            this.comboBoxTimeUnit.SelectedValueChanged += new System.EventHandler(this.comboBoxTimeUnit_SelectedValueChanged);
            // 
            // labelTimeUnit
            // 
            this.labelTimeUnit.AutoSize = true;
            this.labelTimeUnit.Location = new System.Drawing.Point(3, 205);
            this.labelTimeUnit.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelTimeUnit.Name = "labelTimeUnit";
            this.labelTimeUnit.Size = new System.Drawing.Size(50, 13);
            this.labelTimeUnit.TabIndex = 16;
            this.labelTimeUnit.Text = "Time unit";
            this.labelTimeUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxDirection
            // 
            this.groupBoxDirection.Controls.Add(this.radioButtonIncrease);
            this.groupBoxDirection.Controls.Add(this.radioButtonDecrease);
            this.groupBoxDirection.Location = new System.Drawing.Point(164, 127);
            this.groupBoxDirection.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxDirection.Name = "groupBoxDirection";
            this.groupBoxDirection.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxDirection.Size = new System.Drawing.Size(124, 67);
            this.groupBoxDirection.TabIndex = 15;
            this.groupBoxDirection.TabStop = false;
            this.groupBoxDirection.Text = " Date Direction ";
            // 
            // radioButtonIncrease
            // 
            this.radioButtonIncrease.Actions = null;
            this.radioButtonIncrease.AutoSize = true;
            this.radioButtonIncrease.AutoUseParentDataObject = false;
            this.radioButtonIncrease.Location = new System.Drawing.Point(16, 43);
            this.radioButtonIncrease.Margin = new System.Windows.Forms.Padding(2);
            this.radioButtonIncrease.Name = "radioButtonIncrease";
            this.radioButtonIncrease.Size = new System.Drawing.Size(72, 18);
            this.radioButtonIncrease.TabIndex = 1;
            this.radioButtonIncrease.TabStop = true;
            this.radioButtonIncrease.Text = "Increase";
            this.radioButtonIncrease.UseVisualStyleBackColor = true;
            // 
            // radioButtonDecrease
            // 
            this.radioButtonDecrease.Actions = null;
            this.radioButtonDecrease.AutoSize = true;
            this.radioButtonDecrease.AutoUseParentDataObject = false;
            this.radioButtonDecrease.Checked = true;
            this.radioButtonDecrease.Location = new System.Drawing.Point(16, 21);
            this.radioButtonDecrease.Margin = new System.Windows.Forms.Padding(2);
            this.radioButtonDecrease.Name = "radioButtonDecrease";
            this.radioButtonDecrease.Size = new System.Drawing.Size(77, 18);
            this.radioButtonDecrease.TabIndex = 0;
            this.radioButtonDecrease.TabStop = true;
            this.radioButtonDecrease.Text = "Decrease";
            this.radioButtonDecrease.UseVisualStyleBackColor = true;
            // 
            // groupBoxRelatedDate
            // 
            this.groupBoxRelatedDate.Controls.Add(this.radioButtonBirth);
            this.groupBoxRelatedDate.Controls.Add(this.radioButtonEventDate);
            this.groupBoxRelatedDate.Location = new System.Drawing.Point(10, 127);
            this.groupBoxRelatedDate.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxRelatedDate.Name = "groupBoxRelatedDate";
            this.groupBoxRelatedDate.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxRelatedDate.Size = new System.Drawing.Size(124, 67);
            this.groupBoxRelatedDate.TabIndex = 14;
            this.groupBoxRelatedDate.TabStop = false;
            this.groupBoxRelatedDate.Text = " Related Date ";
            // 
            // radioButtonBirth
            // 
            this.radioButtonBirth.Actions = null;
            this.radioButtonBirth.AutoSize = true;
            this.radioButtonBirth.AutoUseParentDataObject = false;
            this.radioButtonBirth.Location = new System.Drawing.Point(16, 43);
            this.radioButtonBirth.Margin = new System.Windows.Forms.Padding(2);
            this.radioButtonBirth.Name = "radioButtonBirth";
            this.radioButtonBirth.Size = new System.Drawing.Size(52, 18);
            this.radioButtonBirth.TabIndex = 1;
            this.radioButtonBirth.Text = "Birth";
            this.radioButtonBirth.UseVisualStyleBackColor = true;
            this.radioButtonBirth.CheckedChanged += new System.EventHandler(this.radioButtonBirth_CheckedChanged);
            // 
            // radioButtonEventDate
            // 
            this.radioButtonEventDate.Actions = null;
            this.radioButtonEventDate.AutoSize = true;
            this.radioButtonEventDate.AutoUseParentDataObject = false;
            this.radioButtonEventDate.Checked = true;
            this.radioButtonEventDate.Location = new System.Drawing.Point(16, 21);
            this.radioButtonEventDate.Margin = new System.Windows.Forms.Padding(2);
            this.radioButtonEventDate.Name = "radioButtonEventDate";
            this.radioButtonEventDate.Size = new System.Drawing.Size(86, 18);
            this.radioButtonEventDate.TabIndex = 0;
            this.radioButtonEventDate.TabStop = true;
            this.radioButtonEventDate.Text = "Event (visit)";
            this.radioButtonEventDate.UseVisualStyleBackColor = true;
            // 
            // ControlEditTimeFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.textBoxDefaultValue);
            this.Controls.Add(this.labelDefaultValue);
            this.Controls.Add(this.comboBoxTimeUnit);
            this.Controls.Add(this.labelTimeUnit);
            this.Controls.Add(this.groupBoxDirection);
            this.Controls.Add(this.groupBoxRelatedDate);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ControlEditTimeFrame";
            this.Size = new System.Drawing.Size(300, 259);
            this.Controls.SetChildIndex(this.buttonTranslate, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.groupBoxRelatedDate, 0);
            this.Controls.SetChildIndex(this.groupBoxDirection, 0);
            this.Controls.SetChildIndex(this.labelTimeUnit, 0);
            this.Controls.SetChildIndex(this.comboBoxTimeUnit, 0);
            this.Controls.SetChildIndex(this.labelDefaultValue, 0);
            this.Controls.SetChildIndex(this.textBoxDefaultValue, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDefaultValue)).EndInit();
            this.groupBoxDirection.ResumeLayout(false);
            this.groupBoxDirection.PerformLayout();
            this.groupBoxRelatedDate.ResumeLayout(false);
            this.groupBoxRelatedDate.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
