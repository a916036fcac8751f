/*
 * Extends the ANSI list editor with a three-way coverage choice of Active, Inactive or Unknown,
 * backed by a nullable ActiveCoverage on a ListEligibilityStatus. InitDOControl caches the data
 * object's EO in es. LoadData then checks one radio from it, and SaveData copies the chosen radio
 * back into es before the base save. The radios share one group box, so checking one clears the
 * others.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.BusinessObject;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	public class ControlEligibilityStatusEdit : cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlANSIList
	{
		private IContainer components; 
		private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupCoverage;
		private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioUnknown;
		private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioInactive;
		private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioActive;
		/// <summary>
		/// Set by InitDOControl, which must run before LoadData or SaveData. It is null if the data
		/// object's EO is not a ListEligibilityStatus.
		/// </summary>
		protected cyviRix.Prm.BusinessObject.ListEligibilityStatus es = null;


		public ControlEligibilityStatusEdit()
		{
			InitializeComponent();
		}
		public override void InitDOControl(PrmDataObject dataObjectParm)
		{
			base.InitDOControl(dataObjectParm);
			es = dataObjectParm.EO as ListEligibilityStatus;
		}
		public override void LoadData()
		{
			// The base load runs first, and then the radio is set from es.
			base.LoadData();

			// A null ActiveCoverageNull means no stored value and shows Unknown. ActiveCoverage is
			// read only when a value is set.
			if (es.ActiveCoverageNull != null)
			{
				if (es.ActiveCoverage)
				{
					radioActive.Checked = true;
				}
				else
				{
					radioInactive.Checked = true;
				}
			}
			else
			{
				radioUnknown.Checked = true;
			}
		}
		public override bool SaveData(bool bBypassRequiredCheck)
		{
			// The radios have AutoUseParentDataObject off, so the choice is copied to es by hand
			// before the base save.
			if (radioActive.Checked)
			{
				es.ActiveCoverage = true;
			}
			else if (radioInactive.Checked)
			{
				es.ActiveCoverage = false;
			}
			else
			{
				// Choosing Unknown, or having no radio checked, clears the stored value, and
				// LoadData reads that null back as Unknown.
				es.ActiveCoverageNull = null;
			}

			// es has already been changed by this point, even if the base save returns false.
			return base.SaveData (bBypassRequiredCheck);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			// The base disposal runs whether disposing is true or false.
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
            this.groupCoverage = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.radioActive = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioUnknown = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxANSI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            this.groupCoverage.SuspendLayout();
            this.SuspendLayout();
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.Location = new System.Drawing.Point(6, 184);
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Location = new System.Drawing.Point(54, 103);
            this._textBoxNotes.Size = new System.Drawing.Size(274, 71);
            // 
            // _labelNotes
            // 
            this._labelNotes.Location = new System.Drawing.Point(4, 103);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(112, 184);
            // 
            // groupCoverage
            // 
            this.groupCoverage.Controls.Add(this.radioUnknown);
            this.groupCoverage.Controls.Add(this.radioInactive);
            this.groupCoverage.Controls.Add(this.radioActive);
            this.groupCoverage.Location = new System.Drawing.Point(54, 58);
            this.groupCoverage.Name = "groupCoverage";
            this.groupCoverage.Size = new System.Drawing.Size(273, 39);
            this.groupCoverage.TabIndex = 14;
            this.groupCoverage.TabStop = false;
            this.groupCoverage.Text = "Coverage Icon";
            // 
            // radioActive
            // 
            this.radioActive.AutoSize = true;
            this.radioActive.AutoUseParentDataObject = false;
            this.radioActive.Location = new System.Drawing.Point(23, 15);
            this.radioActive.Name = "radioActive";
            this.radioActive.Size = new System.Drawing.Size(61, 18);
            this.radioActive.TabIndex = 0;
            this.radioActive.TabStop = true;
            this.radioActive.Text = "Active";
            this.radioActive.UseVisualStyleBackColor = true;
            // 
            // radioInactive
            // 
            this.radioInactive.AutoSize = true;
            this.radioInactive.AutoUseParentDataObject = false;
            this.radioInactive.Location = new System.Drawing.Point(90, 15);
            this.radioInactive.Name = "radioInactive";
            this.radioInactive.Size = new System.Drawing.Size(69, 18);
            this.radioInactive.TabIndex = 1;
            this.radioInactive.TabStop = true;
            this.radioInactive.Text = "Inactive";
            this.radioInactive.UseVisualStyleBackColor = true;
            // 
            // radioUnknown
            // 
            this.radioUnknown.AutoSize = true;
            this.radioUnknown.AutoUseParentDataObject = false;
            this.radioUnknown.Location = new System.Drawing.Point(165, 15);
            this.radioUnknown.Name = "radioUnknown";
            this.radioUnknown.Size = new System.Drawing.Size(77, 18);
            this.radioUnknown.TabIndex = 2;
            this.radioUnknown.TabStop = true;
            this.radioUnknown.Text = "Unknown";
            this.radioUnknown.UseVisualStyleBackColor = true;
            // 
            // ControlEligibilityStatusEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupCoverage);
            this.Name = "ControlEligibilityStatusEdit";
            this.Size = new System.Drawing.Size(332, 206);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this.groupCoverage, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            this.Controls.SetChildIndex(this._labelANSI, 0);
            this.Controls.SetChildIndex(this._textBoxANSI, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxANSI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            this.groupCoverage.ResumeLayout(false);
            this.groupCoverage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
