/*
 * Lays out a Windows Forms editor for one insurance plan: copay amount, member ID, group ID, an
 * authorize-assignment check box, and effective and expiration dates. InitializeComponent creates
 * each editor, links it to its caption label, sets its position and tab index, and adds it to the
 * control. Dispose releases the designer container before handing off to the base class.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	/// <summary>
	/// Summary description for ControlPersonInsurancePlan.
	/// </summary>
	public class ControlPersonInsurancePlan : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl
	{
		/// <summary>
		/// Each editor's ColumnName names the data field it binds to: CopayAmount, PlanMemberID,
		/// PlanGroupID, AuthorizeAssignment, EffectiveDate and ExpirationDate. Renaming a column
		/// breaks that binding, and the designer will not flag it.
		/// </summary>
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelCopay;
		/// <summary>
		/// Only this box uses SimpleNumericFormat input formatting; the two ID boxes use None.
		/// </summary>
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxCopayAmount;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelMemberID;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelGroupID;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxGroupID;
		/// <summary>
		/// This box has no Label linked; its own Text serves as the caption.
		/// </summary>
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkBoxAuthorizeAssignment;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelEffectiveDate;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelExpirationDate;
		/// <summary>
		/// Both date boxes cap input at 10 characters (MaxLength) and sit at x=268, to the right of
		/// their labels.
		/// </summary>
		private cyviRix.Prm.Client.UI.BaseControls.FindDateBox _findDateEffective;
		private cyviRix.Prm.Client.UI.BaseControls.FindDateBox _findDateExpiration;
	    /// <summary>
	    /// Named without the _textBox prefix, yet it is the member ID editor bound to PlanMemberID.
	    /// Tab order runs label, then its field, so it sits between _labelMemberID and
	    /// _textBoxGroupID.
	    /// </summary>
	    private PrmTextBox _MemberID;
	    /// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Builds the layout only. Every text editor starts with empty Text.
		/// </summary>
		public ControlPersonInsurancePlan()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not on finalization.
			if( disposing )
			{
				// InitializeComponent never assigns components, so this stays null unless other
				// code sets it.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Always reached, so the base class releases its own resources even when disposing is
			// false.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() 
		{
            this._labelCopay = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textBoxCopayAmount = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelMemberID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._MemberID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelGroupID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textBoxGroupID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._checkBoxAuthorizeAssignment = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._labelEffectiveDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelExpirationDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findDateEffective = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this._findDateExpiration = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxCopayAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._MemberID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxGroupID)).BeginInit();
            this.SuspendLayout();
            // 
            // _labelCopay
            // 
            this._labelCopay.Location = new System.Drawing.Point(4, 4);
            this._labelCopay.Name = "_labelCopay";
            this._labelCopay.Size = new System.Drawing.Size(88, 20);
            this._labelCopay.TabIndex = 0;
            this._labelCopay.Text = "Copay Amount:";
            this._labelCopay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textBoxCopayAmount
            // 
            this._textBoxCopayAmount.AllowModifiedEvent = true;
            this._textBoxCopayAmount.BackColor = System.Drawing.SystemColors.Window;
            this._textBoxCopayAmount.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
            this._textBoxCopayAmount.ColumnName = "CopayAmount";
            this._textBoxCopayAmount.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.SimpleNumericFormat;
            this._textBoxCopayAmount.Label = this._labelCopay;
            this._textBoxCopayAmount.Location = new System.Drawing.Point(92, 4);
            this._textBoxCopayAmount.Name = "_textBoxCopayAmount";
            this._textBoxCopayAmount.Required = false;
            this._textBoxCopayAmount.Size = new System.Drawing.Size(80, 20);
            this._textBoxCopayAmount.TabIndex = 1;
            this._textBoxCopayAmount.Text = "";
            this._textBoxCopayAmount.ToolTipText = "";
            // 
            // _labelMemberID
            // 
            this._labelMemberID.Location = new System.Drawing.Point(4, 32);
            this._labelMemberID.Name = "_labelMemberID";
            this._labelMemberID.Size = new System.Drawing.Size(88, 20);
            this._labelMemberID.TabIndex = 2;
            this._labelMemberID.Text = "Member ID:";
            this._labelMemberID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _MemberID
            // 
            this._MemberID.AllowModifiedEvent = true;
            this._MemberID.CharacterCasing = global::cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
            this._MemberID.ColumnName = "PlanMemberID";
            this._MemberID.InputDataFormatting = global::cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.None;
            this._MemberID.Label = this._labelMemberID;
            this._MemberID.Location = new System.Drawing.Point(92, 32);
            this._MemberID.Name = "_MemberID";
            this._MemberID.Required = false;
            this._MemberID.Size = new System.Drawing.Size(80, 20);
            this._MemberID.TabIndex = 3;
            this._MemberID.Text = "";
            this._MemberID.ToolTipText = "";
            // 
            // _labelGroupID
            // 
            this._labelGroupID.Location = new System.Drawing.Point(4, 60);
            this._labelGroupID.Name = "_labelGroupID";
            this._labelGroupID.Size = new System.Drawing.Size(88, 20);
            this._labelGroupID.TabIndex = 4;
            this._labelGroupID.Text = "Group ID";
            this._labelGroupID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textBoxGroupID
            // 
            this._textBoxGroupID.AllowModifiedEvent = true;
            this._textBoxGroupID.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
            this._textBoxGroupID.ColumnName = "PlanGroupID";
            this._textBoxGroupID.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.None;
            this._textBoxGroupID.Label = this._labelGroupID;
            this._textBoxGroupID.Location = new System.Drawing.Point(92, 60);
            this._textBoxGroupID.Name = "_textBoxGroupID";
            this._textBoxGroupID.Required = false;
            this._textBoxGroupID.Size = new System.Drawing.Size(80, 20);
            this._textBoxGroupID.TabIndex = 5;
            this._textBoxGroupID.Text = "";
            this._textBoxGroupID.ToolTipText = "";
            // 
            // _checkBoxAuthorizeAssignment
            // 
            this._checkBoxAuthorizeAssignment.AllowModifiedEvent = true;
            this._checkBoxAuthorizeAssignment.ColumnName = "AuthorizeAssignment";
            this._checkBoxAuthorizeAssignment.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this._checkBoxAuthorizeAssignment.Location = new System.Drawing.Point(180, 4);
            this._checkBoxAuthorizeAssignment.Modified = false;
            this._checkBoxAuthorizeAssignment.Name = "_checkBoxAuthorizeAssignment";
            this._checkBoxAuthorizeAssignment.Required = false;
            this._checkBoxAuthorizeAssignment.Size = new System.Drawing.Size(128, 20);
            this._checkBoxAuthorizeAssignment.TabIndex = 6;
            this._checkBoxAuthorizeAssignment.Text = "Authorize Assignment";
            // 
            // _labelEffectiveDate
            // 
            this._labelEffectiveDate.Location = new System.Drawing.Point(180, 32);
            this._labelEffectiveDate.Name = "_labelEffectiveDate";
            this._labelEffectiveDate.Size = new System.Drawing.Size(80, 20);
            this._labelEffectiveDate.TabIndex = 7;
            this._labelEffectiveDate.Text = "Effective Date";
            this._labelEffectiveDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelExpirationDate
            // 
            this._labelExpirationDate.Location = new System.Drawing.Point(180, 60);
            this._labelExpirationDate.Name = "_labelExpirationDate";
            this._labelExpirationDate.Size = new System.Drawing.Size(88, 20);
            this._labelExpirationDate.TabIndex = 8;
            this._labelExpirationDate.Text = "Expiration Date";
            this._labelExpirationDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findDateEffective
            // 
            this._findDateEffective.AllowModifiedEvent = true;
            this._findDateEffective.BackColor = System.Drawing.SystemColors.Control;
            this._findDateEffective.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._findDateEffective.ColumnName = "EffectiveDate";
            this._findDateEffective.IgnoreHandles = null;
            this._findDateEffective.Label = this._labelEffectiveDate;
            this._findDateEffective.Location = new System.Drawing.Point(268, 32);
            this._findDateEffective.MaxLength = 10;
            this._findDateEffective.Modified = false;
            this._findDateEffective.Name = "_findDateEffective";
            this._findDateEffective.Required = false;
            this._findDateEffective.SelectedText = "";
            this._findDateEffective.SelectionLength = 0;
            this._findDateEffective.SelectionStart = 0;
            this._findDateEffective.Size = new System.Drawing.Size(112, 22);
            this._findDateEffective.TabIndex = 9;
            // 
            // _findDateExpiration
            // 
            this._findDateExpiration.AllowModifiedEvent = true;
            this._findDateExpiration.BackColor = System.Drawing.SystemColors.Control;
            this._findDateExpiration.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._findDateExpiration.ColumnName = "ExpirationDate";
            this._findDateExpiration.IgnoreHandles = null;
            this._findDateExpiration.Label = this._labelExpirationDate;
            this._findDateExpiration.Location = new System.Drawing.Point(268, 60);
            this._findDateExpiration.MaxLength = 10;
            this._findDateExpiration.Modified = false;
            this._findDateExpiration.Name = "_findDateExpiration";
            this._findDateExpiration.Required = false;
            this._findDateExpiration.SelectedText = "";
            this._findDateExpiration.SelectionLength = 0;
            this._findDateExpiration.SelectionStart = 0;
            this._findDateExpiration.Size = new System.Drawing.Size(112, 22);
            this._findDateExpiration.TabIndex = 10;
            // 
            // ControlPersonInsurancePlan
            // 
            this.Controls.Add(this._findDateExpiration);
            this.Controls.Add(this._findDateEffective);
            this.Controls.Add(this._labelExpirationDate);
            this.Controls.Add(this._labelEffectiveDate);
            this.Controls.Add(this._checkBoxAuthorizeAssignment);
            this.Controls.Add(this._textBoxGroupID);
            this.Controls.Add(this._labelGroupID);
            this.Controls.Add(this._MemberID);
            this.Controls.Add(this._labelMemberID);
            this.Controls.Add(this._textBoxCopayAmount);
            this.Controls.Add(this._labelCopay);
            this.Name = "ControlPersonInsurancePlan";
            this.Size = new System.Drawing.Size(384, 84);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxCopayAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._MemberID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxGroupID)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
    }
}
