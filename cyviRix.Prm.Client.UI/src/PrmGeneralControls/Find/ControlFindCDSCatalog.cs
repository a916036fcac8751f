/*
 * Searches catalogs, adding two multi-select pickers, one for clinic centers and one for
 * providers, to the inherited name and checkbox filters. At search time the keys chosen in both
 * pickers go into a single OR group of the qualifier, ahead of the base conditions. Loading passes
 * a provider key from the control context to the clinic-center picker, and prepopulating starts a
 * search at once.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;
using System.Collections;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Summary description for ControlFindCDSCatalog.
	/// </summary>
	public class ControlFindCDSCatalog : ControlFindGeneric
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private FindTextControl findClinicCenter;
		private PrmLabel prmLabelCareTeam;
		private PrmLabel prmLabel1;
		private FindTextControl findProvider;

		public ControlFindCDSCatalog()
			: base()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public ControlFindCDSCatalog(FindDBAccess findDBAccess)
			: base(findDBAccess)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}		

		public override void LoadedData()
		{
			base.LoadedData();
			// The key is optional, and its stored value must be a boxed Guid or the cast throws.
			if (this.ControlContext.Contains("ProviderUid"))			
				findClinicCenter.LoadData((Guid)this.ControlContext["ProviderUid"]);
		}	

		public override void Prepopulate()
		{
			// Does not call the base version; it searches straight away with whatever filters are
			// set.
			OnSearch();
		}

		protected override void AppendFindQualifier(DynamicQualifier qualifier, ArrayList udfParameters)
		{
			// All picks are joined with Or, so one clinic center and two providers give three
			// alternatives, and a catalog linked to any of them matches.
			qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
			foreach(SelectedItem item in findClinicCenter.SelectedItems)
			{
				qualifier.AppendCondition("RelCDSCatalogClinicCenterCDSCatalog.ClinicCenterUid", item.GuidKey);
			}
			foreach(SelectedItem item in findProvider.SelectedItems)
			{
				qualifier.AppendCondition("RelCDSCatalogProviderCDSCatalog.ProviderUid", item.GuidKey);
			}
			qualifier.EndGroupCondition();
			base.AppendFindQualifier (qualifier, udfParameters);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);
			// Set after base.OnLoad so this caption replaces any text assigned before it.
			this.labelName.Text = "Catalog Name";
		}
		
		#region Component Designer generated code
		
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

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.findClinicCenter = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.prmLabelCareTeam = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.findProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// textName
			// 
			this.textName.ColumnName = "CatalogName";
			this.textName.ControlContextKey = "CatalogName";
			this.textName.Location = new System.Drawing.Point(90, 32);
			this.textName.Size = new System.Drawing.Size(326, 20);
			// 
			// checkIncludeInactive
			// 
			this.checkIncludeInactive.Location = new System.Drawing.Point(11, 130);
			// 
			// checkIncludeHidden
			// 
			this.checkIncludeHidden.Location = new System.Drawing.Point(212, 130);
			// 
			// checkOnlyUserDefined
			// 
			this.checkOnlyUserDefined.Location = new System.Drawing.Point(212, 150);
			// 
			// checkUserDefined
			// 
			this.checkUserDefined.Location = new System.Drawing.Point(10, 150);
			// 
			// findClinicCenter
			// 
			this.findClinicCenter.BackColor = System.Drawing.SystemColors.Control;
			this.findClinicCenter.ColumnName = "";
			this.findClinicCenter.ControlContextKey = "";			
			this.findClinicCenter.FindTableName = "ListClinicCenter";
			this.findClinicCenter.Location = new System.Drawing.Point(90, 61);
			this.findClinicCenter.MultiSelect = true;
			this.findClinicCenter.Name = "findClinicCenter";
			this.findClinicCenter.RelationTable = "";
			this.findClinicCenter.Size = new System.Drawing.Size(326, 20);
			this.findClinicCenter.TabIndex = 7;
			this.findClinicCenter.ToolTipText = "";			
			// 
			// prmLabelCareTeam
			// 
			this.prmLabelCareTeam.AutoSize = true;
			this.prmLabelCareTeam.Location = new System.Drawing.Point(8, 65);
			this.prmLabelCareTeam.Name = "prmLabelCareTeam";
			this.prmLabelCareTeam.Size = new System.Drawing.Size(59, 13);
			this.prmLabelCareTeam.TabIndex = 8;
			this.prmLabelCareTeam.Text = "Care Team";
			this.prmLabelCareTeam.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmLabel1
			// 
			this.prmLabel1.AutoSize = true;
			this.prmLabel1.Location = new System.Drawing.Point(8, 91);
			this.prmLabel1.Name = "prmLabel1";
			this.prmLabel1.Size = new System.Drawing.Size(46, 13);
			this.prmLabel1.TabIndex = 10;
			this.prmLabel1.Text = "Provider";
			this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// findProvider
			// 
			this.findProvider.BackColor = System.Drawing.SystemColors.Control;
			this.findProvider.ColumnName = "";
			this.findProvider.ControlContextKey = "";
			this.findProvider.FindTableName = "ViewProvider";
			this.findProvider.Location = new System.Drawing.Point(90, 87);
			this.findProvider.MultiSelect = true;
			this.findProvider.Name = "findProvider";
			this.findProvider.RelationTable = "";
			this.findProvider.Size = new System.Drawing.Size(326, 20);
			this.findProvider.TabIndex = 9;
			this.findProvider.ToolTipText = "";
			// 
			// ControlFindCDSCatalog
			// 
			this.Controls.Add(this.prmLabel1);
			this.Controls.Add(this.findProvider);
			this.Controls.Add(this.prmLabelCareTeam);
			this.Controls.Add(this.findClinicCenter);
			this.Name = "ControlFindCDSCatalog";
			this.Size = new System.Drawing.Size(431, 178);
			this.Controls.SetChildIndex(this.labelExternalId, 0);
			this.Controls.SetChildIndex(this.textExternalId, 0);
			this.Controls.SetChildIndex(this.labelName, 0);
			this.Controls.SetChildIndex(this.textName, 0);
			this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
			this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
			this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
			this.Controls.SetChildIndex(this.checkUserDefined, 0);
			this.Controls.SetChildIndex(this.findClinicCenter, 0);
			this.Controls.SetChildIndex(this.prmLabelCareTeam, 0);
			this.Controls.SetChildIndex(this.findProvider, 0);
			this.Controls.SetChildIndex(this.prmLabel1, 0);
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
