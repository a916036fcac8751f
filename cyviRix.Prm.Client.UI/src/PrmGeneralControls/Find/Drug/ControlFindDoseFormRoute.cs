/*
 * Provides a dose form route find panel with two search fields, an ID box and a Name box. Each box
 * is tied by ColumnName and ControlContextKey to the column of the same name. The overridden
 * properties give the ControlFindBase base class both the boxes and their text. OnClear empties
 * both boxes. OnNew, OnModify and OnDeleteOrMerge each return false without doing anything.
 */
#region Using directives

using System;
using System.Windows.Forms; 
using System.ComponentModel;
using System.Drawing;

using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using Neo.Core;
using Neo.Core.Qualifiers;

#endregion


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find.Drug
{
	/// <summary>
	/// Keeps this control out of the designer's toolbox.
	/// </summary>
	[System.ComponentModel.DesignTimeVisible( false )]
	public class ControlFindDoseFormRoute : ControlFindBase
	{
		/// <summary>
		/// The ID box and its label are protected so subclasses can reach them, while the Name box
		/// and label below are private.
		/// </summary>
		protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textExternalId;
		protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelExternalId;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelName;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textName;
		/// <summary>
		/// Stays null because InitializeComponent never creates it; Dispose checks for null before
		/// disposing it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		////////////////////////////////////////////////////////////////////////////////////////////////////
		// CTOR
		////////////////////////////////////////////////////////////////////////////////////////////////////
		#region CTOR / DISPOSE / Component Designer generated code

		protected ControlFindDoseFormRoute()
		{
			// Builds the controls without a FindDBAccess; being protected, this constructor can
			// only be called from this class or a subclass.
			InitializeComponent();
		}

		public ControlFindDoseFormRoute(FindDBAccess findDBAccess) : base(findDBAccess)
		{
			InitializeComponent();
		}

		////////////////////////////////////////////////////////////////////////////////////////////////////
		// DISPOSE
		////////////////////////////////////////////////////////////////////////////////////////////////////
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		////////////////////////////////////////////////////////////////////////////////////////////////////
		// COMPONENT DESIGNER GENERATED INITIALIZE
		////////////////////////////////////////////////////////////////////////////////////////////////////

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.textExternalId = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelExternalId = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            this.SuspendLayout();
            // 
            // textExternalId
            // 
            this.textExternalId.ColumnName = "ExternalID";
            this.textExternalId.ControlContextKey = "ExternalID";
            this.textExternalId.Label = this.labelExternalId;
            this.textExternalId.Location = new System.Drawing.Point(62, 7);
            this.textExternalId.Mask = null;
            this.textExternalId.Name = "textExternalId";
            this.textExternalId.OnEnterValue = null;
            this.textExternalId.Size = new System.Drawing.Size(109, 20);
            this.textExternalId.TabIndex = 14;
            // 
            // labelExternalId
            // 
            this.labelExternalId.AutoSize = true;
            this.labelExternalId.Location = new System.Drawing.Point(8, 7);
            this.labelExternalId.Name = "labelExternalId";
            this.labelExternalId.Size = new System.Drawing.Size(21, 17);
            this.labelExternalId.TabIndex = 13;
            this.labelExternalId.Text = "ID";
            this.labelExternalId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(8, 33);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(45, 17);
            this.labelName.TabIndex = 12;
            this.labelName.Text = "Name";
            this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textName
            // 
            this.textName.ColumnName = "Name";
            this.textName.ControlContextKey = "Name";
            this.textName.Location = new System.Drawing.Point(62, 33);
            this.textName.Mask = null;
            this.textName.Name = "textName";
            this.textName.OnEnterValue = null;
            this.textName.Size = new System.Drawing.Size(303, 20);
            this.textName.TabIndex = 11;
            // 
            // ControlFindDoseFormRoute
            // 
            this.Controls.Add(this.textExternalId);
            this.Controls.Add(this.labelExternalId);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.textName);
            this.Name = "ControlFindDoseFormRoute";
            this.Size = new System.Drawing.Size(376, 64);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		////////////////////////////////////////////////////////////////////////////////////////////////////
		// PROPERTIES
		////////////////////////////////////////////////////////////////////////////////////////////////////
		#region Properties

		public override string ExternalIdText
		{
			// Reads and writes the box directly, so setting this property changes what the user
			// sees in the ID field.
			get { return textExternalId.Text; }
			set { textExternalId.Text = value; }
		}

		public override string NameText
		{
			// Goes straight to the Name box, just as ExternalIdText does for the ID box.
			get { return textName.Text; }
			set { textName.Text = value; }
		}

		/// <summary>
		/// Hands the base class the control itself rather than its text, which lets it work on the
		/// control directly.
		/// </summary>
		protected override Control NameControl
		{ get { return textName; } }

		protected override Control ExternalIDControl
		{ get { return textExternalId; } }

		#endregion

		////////////////////////////////////////////////////////////////////////////////////////////////////
		// ACTIONS (better be NONE for specialty finds)
		////////////////////////////////////////////////////////////////////////////////////////////////////

		#region OnAction
		public override bool OnDeleteOrMerge( Guid selectedGuid )
		{
            // Ignores selectedGuid and returns false; OnModify and OnNew below do the same.
            return false;
		}

		public override bool OnModify( Guid selectedGuid ) 
		{
            return false;
		}

		public override bool OnNew()
		{
            return false;
		}
		#endregion

		////////////////////////////////////////////////////////////////////////////////////////////////////
		// OnClear
		////////////////////////////////////////////////////////////////////////////////////////////////////
		#region OnClear

		public override void OnClear()
		{
			// Resets only these two boxes; base.OnClear is not called, so nothing the base class
			// holds is cleared here.
			textName.Text = "";
			textExternalId.Text = "";
		}
		#endregion
	}
}
