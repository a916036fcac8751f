/*
 * Extends the ANSI list editor with six processing check boxes in a group box and a display-order
 * spinner. No method here reads or writes their values. Each added control instead carries a
 * ColumnName and a ControlContextKey that match its label text. InitializeComponent also moves and
 * resizes inherited controls, such as the notes box and the inactive and user-defined check boxes,
 * to make room for the new group.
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
	/// <summary>
	/// Adds processing check boxes and a display order to the ANSI list editor. There is no load or
	/// save code here; the controls carry ColumnName values instead.
	/// </summary>
	public class ControlEligibilityServiceTypeEdit : cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlANSIList
	{
		/// <summary>
		/// Owns the group box, which is created with it, and is released in Dispose.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// Lays out its six check boxes in two rows of three, at y 19 and y 42.
		/// </summary>
		private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupEligibilityProcessing;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkEligibilityStatus;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkDeductible;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkCoinsurance;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkOtherCopay;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkSpecialtyCopay;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkCopay;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelDisplayOrder;
		/// <summary>
		/// Ranges from 0 to 100000 and starts at 0. Per its label, entries without an order sort by
		/// ANSI code.
		/// </summary>
		private cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown numericDisplayOrder;

		public ControlEligibilityServiceTypeEdit()
		{
			// Also repositions the inherited base controls, so the layout only fits once it has
			// run.
			InitializeComponent();
		}
			
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Null only if InitializeComponent did not run.
				if (components != null)
				{
					components.Dispose();
				}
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
            this.groupEligibilityProcessing = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.checkCopay = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkSpecialtyCopay = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkOtherCopay = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkCoinsurance = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkDeductible = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkEligibilityStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.labelDisplayOrder = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.numericDisplayOrder = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxANSI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            this.groupEligibilityProcessing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericDisplayOrder)).BeginInit();
            this.SuspendLayout();
            // 
            // _textBoxANSI
            // 
            this._textBoxANSI.Size = new System.Drawing.Size(163, 20);
            // 
            // _textBoxName
            // 
            this._textBoxName.Size = new System.Drawing.Size(350, 20);
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.Location = new System.Drawing.Point(6, 239);
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Location = new System.Drawing.Point(55, 156);
            this._textBoxNotes.Size = new System.Drawing.Size(348, 78);
            // 
            // _labelNotes
            // 
            this._labelNotes.Location = new System.Drawing.Point(4, 156);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(112, 239);
            // 
            // groupEligibilityProcessing
            // 
            this.groupEligibilityProcessing.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupEligibilityProcessing.Controls.Add(this.checkEligibilityStatus);
            this.groupEligibilityProcessing.Controls.Add(this.checkDeductible);
            this.groupEligibilityProcessing.Controls.Add(this.checkCoinsurance);
            this.groupEligibilityProcessing.Controls.Add(this.checkOtherCopay);
            this.groupEligibilityProcessing.Controls.Add(this.checkSpecialtyCopay);
            this.groupEligibilityProcessing.Controls.Add(this.checkCopay);
            this.groupEligibilityProcessing.Location = new System.Drawing.Point(54, 58);
            this.groupEligibilityProcessing.Name = "groupEligibilityProcessing";
            this.groupEligibilityProcessing.Size = new System.Drawing.Size(349, 66);
            this.groupEligibilityProcessing.TabIndex = 14;
            this.groupEligibilityProcessing.TabStop = false;
            this.groupEligibilityProcessing.Text = "Process Eligibility Properties";
            // 
            // checkCopay
            // 
            this.checkCopay.AutoSize = true;
            this.checkCopay.ColumnName = "Copay";
            this.checkCopay.ControlContextKey = "Copay";
            this.checkCopay.Location = new System.Drawing.Point(21, 19);
            this.checkCopay.Name = "checkCopay";
            this.checkCopay.Size = new System.Drawing.Size(62, 18);
            this.checkCopay.TabIndex = 0;
            this.checkCopay.Text = "Copay";
            this.checkCopay.UseVisualStyleBackColor = true;
            // 
            // checkSpecialtyCopay
            // 
            this.checkSpecialtyCopay.AutoSize = true;
            this.checkSpecialtyCopay.ColumnName = "SpecialtyCopay";
            this.checkSpecialtyCopay.ControlContextKey = "SpecialtyCopay";
            this.checkSpecialtyCopay.Location = new System.Drawing.Point(118, 19);
            this.checkSpecialtyCopay.Name = "checkSpecialtyCopay";
            this.checkSpecialtyCopay.Size = new System.Drawing.Size(108, 18);
            this.checkSpecialtyCopay.TabIndex = 1;
            this.checkSpecialtyCopay.Text = "Specialty Copay";
            this.checkSpecialtyCopay.UseVisualStyleBackColor = true;
            // 
            // checkOtherCopay
            // 
            this.checkOtherCopay.AutoSize = true;
            this.checkOtherCopay.ColumnName = "OtherCopay";
            this.checkOtherCopay.ControlContextKey = "OtherCopay";
            this.checkOtherCopay.Location = new System.Drawing.Point(232, 19);
            this.checkOtherCopay.Name = "checkOtherCopay";
            this.checkOtherCopay.Size = new System.Drawing.Size(91, 18);
            this.checkOtherCopay.TabIndex = 2;
            this.checkOtherCopay.Text = "Other Copay";
            this.checkOtherCopay.UseVisualStyleBackColor = true;
            // 
            // checkCoinsurance
            // 
            this.checkCoinsurance.AutoSize = true;
            this.checkCoinsurance.ColumnName = "Coinsurance";
            this.checkCoinsurance.ControlContextKey = "Coinsurance";
            this.checkCoinsurance.Location = new System.Drawing.Point(21, 42);
            this.checkCoinsurance.Name = "checkCoinsurance";
            this.checkCoinsurance.Size = new System.Drawing.Size(91, 18);
            this.checkCoinsurance.TabIndex = 3;
            this.checkCoinsurance.Text = "Coinsurance";
            this.checkCoinsurance.UseVisualStyleBackColor = true;
            // 
            // checkDeductible
            // 
            this.checkDeductible.AutoSize = true;
            this.checkDeductible.ColumnName = "Deductible";
            this.checkDeductible.ControlContextKey = "Deductible";
            this.checkDeductible.Location = new System.Drawing.Point(118, 42);
            this.checkDeductible.Name = "checkDeductible";
            this.checkDeductible.Size = new System.Drawing.Size(83, 18);
            this.checkDeductible.TabIndex = 4;
            this.checkDeductible.Text = "Deductible";
            this.checkDeductible.UseVisualStyleBackColor = true;
            // 
            // checkEligibilityStatus
            // 
            this.checkEligibilityStatus.AutoSize = true;
            this.checkEligibilityStatus.ColumnName = "EligibilityStatus";
            this.checkEligibilityStatus.ControlContextKey = "EligibilityStatus";
            this.checkEligibilityStatus.Location = new System.Drawing.Point(232, 42);
            this.checkEligibilityStatus.Name = "checkEligibilityStatus";
            this.checkEligibilityStatus.Size = new System.Drawing.Size(104, 18);
            this.checkEligibilityStatus.TabIndex = 5;
            this.checkEligibilityStatus.Text = "Eligibility Status";
            this.checkEligibilityStatus.UseVisualStyleBackColor = true;
            // 
            // labelDisplayOrder
            // 
            this.labelDisplayOrder.AutoSize = true;
            this.labelDisplayOrder.Location = new System.Drawing.Point(8, 132);
            this.labelDisplayOrder.Name = "labelDisplayOrder";
            this.labelDisplayOrder.Size = new System.Drawing.Size(226, 13);
            this.labelDisplayOrder.TabIndex = 15;
            this.labelDisplayOrder.Text = "Display Order (otherwise sorted by ANSI Code)";
            this.labelDisplayOrder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericDisplayOrder
            // 
            this.numericDisplayOrder.ColumnName = "DisplayOrder";
            this.numericDisplayOrder.ControlContextKey = "DisplayOrder";
            this.numericDisplayOrder.Location = new System.Drawing.Point(240, 130);
            this.numericDisplayOrder.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericDisplayOrder.Modified = true;
            this.numericDisplayOrder.Name = "numericDisplayOrder";
            this.numericDisplayOrder.Size = new System.Drawing.Size(93, 20);
            this.numericDisplayOrder.TabIndex = 16;
            this.numericDisplayOrder.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // ControlEligibilityServiceTypeEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupEligibilityProcessing);
            this.Controls.Add(this.numericDisplayOrder);
            this.Controls.Add(this.labelDisplayOrder);
            this.Name = "ControlEligibilityServiceTypeEdit";
            this.Size = new System.Drawing.Size(408, 261);
            this.Controls.SetChildIndex(this.labelDisplayOrder, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this.numericDisplayOrder, 0);
            this.Controls.SetChildIndex(this.groupEligibilityProcessing, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            this.Controls.SetChildIndex(this._labelANSI, 0);
            this.Controls.SetChildIndex(this._textBoxANSI, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxANSI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            this.groupEligibilityProcessing.ResumeLayout(false);
            this.groupEligibilityProcessing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericDisplayOrder)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

	}
}
