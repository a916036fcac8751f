/*
 * Provides a search panel for patient-demographics clearinghouses, with designer-built ID, name
 * and include-inactive controls whose ColumnName and ControlContextKey bind them to data columns.
 * The static AppendFindQualifierContext adds a fixed ClearingHouseType condition to the search
 * qualifier. OnNew and OnModify both open a modal FormEdit that wraps a ListClaimClearingHouse in
 * a PrmDataObject and edits it with ControlClaimClearingHouse. The overridden properties hand the
 * two text boxes and their text to ControlFindBase.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UtilityLibrary;

using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Search panel for patient-demographics clearinghouses, built on ControlFindBase and exposing
	/// its ID and name text boxes to the base class.
	/// </summary>
	public class ControlFindDemographicsClearingHouse : cyviRix.Prm.Client.UI.BaseControls.ControlFindBase
	{
		/// <summary>
		/// Bound to the "Inactive" column and context key, like the text boxes below.
		/// </summary>
		protected PrmCheckBox checkIncludeInactive;
		protected PrmTextBox txtName;
		protected PrmLabel labelName;
		protected PrmTextBox txtExternalID;
		protected PrmLabel labelExternalId;
		/// <summary>
		/// InitializeComponent never assigns this, so it stays null unless other code sets it;
		/// Dispose checks for null first.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The base constructor takes findDBAccess before InitializeComponent creates the child
		/// controls.
		/// </summary>
		public ControlFindDemographicsClearingHouse(FindDBAccess findDBAccess) : base( findDBAccess )
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		//Clean up any resources being used
		protected override void Dispose( bool disposing )
		{
			// Components are disposed only on the explicit Dispose path, not during finalization.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			// Runs on both paths so the base control always releases its own resources.
			base.Dispose (disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.checkIncludeInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.txtName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.labelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.txtExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.labelExternalId = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtExternalID)).BeginInit();
			this.SuspendLayout();
			// 
			// checkIncludeInactive
			// 
			this.checkIncludeInactive.AllowModifiedEvent = true;
			this.checkIncludeInactive.ColumnName = "Inactive";
			this.checkIncludeInactive.ControlContextKey = "Inactive";
			this.checkIncludeInactive.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.checkIncludeInactive.Location = new System.Drawing.Point(7, 70);
			this.checkIncludeInactive.Modified = false;
			this.checkIncludeInactive.Name = "checkIncludeInactive";
			this.checkIncludeInactive.Required = false;
			this.checkIncludeInactive.SaveWhenModified = false;
			this.checkIncludeInactive.Size = new System.Drawing.Size(127, 16);
			this.checkIncludeInactive.TabIndex = 9;
			this.checkIncludeInactive.Text = "Include inactive items";
			// 
			// txtName
			// 
			this.txtName.AcceptsReturn = false;
			this.txtName.AllowModifiedEvent = true;
			this.txtName.AutoSize = true;
			this.txtName.AutoTrimText = true;
			this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtName.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
			this.txtName.ColumnName = "Name";
			this.txtName.ControlContextKey = "Name";
			this.txtName.HideSelection = true;
			this.txtName.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.None;
			this.txtName.Label = this.labelName;
			this.txtName.Location = new System.Drawing.Point(54, 42);
			this.txtName.Mask = null;
			this.txtName.MaxLength = 32767;
			this.txtName.Modified = false;
			this.txtName.Multiline = false;
			this.txtName.Name = "txtName";
			this.txtName.OnEnterValue = null;
			this.txtName.PasswordChar = '\0';
			this.txtName.ReadOnly = false;
			this.txtName.Required = false;
			this.txtName.SaveWhenModified = false;
			this.txtName.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtName.SelectedText = "";
			this.txtName.SelectionLength = 0;
			this.txtName.SelectionStart = 0;
			this.txtName.Size = new System.Drawing.Size(288, 20);
			this.txtName.TabIndex = 8;
			this.txtName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtName.ToolTipText = "";
			this.txtName.WordWrap = true;
			// 
			// labelName
			// 
			this.labelName.AllowModifiedEvent = false;
			this.labelName.AutoUseParentDataObject = true;
			this.labelName.ColumnName = null;
			this.labelName.ControlContextKey = null;
			this.labelName.ForeColor = System.Drawing.Color.Black;
			this.labelName.Location = new System.Drawing.Point(6, 42);
			this.labelName.Modified = false;
			this.labelName.Name = "labelName";
			this.labelName.SaveWhenModified = false;
			this.labelName.Size = new System.Drawing.Size(44, 20);
			this.labelName.TabIndex = 7;
			this.labelName.Text = "Name";
			this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelName.ToolTipText = "";
			// 
			// txtExternalID
			// 
			this.txtExternalID.AcceptsReturn = false;
			this.txtExternalID.AllowModifiedEvent = true;
			this.txtExternalID.AutoSize = true;
			this.txtExternalID.AutoTrimText = true;
			this.txtExternalID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtExternalID.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
			this.txtExternalID.ColumnName = "ExternalID";
			this.txtExternalID.ControlContextKey = "ExternalID";
			this.txtExternalID.HideSelection = true;
			this.txtExternalID.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.None;
			this.txtExternalID.Label = this.labelExternalId;
			this.txtExternalID.Location = new System.Drawing.Point(54, 14);
			this.txtExternalID.Mask = null;
			this.txtExternalID.MaxLength = 32767;
			this.txtExternalID.Modified = false;
			this.txtExternalID.Multiline = false;
			this.txtExternalID.Name = "txtExternalID";
			this.txtExternalID.OnEnterValue = null;
			this.txtExternalID.PasswordChar = '\0';
			this.txtExternalID.ReadOnly = false;
			this.txtExternalID.Required = false;
			this.txtExternalID.SaveWhenModified = false;
			this.txtExternalID.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtExternalID.SelectedText = "";
			this.txtExternalID.SelectionLength = 0;
			this.txtExternalID.SelectionStart = 0;
			this.txtExternalID.Size = new System.Drawing.Size(84, 20);
			this.txtExternalID.TabIndex = 6;
			this.txtExternalID.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtExternalID.ToolTipText = "";
			this.txtExternalID.WordWrap = true;
			// 
			// labelExternalId
			// 
			this.labelExternalId.AllowModifiedEvent = false;
			this.labelExternalId.AutoUseParentDataObject = true;
			this.labelExternalId.ColumnName = null;
			this.labelExternalId.ControlContextKey = null;
			this.labelExternalId.ForeColor = System.Drawing.Color.Black;
			this.labelExternalId.Location = new System.Drawing.Point(6, 14);
			this.labelExternalId.Modified = false;
			this.labelExternalId.Name = "labelExternalId";
			this.labelExternalId.SaveWhenModified = false;
			this.labelExternalId.Size = new System.Drawing.Size(44, 20);
			this.labelExternalId.TabIndex = 5;
			this.labelExternalId.Text = "ID";
			this.labelExternalId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelExternalId.ToolTipText = "";
			// 
			// ControlFindDemographicsClearingHouse
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.checkIncludeInactive);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.labelName);
			this.Controls.Add(this.txtExternalID);
			this.Controls.Add(this.labelExternalId);
			this.Name = "ControlFindDemographicsClearingHouse";
			this.Size = new System.Drawing.Size(348, 100);
			((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtExternalID)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Static methods
		/// <summary>
		/// Adds a ClearingHouseType condition of 5 to every search, whatever is entered in the ID,
		/// name or inactive fields, so results are limited to that one type.
		/// </summary>
		public static void AppendFindQualifierContext(
			bool fromControlFindBase,
			ControlContext controlContext, 
			DynamicQualifier qualifier, 
			ArrayList udfParameters	)
		{
			// Global Criteria
			qualifier.AppendCondition( "ClearingHouseType", 5);
		}
		#endregion

		#region Overrides
		public override bool OnNew()
		{
			// The factory uses this panel's DataObject.Context, so the new record is created in
			// the same context the search uses.
			cyviRix.Prm.BusinessObject.ListClaimClearingHouseFactory objFactory = 
				new cyviRix.Prm.BusinessObject.ListClaimClearingHouseFactory( DataObject.Context );
			// The object is created here but is only edited and confirmed through the dialog
			// below.
			cyviRix.Prm.BusinessObject.ListClaimClearingHouse objNew = objFactory.CreateObject();
			// The type is set before the dialog opens, so the new record starts out as a
			// patient-demographics clearinghouse.
			objNew.ClearingHouseType = cyviRix.Prm.BusinessObject.ListClaimClearingHouseBase.ClearingHouseTypes.Demographic;

			using( FormEdit form = new FormEdit( "Patient Demographics Clearinghouse", 
				new cyviRix.Prm.Client.Data.PrmDataObject( objNew ) , 
				new ControlClaimClearingHouse() ) )
			{
				// GUID is set only when the dialog returns OK. On cancel, GUID keeps its previous
				// value and the method returns false.
				if( form.ShowDialog( this.Parent ) == DialogResult.OK )
				{
					// The new record's key becomes the selection exposed through the base GUID.
					GUID = objNew.ClaimClearingHouseUid;
					return true;
				}
			}
			return false;
		}

		public override bool OnModify(
			Guid	selectedGuid )
		{
			cyviRix.Prm.BusinessObject.ListClaimClearingHouseFactory objFactory = 
				new cyviRix.Prm.BusinessObject.ListClaimClearingHouseFactory( DataObject.Context );
			// The existing record is loaded by the key the base passes in.
			cyviRix.Prm.BusinessObject.ListClaimClearingHouse objClaimClearingHouse = 
				objFactory.FindObject( selectedGuid );

			// Uses the same title and editing control as OnNew, so create and edit look the same.
			using( FormEdit form = new FormEdit( "Patient Demographics Clearinghouse", 
				 new cyviRix.Prm.Client.Data.PrmDataObject( objClaimClearingHouse ) , 
				new ControlClaimClearingHouse() ) )
			{
				// True only when the edit is confirmed with OK. The using block disposes the
				// dialog once ShowDialog returns.
				return ( form.ShowDialog( this.Parent ) == DialogResult.OK );
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// Property ExternalIdText.
		/// </summary>
		public override string ExternalIdText
		{
			get
			{
				// Returns the box's Text as it stands; the designer turns AutoTrimText on for this
				// box.
				return txtExternalID.Text;
			}
			set
			{
				txtExternalID.Text = value;
			}
		}

		/// <summary>
		/// Property NameText
		/// </summary>
		public override string NameText
		{
			get
			{
				return txtName.Text;
			}
			set
			{
				txtName.Text = value;
			}
		}

		/// <summary>
		/// This is the name control for the base.
		/// </summary>
		protected override Control NameControl
		{
			// The same box that NameText reads and writes.
			get { return txtName; }
		}

		/// <summary>
		/// This is the external id control for the base.
		/// </summary>
		protected override Control ExternalIDControl
		{
			// The same box that ExternalIdText reads and writes.
			get { return txtExternalID; }
		}
		#endregion
	}
}
