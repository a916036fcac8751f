/*
 * Extends the generic find panel with a care team lookup and a provider lookup placed below the
 * external id and name fields, and shows the include-hidden checkbox. Picking a care team clears
 * the provider choice, puts the care team Guid into the provider lookup's context and reloads the
 * provider list, trying to keep the earlier provider. OnClear resets the inherited inputs first
 * and then empties both lookups.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Xml.Schema;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread;
using ApplicationServer;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;

using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Summary description for ControlFindGenericKdbHide.
	/// </summary>
	[DesignTimeVisible(false)]
	public class ControlFindGenericKdbHide : cyviRix.Prm.Client.UI.PrmGeneralControls.Find.ControlFindGenericKdb
	{
		/// <summary>
		/// Provider and care team lookups sit below the external id and name fields; subclasses
		/// move them to fit extra rows.
		/// </summary>
		protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelProvider;
		/// <summary>
		/// Its SelectionChanged handler drives the provider reload, so the provider list always
		/// follows the chosen care team.
		/// </summary>
		protected cyviRix.Prm.Client.UI.BaseControls.FindTextControl findClinicCenter;
		protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelClinicCenter;
		/// <summary>
		/// Reads from "ViewProvider", narrowed by the "ClinicCenterUid" context value that the care
		/// team handler sets.
		/// </summary>
		protected cyviRix.Prm.Client.UI.BaseControls.FindTextControl findProvider;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ControlFindGenericKdbHide(): base()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// InitializeComponent moves controls inherited from the base panel, so it depends on
		/// base(findDBAccess) having built them; C# runs the base constructor first.
		/// </summary>
		public ControlFindGenericKdbHide(cyviRix.Prm.Client.UI.BaseControls.FindDBAccess findDBAccess): base(findDBAccess)
		{
			InitializeComponent();
		}


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "<Pending>")]
        protected override void Dispose( bool disposing )
		{
			// Owned components are disposed only on an explicit Dispose call, not from a
			// finalizer.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			// Runs on both paths so the inherited controls release their resources too.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.findClinicCenter = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.labelClinicCenter = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.findProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// labelExternalId
			// 
			this.labelExternalId.Location = new System.Drawing.Point(2, 4);
			this.labelExternalId.Name = "labelExternalId";
			// 
			// textExternalId
			// 
			this.textExternalId.Location = new System.Drawing.Point(74, 4);
			this.textExternalId.Name = "textExternalId";
			// 
			// labelName
			// 
			this.labelName.Location = new System.Drawing.Point(2, 32);
			this.labelName.Name = "labelName";
			// 
			// textName
			// 
			this.textName.Location = new System.Drawing.Point(74, 32);
			this.textName.Name = "textFilename";
			this.textName.Size = new System.Drawing.Size(272, 20);
			// 
			// checkIncludeInactive
			// 
			this.checkIncludeInactive.Location = new System.Drawing.Point(9, 128);
			this.checkIncludeInactive.Name = "checkIncludeInactive";
			// 
			// checkIncludeHidden
			// 
			this.checkIncludeHidden.Location = new System.Drawing.Point(185, 128);
			this.checkIncludeHidden.Name = "checkIncludeHidden";
			this.checkIncludeHidden.Visible = true;
			// 
			// labelProvider
			// 
			this.labelProvider.Location = new System.Drawing.Point(2, 96);
			this.labelProvider.Name = "labelProvider";
			this.labelProvider.Size = new System.Drawing.Size(48, 24);
			this.labelProvider.TabIndex = 16;
			this.labelProvider.Text = "Provider";
			this.labelProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// findClinicCenter
			// 
			this.findClinicCenter.AllowModifiedEvent = true;
			this.findClinicCenter.AlwaysUseDropDown = false;
			this.findClinicCenter.AutoUseParentDataObject = true;
			this.findClinicCenter.BackColor = System.Drawing.SystemColors.Control;
			this.findClinicCenter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.findClinicCenter.ColumnName = "";
			this.findClinicCenter.ControlContextKey = "ClinicCenterUid";
			this.findClinicCenter.FindTableName = "ListClinicCenter";
			this.findClinicCenter.IgnoreHandles = null;
			this.findClinicCenter.Label = this.labelClinicCenter;
			this.findClinicCenter.Location = new System.Drawing.Point(74, 64);
			this.findClinicCenter.Modified = false;
			this.findClinicCenter.MultiSelect = false;
			this.findClinicCenter.Name = "findClinicCenter";
			this.findClinicCenter.NameColumnName = "Name";
			this.findClinicCenter.ReadOnly = false;
			this.findClinicCenter.RelationStoredProcedure = null;
			this.findClinicCenter.RelationTable = null;
			this.findClinicCenter.Required = false;
			this.findClinicCenter.SaveWhenModified = false;
			this.findClinicCenter.Size = new System.Drawing.Size(280, 20);
			this.findClinicCenter.TabIndex = 15;
			this.findClinicCenter.ToolTipText = "";
			this.findClinicCenter.SelectionChanged += new System.EventHandler(this.findClinicCenter_SelectionChanged);
			// 
			// labelClinicCenter
			// 
			this.labelClinicCenter.Location = new System.Drawing.Point(2, 64);
			this.labelClinicCenter.Name = "labelClinicCenter";
			this.labelClinicCenter.Size = new System.Drawing.Size(64, 24);
			this.labelClinicCenter.TabIndex = 13;
			this.labelClinicCenter.Text = "Care Team";
			this.labelClinicCenter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// findProvider
			// 
			this.findProvider.AllowModifiedEvent = true;
			this.findProvider.AlwaysUseDropDown = false;
			this.findProvider.AutoUseParentDataObject = true;
			this.findProvider.BackColor = System.Drawing.SystemColors.Control;
			this.findProvider.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.findProvider.ColumnName = "";
			this.findProvider.ControlContextKey = "ProviderUid";
			this.findProvider.Enabled = true;
			this.findProvider.FindTableName = "ViewProvider";
			this.findProvider.IgnoreHandles = null;
			this.findProvider.Label = this.labelProvider;
			this.findProvider.Location = new System.Drawing.Point(74, 96);
			this.findProvider.Modified = false;
			this.findProvider.MultiSelect = false;
			this.findProvider.Name = "findProvider";
			this.findProvider.NameColumnName = "Name";
			this.findProvider.ReadOnly = false;
			this.findProvider.RelationStoredProcedure = null;
			this.findProvider.RelationTable = null;
			this.findProvider.Required = false;
			this.findProvider.SaveWhenModified = false;
			this.findProvider.Size = new System.Drawing.Size(280, 20);
			this.findProvider.TabIndex = 14;
			this.findProvider.ToolTipText = "";
			// 
			// ControlFindGenericKdbHide
			// 
			this.Controls.Add(this.labelProvider);
			this.Controls.Add(this.findClinicCenter);
			this.Controls.Add(this.labelClinicCenter);
			this.Controls.Add(this.findProvider);
			this.Name = "ControlFindGenericKdbHide";
			this.Size = new System.Drawing.Size(356, 152);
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
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		public override void OnClear()
		{
			base.OnClear ();
			// Both lookups are emptied after the base clear so no care team or provider condition
			// survives into the next search.
			this.findClinicCenter.SelectedItems.Clear();
			this.findProvider.SelectedItems.Clear();
		}

		private void findClinicCenter_SelectionChanged(object sender, System.EventArgs e)
		{
        
			// The provider selection is read before clearing so LoadData can try to reselect it in
			// the list filtered by the new care team.
			Guid gOldProviderId = this.findProvider.SelectedGuid;
			this.findProvider.SelectedItems.Clear();
			// The care team Guid becomes the "ClinicCenterUid" context value that narrows the
			// provider list; the last argument pair is passed as true, false for every change.
			this.findProvider.ControlContext.Add ("ClinicCenterUid", this.findClinicCenter.SelectedGuid, true, false);
			// Reloading after the context update is what applies the new care team filter;
			// reversing the order would load providers for the previous care team.
			this.findProvider.LoadData(gOldProviderId);
		}
	}
}
