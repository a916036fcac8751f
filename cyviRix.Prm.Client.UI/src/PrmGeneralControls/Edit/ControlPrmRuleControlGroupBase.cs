/*
 * Edits a rule record whose fields are bound by column name to the data object, and previews the
 * chosen user-defined control group beneath them. InitDOControl attaches EO_Updated to the entity
 * object, then builds the preview only when UserDefinedControlGroupUid is set. Each build, on load
 * or after a change to that column or Name, replaces the group box's adapter with a new one bound
 * to the same data object. It then grows the box to fit the adapter and resizes this panel and its
 * parent form from the box size.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc;
using static Neo.Core.Util.ColumnChangeBroker;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class ControlPrmRuleControlGroupBase : PrmDOUserControl
    {
        /// <summary>
        /// Set once in the constructor and read only as lower bounds in
        /// ShowUserDefinedControlGroup.
        /// </summary>
        private int _iGroupBoxDefaultSizeWidth;
        private int _iGroupBoxDefaultSizeHeight;

        PrmLabel _labelName;
        PrmTextBox _textBoxName;
        PrmLabel _labelType;
        FindTextControl _findControlType;
        PrmLabel _labelControlGroup;
        FindTextControl _textControlGroup;
        PrmCheckBox _checkBoxInactive;

        /// <summary>
        /// Protected so derived panels can reach the AQN field, which is bound to the ActionAQN
        /// column.
        /// </summary>
        protected PrmLabel _labelAQN;
        protected PrmTextBox _textBoxAQN;

        /// <summary>
        /// Holds at most one adapter at a time, because ShowUserDefinedControlGroup clears it
        /// before each add.
        /// </summary>
        private PrmGroupBox groupBoxControlGroupPreview;
        public ControlPrmRuleControlGroupBase()
        {
            InitializeComponent();

            // The designer size is kept before any preview resizes the group box. It is the
            // minimum used below, so the box never shrinks under 620x16.
            this._iGroupBoxDefaultSizeWidth = this.groupBoxControlGroupPreview.Width;
            this._iGroupBoxDefaultSizeHeight = this.groupBoxControlGroupPreview.Height;
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            // Runs before anything below reads this.DataObject.
            base.InitDOControl(dataObject);

            // Edits to the entity object refresh the preview through EO_Updated. A separate
            // refresh happens here on first load.
            this.AttachEntityObjectUpdateEventHandler(this.DataObject.EO, new ColumnChangeHandler(this.EO_Updated));

            // With no control group chosen, the preview box stays hidden.
            if (this.DataObject.GetProperty("UserDefinedControlGroupUid") != null)
            {
                this.ShowUserDefinedControlGroup();
            }
            else
            {
                this.groupBoxControlGroupPreview.Visible = false;
            }
        }

        private void ShowUserDefinedControlGroup()
        {
            // Drops the previous adapter so a rebuild does not stack a second preview.
            if (this.groupBoxControlGroupPreview.Controls.Count > 0)
            {
                this.groupBoxControlGroupPreview.Focus();
                this.groupBoxControlGroupPreview.Controls.Clear();
            }

            ControlUserDefinedControlGroupAdapter control = new ControlUserDefinedControlGroupAdapter();
            // The 8,18 offset is what the +20 width and +40 height below make room for: 8 left and
            // 12 right, 18 top and 22 bottom.
            control.Location = new Point(8, 18);
            control.InitDOControl(this.DataObject);

            // The adapter's size is read only after InitDOControl. For example, a 500-wide adapter
            // gives 520, which is below 620, so the box stays 620 wide. A 700-wide adapter gives
            // 720.
            int iGroupBoxSizeWidth = Math.Max((control.Size.Width + 20), this._iGroupBoxDefaultSizeWidth);
            int iGroupBoxSizeHeight = Math.Max((control.Size.Height + 40), this._iGroupBoxDefaultSizeHeight);

            this.groupBoxControlGroupPreview.Size = new Size(iGroupBoxSizeWidth, iGroupBoxSizeHeight);
            this.groupBoxControlGroupPreview.Controls.Add(control);
            // This is true here, since one adapter was just added.
            this.groupBoxControlGroupPreview.Visible = this.groupBoxControlGroupPreview.Controls.Count > 0;

            // The panel height is the box top (107) plus the box height plus a 20 margin.
            this.Size = new Size(iGroupBoxSizeWidth + 20, this.groupBoxControlGroupPreview.Location.Y + iGroupBoxSizeHeight + 20);
            // The window is kept 20 wider and 80 taller than the panel.
            this.ParentForm.Size = new Size(this.Size.Width + 20, this.Size.Height + 80);
        }

        /// <summary>
        /// Attached in InitDOControl and receives column changes from the entity object.
        /// </summary>
        private void EO_Updated(object sender, DataColumnChangeEventArgs e)
        {
            // A change to either column rebuilds the whole preview.
            if (e.Column.ColumnName == "UserDefinedControlGroupUid" || e.Column.ColumnName == "Name")
            {
                this.ShowUserDefinedControlGroup();
            }
        }

        /// <summary>
        /// Always true, matching the panel and parent form resizing done in
        /// ShowUserDefinedControlGroup.
        /// </summary>
        public override bool IsFormResizable
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Disposing components also releases the group box, which was created with that container.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            this._labelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textBoxName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findControlType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelControlGroup = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textControlGroup = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelAQN = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textBoxAQN = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._checkBoxInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.groupBoxControlGroupPreview = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findControlType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxAQN)).BeginInit();
            this.SuspendLayout();
            // 
            // _labelName
            // 
            this._labelName.AutoSize = true;
            this._labelName.Location = new System.Drawing.Point(4, 3);
            this._labelName.Name = "_labelName";
            this._labelName.Size = new System.Drawing.Size(35, 13);
            this._labelName.TabIndex = 2;
            this._labelName.Text = "Name";
            this._labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textBoxName
            // 
            this._textBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxName.ColumnName = "Name";
            this._textBoxName.ControlContextKey = "Name";
            this._textBoxName.Label = this._labelName;
            this._textBoxName.Location = new System.Drawing.Point(107, 3);
            this._textBoxName.Mask = null;
            this._textBoxName.Name = "_textBoxName";
            this._textBoxName.OnEnterValue = null;
            this._textBoxName.Required = true;
            this._textBoxName.SaveWhenModified = true;
            this._textBoxName.Size = new System.Drawing.Size(520, 20);
            this._textBoxName.TabIndex = 3;
            // 
            // _labelType
            // 
            this._labelType.AutoSize = true;
            this._labelType.Location = new System.Drawing.Point(4, 29);
            this._labelType.Name = "_labelType";
            this._labelType.Size = new System.Drawing.Size(31, 13);
            this._labelType.TabIndex = 4;
            this._labelType.Text = "Type";
            this._labelType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findControlType
            // 
            this._findControlType.BackColor = System.Drawing.SystemColors.Control;
            this._findControlType.ColumnName = "PrmRuleLevelUid";
            this._findControlType.ControlContextKey = "PrmRuleLevelUid";
            this._findControlType.DisplayOrderColumn = null;
            this._findControlType.FindTableName = "ListPrmRuleLevel";
            this._findControlType.Label = this._labelType;
            this._findControlType.Location = new System.Drawing.Point(107, 29);
            this._findControlType.Name = "_findControlType";
            this._findControlType.NameColumnName = "PrmRuleLevel.Name";
            this._findControlType.Size = new System.Drawing.Size(287, 20);
            this._findControlType.TabIndex = 5;
            this._findControlType.ToolTipText = "";
            // 
            // _labelControlGroup
            // 
            this._labelControlGroup.AutoSize = true;
            this._labelControlGroup.Location = new System.Drawing.Point(4, 81);
            this._labelControlGroup.Name = "_labelControlGroup";
            this._labelControlGroup.Size = new System.Drawing.Size(72, 13);
            this._labelControlGroup.TabIndex = 6;
            this._labelControlGroup.Text = "Control Group";
            this._labelControlGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textControlGroup
            // 
            this._textControlGroup.BackColor = System.Drawing.SystemColors.Control;
            this._textControlGroup.ColumnName = "UserDefinedControlGroupUid";
            this._textControlGroup.ControlContextKey = "UserDefinedControlGroupUid";
            this._textControlGroup.DisplayOrderColumn = null;
            this._textControlGroup.FindTableName = "ListUserDefinedControlGroup";
            this._textControlGroup.Label = this._labelControlGroup;
            this._textControlGroup.Location = new System.Drawing.Point(107, 81);
            this._textControlGroup.Name = "_textControlGroup";
            this._textControlGroup.SaveWhenModified = true;
            this._textControlGroup.Size = new System.Drawing.Size(287, 20);
            this._textControlGroup.TabIndex = 7;
            this._textControlGroup.ToolTipText = "";
            // 
            // _labelAQN
            // 
            this._labelAQN.AutoSize = true;
            this._labelAQN.Location = new System.Drawing.Point(4, 55);
            this._labelAQN.Name = "_labelAQN";
            this._labelAQN.Size = new System.Drawing.Size(30, 13);
            this._labelAQN.TabIndex = 8;
            this._labelAQN.Text = "AQN";
            this._labelAQN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textBoxAQN
            // 
            this._textBoxAQN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxAQN.ColumnName = "ActionAQN";
            this._textBoxAQN.Label = this._labelAQN;
            this._textBoxAQN.Location = new System.Drawing.Point(107, 55);
            this._textBoxAQN.Mask = null;
            this._textBoxAQN.Name = "_textBoxAQN";
            this._textBoxAQN.OnEnterValue = null;
            this._textBoxAQN.Required = true;
            this._textBoxAQN.Size = new System.Drawing.Size(520, 20);
            this._textBoxAQN.TabIndex = 9;
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.AutoSize = true;
            this._checkBoxInactive.ColumnName = "Inactive";
            this._checkBoxInactive.ControlContextKey = "Inactive";
            this._checkBoxInactive.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._checkBoxInactive.Location = new System.Drawing.Point(463, 83);
            this._checkBoxInactive.Name = "_checkBoxInactive";
            this._checkBoxInactive.Size = new System.Drawing.Size(64, 17);
            this._checkBoxInactive.TabIndex = 10;
            this._checkBoxInactive.Text = "Inactive";
            this._checkBoxInactive.UseVisualStyleBackColor = true;
            // 
            // groupBoxControlGroupPreview
            // 
            this.groupBoxControlGroupPreview.Location = new System.Drawing.Point(7, 107);
            this.groupBoxControlGroupPreview.Name = "groupBoxControlGroupPreview";
            this.groupBoxControlGroupPreview.Size = new System.Drawing.Size(620, 16);
            this.groupBoxControlGroupPreview.TabIndex = 11;
            this.groupBoxControlGroupPreview.TabStop = false;
            this.groupBoxControlGroupPreview.Text = "Control Group Preview";
            // 
            // ControlPrmRuleControlGroupBase
            // 
            this.Controls.Add(this.groupBoxControlGroupPreview);
            this.Controls.Add(this._checkBoxInactive);
            this.Controls.Add(this._labelAQN);
            this.Controls.Add(this._textBoxAQN);
            this.Controls.Add(this._labelControlGroup);
            this.Controls.Add(this._textControlGroup);
            this.Controls.Add(this._labelType);
            this.Controls.Add(this._findControlType);
            this.Controls.Add(this._labelName);
            this.Controls.Add(this._textBoxName);
            this.Name = "ControlPrmRuleControlGroupBase";
            this.Size = new System.Drawing.Size(633, 127);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findControlType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxAQN)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
