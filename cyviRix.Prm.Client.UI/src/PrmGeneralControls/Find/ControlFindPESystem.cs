/*
 * A PE-system search panel that adds a parent-system filter box to the generic KDB hide-select
 * find form. The designer code places the parent-system row at y=96, between the name and clinic
 * rows. On load, after the base load, the shared find box is relabelled and pointed at the
 * template list under the key "PETemplateUid". The static method reads that same key back from a
 * control context and appends it to the qualifier.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Summary description for ControlFindPESystem.
	/// </summary>
	[DesignTimeVisible(false)]
	public class ControlFindPESystem : ControlFindGenericKdbHideSelect
	{
		/// <summary>
		/// The extra parent-system filter sits between the name and clinic rows, which moves the
		/// clinic, provider and checkbox rows down.
		/// </summary>
		protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelParentSystem;
		/// <summary>
		/// This box searches "ListPEParentSystem" by "PEParentSystemUid" with an empty context key,
		/// so its choice is not read by AppendFindQualifierContext.
		/// </summary>
		protected cyviRix.Prm.Client.UI.BaseControls.FindTextControl findPEParentSystem;
	
#region Designer Components
		private System.ComponentModel.Container components = null;
#endregion

#region Constructors
		/// <summary>
		/// The parameterless constructor is kept for the designer and derived types; it leaves the
		/// data access to the base default.
		/// </summary>
		protected ControlFindPESystem()
		{
			InitializeComponent();
		}

		public ControlFindPESystem(FindDBAccess findDBAccess) : base(findDBAccess)
		{
			InitializeComponent();
		}
#endregion

#region Dispose
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}

			base.Dispose( disposing );
		}
#endregion

#region Web Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.findPEParentSystem = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.labelParentSystem = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			((System.ComponentModel.ISupportInitialize)(this.find)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findPEParentSystem)).BeginInit();
			this.SuspendLayout();
			// 
			// labelfind
			// 
			this.labelfind.Location = new System.Drawing.Point(8, 64);
			this.labelfind.Name = "labelfind";
			this.labelfind.Size = new System.Drawing.Size(88, 20);
			// 
			// find
			// 
			this.find.Location = new System.Drawing.Point(112, 64);
			this.find.Name = "find";
			this.find.Size = new System.Drawing.Size(260, 20);
			// 
			// labelProvider
			// 
			this.labelProvider.Location = new System.Drawing.Point(8, 160);
			this.labelProvider.Name = "labelProvider";
			// 
			// findClinicCenter
			// 
			this.findClinicCenter.Location = new System.Drawing.Point(112, 128);
			this.findClinicCenter.Name = "findClinicCenter";
			this.findClinicCenter.Size = new System.Drawing.Size(260, 20);
			// 
			// labelClinicCenter
			// 
			this.labelClinicCenter.Location = new System.Drawing.Point(8, 128);
			this.labelClinicCenter.Name = "labelClinicCenter";
			// 
			// findProvider
			// 
			this.findProvider.Location = new System.Drawing.Point(112, 160);
			this.findProvider.Name = "findProvider";
			this.findProvider.Size = new System.Drawing.Size(260, 20);
			// 
			// labelExternalId
			// 
			this.labelExternalId.Location = new System.Drawing.Point(8, 4);
			this.labelExternalId.Name = "labelExternalId";
			// 
			// textExternalId
			// 
			this.textExternalId.Location = new System.Drawing.Point(112, 4);
			this.textExternalId.Name = "textExternalId";
			// 
			// labelName
			// 
			this.labelName.Location = new System.Drawing.Point(8, 32);
			this.labelName.Name = "labelName";
			// 
			// textFilename
			// 
			this.textName.Location = new System.Drawing.Point(112, 32);
			this.textName.Name = "textFilename";
			this.textName.Size = new System.Drawing.Size(237, 20);
			// 
			// checkIncludeInactive
			// 
			this.checkIncludeInactive.Location = new System.Drawing.Point(8, 192);
			this.checkIncludeInactive.Name = "checkIncludeInactive";
			// 
			// checkIncludeHidden
			// 
			this.checkIncludeHidden.Location = new System.Drawing.Point(192, 192);
			this.checkIncludeHidden.Name = "checkIncludeHidden";
			// 
			// checkOnlyUserDefined
			// 
			this.checkOnlyUserDefined.Location = new System.Drawing.Point(164, 200);
			this.checkOnlyUserDefined.Name = "checkOnlyUserDefined";
			// 
			// checkUserDefined
			// 
			this.checkUserDefined.Location = new System.Drawing.Point(8, 200);
			this.checkUserDefined.Name = "checkUserDefined";
			// 
			// findPEParentSystem
			// 
			
			this.findPEParentSystem.AllowModifiedEvent = true;
			this.findPEParentSystem.AlwaysUseDropDown = false;
			this.findPEParentSystem.AutoUseParentDataObject = true;
			this.findPEParentSystem.BackColor = System.Drawing.SystemColors.Control;
			this.findPEParentSystem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.findPEParentSystem.ColumnName = "PEParentSystemUid";
			this.findPEParentSystem.ControlContextKey = "";
			this.findPEParentSystem.FindTableName = "ListPEParentSystem";
			this.findPEParentSystem.IgnoreHandles = null;
			this.findPEParentSystem.Label = this.labelParentSystem;
			this.findPEParentSystem.Location = new System.Drawing.Point(112, 96);
			this.findPEParentSystem.Modified = false;
			this.findPEParentSystem.MultiSelect = false;
			this.findPEParentSystem.Name = "findPEParentSystem";
			this.findPEParentSystem.NameColumnName = "";
			this.findPEParentSystem.ReadOnly = false;
			this.findPEParentSystem.RelationStoredProcedure = null;
			this.findPEParentSystem.RelationTable = null;
			this.findPEParentSystem.Required = false;
			this.findPEParentSystem.SaveWhenModified = false;
			this.findPEParentSystem.Size = new System.Drawing.Size(260, 20);
			this.findPEParentSystem.TabIndex = 18;
			this.findPEParentSystem.ToolTipText = "";
			// 
			// labelParentSystem
			// 
			this.labelParentSystem.Location = new System.Drawing.Point(8, 96);
			this.labelParentSystem.Name = "labelParentSystem";
			this.labelParentSystem.Size = new System.Drawing.Size(96, 20);
			this.labelParentSystem.TabIndex = 17;
			this.labelParentSystem.Text = "PE Parent System";
			this.labelParentSystem.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// ControlFindPESystem
			// 
			this.Controls.Add(this.findPEParentSystem);
			this.Controls.Add(this.labelParentSystem);
			this.Name = "ControlFindPESystem";
			this.Size = new System.Drawing.Size(376, 224);
			this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
			this.Controls.SetChildIndex(this.checkUserDefined, 0);
			this.Controls.SetChildIndex(this.labelfind, 0);
			this.Controls.SetChildIndex(this.find, 0);
			this.Controls.SetChildIndex(this.labelExternalId, 0);
			this.Controls.SetChildIndex(this.textExternalId, 0);
			this.Controls.SetChildIndex(this.labelName, 0);
			this.Controls.SetChildIndex(this.textName, 0);
			this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
			this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
			this.Controls.SetChildIndex(this.findProvider, 0);
			this.Controls.SetChildIndex(this.labelClinicCenter, 0);
			this.Controls.SetChildIndex(this.findClinicCenter, 0);
			this.Controls.SetChildIndex(this.labelProvider, 0);
			this.Controls.SetChildIndex(this.labelParentSystem, 0);
			this.Controls.SetChildIndex(this.findPEParentSystem, 0);
			((System.ComponentModel.ISupportInitialize)(this.find)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findPEParentSystem)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

#region Control Methods
		protected override void OnLoad(EventArgs e)
		{
			// The base load runs first, so the label and find settings below are applied after it.
			base.OnLoad (e);

			this.labelfind.Text = "PE Type";
			
			// Here the shared find box searches the template list, and the context key
			// "PETemplateUid" is the one the static method reads.
			this.find.FindTableName 	= "ListPETemplate";
			this.find.ColumnName 		= "PETemplateUid";
			this.find.ControlContextKey = "PETemplateUid";
		}
#endregion

#region Static Methods
		/// <summary>
		/// Only the template chosen in the context is added; the parent-system box is not read
		/// here.
		/// </summary>
		public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
		{			
			if (fromControlFindBase == false)
			{
				if (controlContext["PETemplateUid"] != null)
				{
					// A context entry of any other type than ControlContextValue makes this cast
					// throw.
					qualifier.AppendCondition("PETemplateUid", ((cyviRix.Prm.Client.UtilityLibrary.ControlContextValue)controlContext["PETemplateUid"]).Value);
				}
			}
		}
		#endregion
	}
}
