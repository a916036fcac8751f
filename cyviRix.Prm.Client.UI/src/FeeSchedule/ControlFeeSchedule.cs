/*
 * A fee schedule editor panel, built on the generic list control, that adds an RVU schedule
 * lookup, an insurance percent box and three option checkboxes. InitDOControl takes the
 * FeeSchedule from the bound data object and decides whether the amount-allowed controls are
 * shown. Those added fields edit one FeeSchedulePeriod at a time, not the schedule itself.
 * LoadFeeSchedulePeriod writes the panel into the current period before showing the next one, and
 * SaveData writes back once more before the base save. The _feeSchedulePeriod field is the state
 * that links these steps.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.Data;

#endregion

namespace cyviRix.Prm.Client.UI.FeeSchedule
{
    /// <summary>
    /// Summary description for ControlFeeSchedule.
    /// </summary>
    public class ControlFeeSchedule : ControlGenericList
    {
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelRVUSchedule;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findTextRVUSchedule;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelInsurancePercent;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxInsurancePercent;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PrmCheckBox _checkboxAutoPopulate;
        private PrmCheckBox _checkboxAutoUpdate;
        private PrmCheckBox _checkBoxAutoWriteoff;

        /// <summary>
        /// Set in InitDOControl from the data object's GO. InitScheduleType reads it.
        /// </summary>
        cyviRix.Prm.BusinessObject.FeeSchedule _feeSchedule;
        /// <summary>
        /// The period currently shown in the panel. It stays null until LoadFeeSchedulePeriod is
        /// given one, and while it is null, saveFeeSchedulePeriodInfo writes nothing.
        /// </summary>
        FeeSchedulePeriod _feeSchedulePeriod;

        public ControlFeeSchedule()
        {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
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
            _labelRVUSchedule = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            _findTextRVUSchedule = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            _labelInsurancePercent = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            _textBoxInsurancePercent = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            _checkboxAutoPopulate = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            _checkboxAutoUpdate = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            _checkBoxAutoWriteoff = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextRVUSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxInsurancePercent)).BeginInit();
            this.SuspendLayout();
            // 
            // _textBoxName
            // 
            this._textBoxName.Location = new System.Drawing.Point(88, 32);
            // 
            // _textExternalID
            // 
            this._textExternalID.Location = new System.Drawing.Point(88, 4);
            // 
            // _checkboxInactive
            // 
            this._checkBoxInactive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this._checkBoxInactive.Location = new System.Drawing.Point(208, 5);
            this._checkBoxInactive.TabIndex = 9;
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxNotes.Location = new System.Drawing.Point(88, 60);
            this._textBoxNotes.Size = new System.Drawing.Size(284, 46);
            this._textBoxNotes.TabIndex = 2;
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(112, 196);
            // 
            // _labelRVUSchedule
            // 
            this._labelRVUSchedule.AllowModifiedEvent = false;
            this._labelRVUSchedule.AllowStyleOverride = false;
            this._labelRVUSchedule.AutoUseParentDataObject = true;
            this._labelRVUSchedule.ColumnName = null;
            this._labelRVUSchedule.ControlContextKey = null;
            this._labelRVUSchedule.Location = new System.Drawing.Point(4, 112);
            this._labelRVUSchedule.Modified = false;
            this._labelRVUSchedule.Name = "_labelRVUSchedule";
            this._labelRVUSchedule.SaveWhenModified = false;
            this._labelRVUSchedule.Size = new System.Drawing.Size(80, 20);
            this._labelRVUSchedule.TabIndex = 13;
            this._labelRVUSchedule.Text = "RVU Schedule";
            this._labelRVUSchedule.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._labelRVUSchedule.ToolTipText = "";
            // 
            // _findTextRVUSchedule
            // 
            this._findTextRVUSchedule.AllowModifiedEvent = true;
            this._findTextRVUSchedule.AlwaysUseDropDown = false;
            this._findTextRVUSchedule.AutoUseParentDataObject = true;
            this._findTextRVUSchedule.BackColor = System.Drawing.SystemColors.Control;
            this._findTextRVUSchedule.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._findTextRVUSchedule.ColumnName = null;
            this._findTextRVUSchedule.ControlContextKey = null;
            this._findTextRVUSchedule.FindTableName = "RVUSchedule";
            this._findTextRVUSchedule.IgnoreHandles = null;
            this._findTextRVUSchedule.Label = this._labelRVUSchedule;
            this._findTextRVUSchedule.Location = new System.Drawing.Point(88, 112);
            this._findTextRVUSchedule.Modified = false;
            this._findTextRVUSchedule.MultiSelect = false;
            this._findTextRVUSchedule.Name = "_findTextRVUSchedule";
            this._findTextRVUSchedule.NameColumnName = "RVUSchedule.Name";
            this._findTextRVUSchedule.ReadOnly = false;
            this._findTextRVUSchedule.RelationStoredProcedure = null;
            this._findTextRVUSchedule.RelationTable = null;
            this._findTextRVUSchedule.Required = false;
            this._findTextRVUSchedule.SaveWhenModified = true;
            this._findTextRVUSchedule.SearchButtonToolTipText = "";
            this._findTextRVUSchedule.Size = new System.Drawing.Size(308, 20);
            this._findTextRVUSchedule.TabIndex = 3;
            this._findTextRVUSchedule.ToolTipText = "";
            this._findTextRVUSchedule.UseSelectedItemWithDictionary = false;
            // 
            // _labelInsurancePercent
            // 
            this._labelInsurancePercent.AllowModifiedEvent = false;
            this._labelInsurancePercent.AllowStyleOverride = false;
            this._labelInsurancePercent.AutoUseParentDataObject = true;
            this._labelInsurancePercent.ColumnName = null;
            this._labelInsurancePercent.ControlContextKey = null;
            this._labelInsurancePercent.Location = new System.Drawing.Point(212, 140);
            this._labelInsurancePercent.Modified = false;
            this._labelInsurancePercent.Name = "_labelInsurancePercent";
            this._labelInsurancePercent.SaveWhenModified = false;
            this._labelInsurancePercent.Size = new System.Drawing.Size(100, 20);
            this._labelInsurancePercent.TabIndex = 16;
            this._labelInsurancePercent.Text = "Insurance Percent";
            this._labelInsurancePercent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._labelInsurancePercent.ToolTipText = "";
            // 
            // _textBoxInsurancePercent
            // 
            this._textBoxInsurancePercent.AcceptsReturn = false;
            this._textBoxInsurancePercent.AllowModifiedEvent = true;
            this._textBoxInsurancePercent.AutoSize = true;
            this._textBoxInsurancePercent.AutoTrimText = true;
            this._textBoxInsurancePercent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._textBoxInsurancePercent.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
            this._textBoxInsurancePercent.ColumnName = null;
            this._textBoxInsurancePercent.ControlContextKey = null;
            this._textBoxInsurancePercent.HideSelection = true;
            this._textBoxInsurancePercent.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.SimpleNumericFormat;
            this._textBoxInsurancePercent.Label = this._labelInsurancePercent;
            this._textBoxInsurancePercent.Location = new System.Drawing.Point(316, 140);
            this._textBoxInsurancePercent.Mask = null;
            this._textBoxInsurancePercent.MaxLength = 32767;
            this._textBoxInsurancePercent.Modified = false;
            this._textBoxInsurancePercent.Multiline = false;
            this._textBoxInsurancePercent.Name = "_textBoxInsurancePercent";
            this._textBoxInsurancePercent.OnEnterValue = null;
            this._textBoxInsurancePercent.PasswordChar = '\0';
            this._textBoxInsurancePercent.ReadOnly = false;
            this._textBoxInsurancePercent.Required = false;
            this._textBoxInsurancePercent.SaveWhenModified = false;
            this._textBoxInsurancePercent.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this._textBoxInsurancePercent.SelectedText = "";
            this._textBoxInsurancePercent.SelectionLength = 0;
            this._textBoxInsurancePercent.SelectionStart = 0;
            this._textBoxInsurancePercent.Size = new System.Drawing.Size(56, 20);
            this._textBoxInsurancePercent.TabIndex = 6;
            this._textBoxInsurancePercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._textBoxInsurancePercent.ToolTipText = "";
            this._textBoxInsurancePercent.WordWrap = true;
            // 
            // _checkboxAutoPopulate
            // 
            this._checkboxAutoPopulate.AllowModifiedEvent = true;
            this._checkboxAutoPopulate.AutoSize = true;
            this._checkboxAutoPopulate.ColumnName = null;
            this._checkboxAutoPopulate.ControlContextKey = null;
            this._checkboxAutoPopulate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this._checkboxAutoPopulate.Location = new System.Drawing.Point(4, 140);
            this._checkboxAutoPopulate.Modified = false;
            this._checkboxAutoPopulate.Name = "_checkboxAutoPopulate";
            this._checkboxAutoPopulate.Required = false;
            this._checkboxAutoPopulate.SaveWhenModified = false;
            this._checkboxAutoPopulate.Size = new System.Drawing.Size(192, 18);
            this._checkboxAutoPopulate.TabIndex = 5;
            this._checkboxAutoPopulate.Text = "Auto-populate from Payment Entry";
            this._checkboxAutoPopulate.UseVisualStyleBackColor = true;
            this._checkboxAutoPopulate.Visible = false;
            // 
            // _checkboxAutoUpdate
            // 
            this._checkboxAutoUpdate.AllowModifiedEvent = true;
            this._checkboxAutoUpdate.AutoSize = true;
            this._checkboxAutoUpdate.ColumnName = null;
            this._checkboxAutoUpdate.ControlContextKey = null;
            this._checkboxAutoUpdate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this._checkboxAutoUpdate.Location = new System.Drawing.Point(4, 168);
            this._checkboxAutoUpdate.Modified = false;
            this._checkboxAutoUpdate.Name = "_checkboxAutoUpdate";
            this._checkboxAutoUpdate.Required = false;
            this._checkboxAutoUpdate.SaveWhenModified = false;
            this._checkboxAutoUpdate.Size = new System.Drawing.Size(184, 18);
            this._checkboxAutoUpdate.TabIndex = 7;
            this._checkboxAutoUpdate.Text = "Auto-update from Payment Entry";
            this._checkboxAutoUpdate.UseVisualStyleBackColor = true;
            this._checkboxAutoUpdate.Visible = false;
            // 
            // _checkBoxAutoWriteoff
            // 
            this._checkBoxAutoWriteoff.AllowModifiedEvent = true;
            this._checkBoxAutoWriteoff.AutoSize = true;
            this._checkBoxAutoWriteoff.ColumnName = null;
            this._checkBoxAutoWriteoff.ControlContextKey = null;
            this._checkBoxAutoWriteoff.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this._checkBoxAutoWriteoff.Location = new System.Drawing.Point(212, 168);
            this._checkBoxAutoWriteoff.Modified = false;
            this._checkBoxAutoWriteoff.Name = "_checkBoxAutoWriteoff";
            this._checkBoxAutoWriteoff.Required = false;
            this._checkBoxAutoWriteoff.SaveWhenModified = false;
            this._checkBoxAutoWriteoff.Size = new System.Drawing.Size(150, 18);
            this._checkBoxAutoWriteoff.TabIndex = 8;
            this._checkBoxAutoWriteoff.Text = "Auto-writeoff Overcharge";
            this._checkBoxAutoWriteoff.ToolTipText = "automatically writeoff any insurance charge over the amount allowed";
            this._checkBoxAutoWriteoff.UseVisualStyleBackColor = true;
            this._checkBoxAutoWriteoff.Visible = false;
            // 
            // ControlFeeSchedule
            // 
            this.Controls.Add(this._checkBoxAutoWriteoff);
            this.Controls.Add(this._checkboxAutoUpdate);
            this.Controls.Add(this._textBoxInsurancePercent);
            this.Controls.Add(this._labelInsurancePercent);
            this.Controls.Add(this._findTextRVUSchedule);
            this.Controls.Add(this._labelRVUSchedule);
            this.Controls.Add(this._checkboxAutoPopulate);
            this.Name = "ControlFeeSchedule";
            this.Size = new System.Drawing.Size(400, 220);
            this.Controls.SetChildIndex(this._checkboxAutoPopulate, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this._labelRVUSchedule, 0);
            this.Controls.SetChildIndex(this._findTextRVUSchedule, 0);
            this.Controls.SetChildIndex(this._labelInsurancePercent, 0);
            this.Controls.SetChildIndex(this._textBoxInsurancePercent, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            this.Controls.SetChildIndex(this._checkboxAutoUpdate, 0);
            this.Controls.SetChildIndex(this._checkBoxAutoWriteoff, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextRVUSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxInsurancePercent)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            base.InitDOControl(dataObjectParm);

            // If GO holds an object of another type, this cast throws InvalidCastException.
            this._feeSchedule = (cyviRix.Prm.BusinessObject.FeeSchedule)this.DataObject.GO;

            // The inherited user-defined checkbox is hidden on this panel.
            this.checkUserDefined.Visible = false;

            // This must follow the assignment of _feeSchedule, which it reads.
            this.InitScheduleType();
        }

        public override void LoadData()
        {
            // The loaded mark for RVUSchedule is cleared before the base load runs.
            this.DataObject.Context.UnMarkAsLoaded(typeof(RVUSchedule));
            
            base.LoadData();
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // The panel's values are copied into the current period before the base save runs. The
            // current period's edits reach it only here or when another period is loaded.
            saveFeeSchedulePeriodInfo();
            return base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>
        /// Copies every panel field into the current period. The period then holds whatever the
        /// screen shows, including emptied or unchecked values.
        /// </summary>
        private void saveFeeSchedulePeriodInfo()
        {
            if (this._feeSchedulePeriod != null)
            {
                // The GUID selected in the lookup is stored as is.
                this._feeSchedulePeriod.RVUScheduleUid = this._findTextRVUSchedule.SelectedGuid;

                // A blank, non-numeric or out-of-range entry (for example 40000, which exceeds a
                // short) stores no percent at all rather than keeping the old one or storing 0.
                short percent = 0;
                // For example, "12" stores 12 and "-5" stores -5, because short accepts negatives.
                // "12.5" fails to parse and clears the percent.
                if (short.TryParse(this._textBoxInsurancePercent.Text, out percent))
                    this._feeSchedulePeriod.InsurancePercent = percent;
                else
                    this._feeSchedulePeriod.InsurancePercentNull = null;

                this._feeSchedulePeriod.AutoWriteoffOvercharge = this._checkBoxAutoWriteoff.Checked;
                this._feeSchedulePeriod.IsAutoUpdated = this._checkboxAutoUpdate.Checked;
                this._feeSchedulePeriod.IsAutoPopulated = this._checkboxAutoPopulate.Checked;
            }
        }

        /// <summary>
        /// Switches the panel to another period. Passing null clears every field and leaves no
        /// period current, so later saves write nothing.
        /// </summary>
        internal void LoadFeeSchedulePeriod(FeeSchedulePeriod feeSchedulePeriod)
        {
            // Any edits to the period being left are written back first. Without this, switching
            // to another period would discard them.
            this.saveFeeSchedulePeriodInfo();

            // This is reassigned only after the old period has been written back. Otherwise the
            // old period's values would be written into the new one.
            this._feeSchedulePeriod = feeSchedulePeriod;

            if (this._feeSchedulePeriod != null)
            {
                // The lookup is filled from the period's stored RVU schedule id.
                this._findTextRVUSchedule.LoadData(this._feeSchedulePeriod.RVUScheduleUid);
                // The nullable form is checked so that a missing percent shows as an empty box,
                // not as 0.
                if (this._feeSchedulePeriod.InsurancePercentNull.HasValue)
                    this._textBoxInsurancePercent.Text = this._feeSchedulePeriod.InsurancePercent.ToString();
                else
                    this._textBoxInsurancePercent.Text = string.Empty;

                // The checkboxes show the period's flags directly, so a reused panel keeps nothing
                // from the previous period.
                this._checkBoxAutoWriteoff.Checked = this._feeSchedulePeriod.AutoWriteoffOvercharge;
                this._checkboxAutoUpdate.Checked = this._feeSchedulePeriod.IsAutoUpdated;
                this._checkboxAutoPopulate.Checked = this._feeSchedulePeriod.IsAutoPopulated;
            }
            else
            {
                // With no period, every field is reset, so nothing from the previous period stays
                // on screen.
                this._findTextRVUSchedule.LoadData(Guid.Empty);
                this._textBoxInsurancePercent.Text = string.Empty;
                this._checkBoxAutoWriteoff.Checked = false;
                this._checkboxAutoUpdate.Checked = false;
                this._checkboxAutoPopulate.Checked = false;
            }
        }

        /// <summary>
        /// For example, a new schedule whose parent context holds "IsAmountAllowed" = true is set
        /// to true, and the five controls are shown. A false entry leaves the schedule's value
        /// unchanged. An existing schedule with a stored true also shows the controls.
        /// </summary>
        private void InitScheduleType()
        {
            // Only a newly created schedule takes IsAmountAllowed from the parent form's context;
            // an existing schedule keeps its stored value. The context entry must be a bool.
            if (this._feeSchedule != null && this._feeSchedule.IsCreated &&
                this.ParentDOForm != null && this.ParentDOForm.ControlContext != null &&
                this.ParentDOForm.ControlContext["IsAmountAllowed"] != null &&
                (bool)this.ParentDOForm.ControlContext["IsAmountAllowed"])
            {
                this._feeSchedule.IsAmountAllowed = true;
            }

            // With no schedule, the amount-allowed controls stay hidden.
            bool isAmountAllowed = this._feeSchedule != null && this._feeSchedule.IsAmountAllowed;

            // The label is the _labelInsurancePercent control assigned in InitializeComponent. It
            // is shown or hidden together with its box.
            this._textBoxInsurancePercent.Label.Visible = isAmountAllowed;
            this._textBoxInsurancePercent.Visible = isAmountAllowed;
            this._checkboxAutoPopulate.Visible = isAmountAllowed;
            this._checkboxAutoUpdate.Visible = isAmountAllowed;
            this._checkBoxAutoWriteoff.Visible = isAmountAllowed;
        }

    }
}
