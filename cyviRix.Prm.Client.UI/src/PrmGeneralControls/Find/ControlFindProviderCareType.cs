/*
 * Search panel that defines its own ID box, name box and four check boxes. It hands the two text
 * boxes to the base through overridden text and control properties. It extends the base qualifier
 * with user-defined filtering. The two text boxes and the inactive box carry column names and
 * context keys; the other three check boxes carry none.
 */
using System.Windows.Forms;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Search panel for provider care types, filtering by ID and name. The hidden,
	/// only-user-defined and user-defined check boxes start invisible, so no UserDefined condition
	/// is added unless a caller shows them.
	/// </summary>
	public class ControlFindProviderCareType : cyviRix.Prm.Client.UI.BaseControls.ControlFindBase
	{
		/// <summary>
		/// Protected, so derived panels can reach these controls; InitializeComponent creates all
		/// eight.
		/// </summary>
		protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelExternalId;
		protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textExternalId;
		protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelName;
		protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textName;
		/// <summary>
		/// This is the only check box given a column name and context key, both Inactive.
		/// </summary>
		protected cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkIncludeInactive;
		protected cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkIncludeHidden;
		protected cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkOnlyUserDefined;
		/// <summary>
		/// It starts checked and hidden, so by default it adds no condition in AppendFindQualifier.
		/// </summary>
		protected cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkUserDefined;
		private System.ComponentModel.Container components;

		// ---------------------------------------------------
		// Methods 
		// ---------------------------------------------------
		#region Methods

		protected ControlFindProviderCareType()
			: base()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// The parameterless constructor is protected, so outside code must supply a FindDBAccess.
		/// </summary>
		public ControlFindProviderCareType(cyviRix.Prm.Client.UI.BaseControls.FindDBAccess findDBAccess)
			: base(findDBAccess)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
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
			this.labelExternalId = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.textExternalId = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.labelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.textName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.checkIncludeInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.checkIncludeHidden = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.checkOnlyUserDefined = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.checkUserDefined = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
			this.SuspendLayout();
			// 
			// labelExternalId
			// 
			this.labelExternalId.AutoSize = true;
			this.labelExternalId.Location = new System.Drawing.Point(8, 4);
			this.labelExternalId.Name = "labelExternalId";
			this.labelExternalId.Size = new System.Drawing.Size(21, 17);
			this.labelExternalId.TabIndex = 0;
			this.labelExternalId.Text = "ID";
			this.labelExternalId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textExternalId
			// 
			this.textExternalId.ColumnName = "ExternalID";
			this.textExternalId.ControlContextKey = "ExternalID";
			this.textExternalId.Label = this.labelExternalId;
			this.textExternalId.Location = new System.Drawing.Point(56, 4);
			this.textExternalId.Mask = null;
			this.textExternalId.Name = "textExternalId";
			this.textExternalId.OnEnterValue = null;
			this.textExternalId.Size = new System.Drawing.Size(84, 20);
			this.textExternalId.TabIndex = 1;
			// 
			// labelName
			// 
			this.labelName.AutoSize = true;
			this.labelName.Location = new System.Drawing.Point(8, 32);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(45, 17);
			this.labelName.TabIndex = 2;
			this.labelName.Text = "Name";
			this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textName
			// 
			this.textName.ColumnName = "Name";
			this.textName.ControlContextKey = "Name";
			this.textName.Label = this.labelName;
			this.textName.Location = new System.Drawing.Point(56, 32);
			this.textName.Mask = null;
			this.textName.Name = "textName";
			this.textName.OnEnterValue = null;
			this.textName.Size = new System.Drawing.Size(360, 20);
			this.textName.TabIndex = 3;
			// 
			// checkIncludeInactive
			// 
			this.checkIncludeInactive.AutoSize = true;
			this.checkIncludeInactive.ColumnName = "Inactive";
			this.checkIncludeInactive.ControlContextKey = "Inactive";
			this.checkIncludeInactive.Location = new System.Drawing.Point(9, 60);
			this.checkIncludeInactive.Name = "checkIncludeInactive";
			this.checkIncludeInactive.Size = new System.Drawing.Size(167, 22);
			this.checkIncludeInactive.TabIndex = 4;
			this.checkIncludeInactive.Text = "Include inactive items";
			// 
			// checkIncludeHidden
			// 
			this.checkIncludeHidden.AutoSize = true;
			this.checkIncludeHidden.Location = new System.Drawing.Point(210, 60);
			this.checkIncludeHidden.Name = "checkIncludeHidden";
			this.checkIncludeHidden.Size = new System.Drawing.Size(162, 22);
			this.checkIncludeHidden.TabIndex = 5;
			this.checkIncludeHidden.Text = "Include hidden items";
			this.checkIncludeHidden.Visible = false;
			// 
			// checkOnlyUserDefined
			// 
			this.checkOnlyUserDefined.AutoSize = true;
			this.checkOnlyUserDefined.Location = new System.Drawing.Point(210, 80);
			this.checkOnlyUserDefined.Name = "checkOnlyUserDefined";
			this.checkOnlyUserDefined.Size = new System.Drawing.Size(235, 22);
			this.checkOnlyUserDefined.TabIndex = 0;
			this.checkOnlyUserDefined.Text = "Only include User Defined items";
			this.checkOnlyUserDefined.Visible = false;
			// 
			// checkUserDefined
			// 
			this.checkUserDefined.AutoSize = true;
			this.checkUserDefined.Checked = true;
			this.checkUserDefined.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkUserDefined.Location = new System.Drawing.Point(8, 80);
			this.checkUserDefined.Name = "checkUserDefined";
			this.checkUserDefined.Size = new System.Drawing.Size(198, 22);
			this.checkUserDefined.TabIndex = 6;
			this.checkUserDefined.Text = "Include user defined items";
			this.checkUserDefined.Visible = false;
			// 
			// ControlFindProviderCareType
			// 
			this.Controls.Add(this.checkUserDefined);
			this.Controls.Add(this.checkOnlyUserDefined);
			this.Controls.Add(this.checkIncludeHidden);
			this.Controls.Add(this.checkIncludeInactive);
			this.Controls.Add(this.textName);
			this.Controls.Add(this.labelName);
			this.Controls.Add(this.textExternalId);
			this.Controls.Add(this.labelExternalId);
			this.Name = "ControlFindProviderCareType";
			this.Size = new System.Drawing.Size(431, 100);
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Reads and writes the ID box text as is, with no trimming or checks.
		/// </summary>
		public override string ExternalIdText
		{
			get
			{
				return this.textExternalId.Text;
			}
			set
			{
				this.textExternalId.Text = value;
			}
		}

		/// <summary>
		/// The same pass-through, for the name box.
		/// </summary>
		public override string NameText
		{
			get
			{
				return this.textName.Text;
			}
			set
			{
				this.textName.Text = value;
			}
		}
		#endregion					 

		// ---------------------------------------------------
		// Properties 
		// ---------------------------------------------------
		#region Properties

		protected override Control NameControl
		{
			// Returns the same textName instance every time.
			get
			{
				return this.textName;
			}
		}

		protected override Control ExternalIDControl
		{
			get
			{
				return this.textExternalId;
			}
		}
		#endregion
		/// <summary>
		/// Example: if only checkUserDefined is made visible and then unchecked, the qualifier
		/// holds the base conditions plus UserDefined != 1. If checkOnlyUserDefined is also shown,
		/// enabled and checked, it holds UserDefined = 1 instead.
		/// </summary>
		protected override void AppendFindQualifier(DynamicQualifier qualifier, System.Collections.ArrayList udfParameters)
		{
			// Base conditions go in first. The user-defined filters below only add to them.
			base.AppendFindQualifier(qualifier, udfParameters);
			// Only-user-defined takes precedence: it must be visible, enabled and checked to
			// restrict results to UserDefined = 1, and the early return then ignores
			// checkUserDefined.
			if (this.checkOnlyUserDefined.Visible && this.checkOnlyUserDefined.Enabled && this.checkOnlyUserDefined.Checked)
			{
				qualifier.AppendCondition("UserDefined", DynamicQualifier.ComparisonType.Equal, 1);
				// Returning here means at most one UserDefined condition is ever appended.
				return;
			}
			// checkUserDefined starts checked. Unchecking it while visible excludes UserDefined =
			// 1 rows. While hidden it adds nothing, so user-defined rows stay in the results.
			if (this.checkUserDefined.Visible)
			{
				if (!this.checkUserDefined.Checked)
				{
					qualifier.AppendCondition("UserDefined", DynamicQualifier.ComparisonType.NotEqual, 1);
				}
			}
		}
	}
}
