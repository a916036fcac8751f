/*
 * A search panel for CPP list entries that filters by ID, name, care team, provider, specialty and
 * type. On load, the pickers are prefilled from ControlContext values or from the current
 * provider. AppendFindQualifier turns the selections into database conditions, and LoadedData then
 * prunes the returned Spread rows by the same selections and drops duplicate CppUids. Choosing a
 * type writes CPPType back into ControlContext, and ticking the include-default box clears care
 * team and provider. OnNew and OnModify open ModifyDialog with the current selections as defaults.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;

using Neo;
using Neo.Core;
using Neo.Core.Qualifiers;

using cyviRix.Prm.BusinessObject;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find {
	public class ControlFindCpp : ControlFindBase {
		private PrmLabel labelCppName;
		private PrmCheckBox checkIncludeInactive;
		private PrmLabel _labelID;
		private PrmTextBox txtExternalID;
		private PrmTextBox txtName;
		protected PrmLabel labelProvider;
		protected PrmLabel labelClinicCenter;
		protected FindTextControl findClinicCenter;
		protected FindTextControl findProvider;
		private PrmCheckBox checkIncludeDefault;
		private FindTextControl findSpecialty;
		protected PrmLabel labelSpecialty;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private PrmLabel labelType;
		private FindTextControl findType;
		
		#region Constructors
		public ControlFindCpp(FindDBAccess findDBAccess)
			: base(findDBAccess) {
			InitializeComponent();
		}
		#endregion

		#region Methods

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.labelCppName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.checkIncludeInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this._labelID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.txtExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.txtName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.labelProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.labelClinicCenter = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.findClinicCenter = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.findProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.checkIncludeDefault = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.findSpecialty = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.labelSpecialty = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.labelType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.findType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtExternalID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findSpecialty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findType)).BeginInit();
			this.SuspendLayout();
			// 
			// labelCppName
			// 
			this.labelCppName.AutoSize = true;
			this.labelCppName.Location = new System.Drawing.Point(7, 34);
			this.labelCppName.Name = "labelCppName";
			this.labelCppName.Size = new System.Drawing.Size(45, 17);
			this.labelCppName.TabIndex = 0;
			this.labelCppName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelCppName.Text = "Name";
			// 
			// checkIncludeInactive
			// 
			this.checkIncludeInactive.AutoSize = true;
			this.checkIncludeInactive.ControlContextKey = "Inactive";
			this.checkIncludeInactive.ColumnName = "Inactive";
			this.checkIncludeInactive.Location = new System.Drawing.Point(7, 160);
			this.checkIncludeInactive.Name = "checkIncludeInactive";
			this.checkIncludeInactive.Size = new System.Drawing.Size(229, 22);
			this.checkIncludeInactive.TabIndex = 20;
			this.checkIncludeInactive.Text = "Include in&active items in search";
			// 
			// _labelID
			// 
			this._labelID.AutoSize = true;
			this._labelID.Location = new System.Drawing.Point(7, 8);
			this._labelID.Name = "_labelID";
			this._labelID.Size = new System.Drawing.Size(21, 17);
			this._labelID.TabIndex = 19;
			this._labelID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._labelID.Text = "ID";
			// 
			// txtExternalID
			// 
			this.txtExternalID.ControlContextKey = "ExternalID";
			this.txtExternalID.ColumnName = "ExternalID";
			this.txtExternalID.Label = _labelID;
			this.txtExternalID.Location = new System.Drawing.Point(99, 8);
			this.txtExternalID.Mask = null;
			this.txtExternalID.Name = "txtExternalID";
			this.txtExternalID.OnEnterValue = null;
			this.txtExternalID.Size = new System.Drawing.Size(291, 20);
			this.txtExternalID.TabIndex = 21;
			// 
			// txtName
			// 
			this.txtName.ControlContextKey = "Name";
			this.txtName.ColumnName = "Name";
			this.txtName.Label = this.labelCppName;
			this.txtName.Location = new System.Drawing.Point(99, 32);
			this.txtName.Mask = null;
			this.txtName.Name = "txtName";
			this.txtName.OnEnterValue = null;
			this.txtName.Size = new System.Drawing.Size(291, 20);
			this.txtName.TabIndex = 2;
			// 
			// labelProvider
			// 
			this.labelProvider.AutoSize = true;
			this.labelProvider.Location = new System.Drawing.Point(7, 82);
			this.labelProvider.Name = "labelProvider";
			this.labelProvider.Size = new System.Drawing.Size(61, 17);
			this.labelProvider.TabIndex = 23;
			this.labelProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelProvider.Text = "Provider";
			// 
			// labelClinicCenter
			// 
			this.labelClinicCenter.AutoSize = true;
			this.labelClinicCenter.Location = new System.Drawing.Point(7, 54);
			this.labelClinicCenter.Name = "labelClinicCenter";
			this.labelClinicCenter.Size = new System.Drawing.Size(78, 17);
			this.labelClinicCenter.TabIndex = 22;
			this.labelClinicCenter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelClinicCenter.Text = "Care Team";
			// 
			// findClinicCenter
			// 
			this.findClinicCenter.BackColor = System.Drawing.SystemColors.Control;
			this.findClinicCenter.ControlContextKey = "ClinicCenterUid";
			this.findClinicCenter.FindTableName = "ListClinicCenter";
			this.findClinicCenter.Label = this.labelClinicCenter;
			this.findClinicCenter.Location = new System.Drawing.Point(99, 56);
			this.findClinicCenter.Name = "findClinicCenter";
			this.findClinicCenter.NameColumnName = "Name";
			this.findClinicCenter.Size = new System.Drawing.Size(291, 20);
			this.findClinicCenter.TabIndex = 24;
			this.findClinicCenter.ToolTipText = "";
			this.findClinicCenter.SelectionChanged += new System.EventHandler(this.findClinicCenter_SelectionChanged);

			// 
			// findProvider
			// 
			this.findProvider.BackColor = System.Drawing.SystemColors.Control;
			this.findProvider.ControlContextKey = "ProviderUid";
			this.findProvider.FindTableName = "ViewProvider";
			this.findProvider.Label = this.labelProvider;
			this.findProvider.Location = new System.Drawing.Point(99, 80);
			this.findProvider.Name = "findProvider";
			this.findProvider.NameColumnName = "Name";
			this.findProvider.Size = new System.Drawing.Size(291, 20);
			this.findProvider.TabIndex = 25;
			this.findProvider.ToolTipText = "";
			this.findProvider.SelectionChanged += new System.EventHandler(this.findProvider_SelectionChanged);

			// 
			// checkIncludeDefault
			// 
			this.checkIncludeDefault.AutoSize = true;
			this.checkIncludeDefault.Location = new System.Drawing.Point(236, 160);
			this.checkIncludeDefault.Name = "checkIncludeDefault";
			this.checkIncludeDefault.Size = new System.Drawing.Size(256, 22);
			this.checkIncludeDefault.TabIndex = 26;
			this.checkIncludeDefault.Text = "Include default data items in search";
			this.checkIncludeDefault.Click += new System.EventHandler(this.checkIncludeDefault_Click);

			// 
			// findSpecialty
			// 
			this.findSpecialty.BackColor = System.Drawing.SystemColors.Control;
			this.findSpecialty.FindTableName = "ListSpecialty";
			this.findSpecialty.Label = this.labelSpecialty;
			this.findSpecialty.Location = new System.Drawing.Point(99, 104);
			this.findSpecialty.Name = "findSpecialty";
			this.findSpecialty.Size = new System.Drawing.Size(291, 20);
			this.findSpecialty.TabIndex = 27;
			this.findSpecialty.ToolTipText = "";
			this.findSpecialty.SelectionChanged += new System.EventHandler(this.findSpecialty_SelectionChanged);
			// 
			// labelSpecialty
			// 
			this.labelSpecialty.AutoSize = true;
			this.labelSpecialty.Location = new System.Drawing.Point(7, 106);
			this.labelSpecialty.Name = "labelSpecialty";
			this.labelSpecialty.Size = new System.Drawing.Size(65, 17);
			this.labelSpecialty.TabIndex = 28;
			this.labelSpecialty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelSpecialty.Text = "Specialty";
			// 
			// labelType
			// 
			this.labelType.AutoSize = true;
			this.labelType.Location = new System.Drawing.Point(7, 130);
			this.labelType.Name = "labelType";
			this.labelType.Size = new System.Drawing.Size(40, 17);
			this.labelType.TabIndex = 49;
			this.labelType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelType.Text = "Type";
			// 
			// findType
			// 
			this.findType.BackColor = System.Drawing.SystemColors.Control;
			this.findType.FindTableName = "ListMisc";
			this.findType.Label = this.labelType;
			this.findType.Location = new System.Drawing.Point(99, 128);
			this.findType.Name = "findType";
			this.findType.Size = new System.Drawing.Size(291, 20);
			this.findType.TabIndex = 50;
			this.findType.ToolTipText = "";
			this.findType.SelectionChanged += new System.EventHandler(this.findType_SelectionChanged);

			// 
			// ControlFindCpp
			// 
			this.Controls.Add(this.findType);
			this.Controls.Add(this.labelType);
			this.Controls.Add(this.labelSpecialty);
			this.Controls.Add(this.findSpecialty);
			this.Controls.Add(this.checkIncludeDefault);
			this.Controls.Add(this.findProvider);
			this.Controls.Add(this.findClinicCenter);
			this.Controls.Add(this.labelProvider);
			this.Controls.Add(this.labelClinicCenter);
			this.Controls.Add(this.txtExternalID);
			this.Controls.Add(this.checkIncludeInactive);
			this.Controls.Add(this._labelID);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.labelCppName);
			this.Name = "ControlFindCpp";
			this.Size = new System.Drawing.Size(492, 184);
			this.Load += new System.EventHandler(this.ControlFindCpp_Load);
			((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtExternalID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findSpecialty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findType)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Resolves the initial picker values, treating a missing or Guid.Empty context entry as
		/// unset. When no ProviderUid is in the context, a found current provider replaces all
		/// three uids, including any care team or specialty the context supplied. For example, a
		/// context with only ClinicCenterUid X ends up with the provider's own care team instead of
		/// X.
		/// </summary>
		private void ControlFindCpp_Load(object sender, System.EventArgs e) {
			Guid clinicCenterUid = Guid.Empty;
			Guid providerUid = Guid.Empty;
			Guid specialtyUid = Guid.Empty;
			// Added before findType.LoadData at the end of this method, so the type picker already
			// carries the "CPP Type" list key when it loads.
			findType.ControlContext.Add("ListType", "CPP Type");
			// Check ControlContext
			if(ControlContext["ClinicCenterUid"] != null && (Guid)ControlContext["ClinicCenterUid"] != Guid.Empty) {
				clinicCenterUid = (Guid)ControlContext["ClinicCenterUid"];
			}
			if(ControlContext["ProviderUid"] != null && (Guid)ControlContext["ProviderUid"] != Guid.Empty) {
				providerUid = (Guid)ControlContext["ProviderUid"];
			}
			if(ControlContext["SpecialtyUid"] != null && (Guid)ControlContext["SpecialtyUid"] != Guid.Empty) {
				specialtyUid = (Guid)ControlContext["SpecialtyUid"];
			}
			// Check current provider for clinic center and provider
			if(providerUid.Equals(Guid.Empty)) {
				Provider currentProvider = FNCDefinition.GetCurrentProvider(null, DataObject.Context);
				if(currentProvider != null) {
					providerUid = currentProvider.PersonUid;
					clinicCenterUid = currentProvider.ClinicCenterUid;
					specialtyUid = currentProvider.SpecialtyUid;
				}
			}


			// -1 stands for no type; negative context values are ignored. GetCPPType(-1) still
			// returns the first "CPP Type" entry by DisplayOrder, so the type picker is loaded
			// with that entry rather than with an empty uid.
			short cppType = -1;
			if(ControlContext["CPPType"] != null && (short)ControlContext["CPPType"] >= 0) {
				cppType = (short)ControlContext["CPPType"];
			}
			Guid cppTypeUid = GetCPPType(cppType);


			findClinicCenter.LoadData(clinicCenterUid);
			findProvider.LoadData(providerUid);
			findSpecialty.LoadData(specialtyUid);
			findType.LoadData(cppTypeUid);
		}

		/// <summary>
		/// Resets every filter. The type picker is kept when the context holds a positive "Type"
		/// value, so a caller-fixed type survives a clear.
		/// </summary>
		public override void OnClear() {
			this.txtName.Text = "";
			this.findClinicCenter.SelectedItems.Clear();
			this.findClinicCenter.Text = "";

			this.findProvider.SelectedItems.Clear();
			this.findProvider.Text = "";

			this.findSpecialty.SelectedItems.Clear();
			this.findSpecialty.Text = "";

			this.checkIncludeDefault.Checked = false;

			this.checkIncludeInactive.Checked = false;

			if(ControlContext["Type"] == null || (short)ControlContext["Type"] <= 0) {
				this.findType.SelectedItems.Clear();
				this.findType.Text = "";
			}
		}

		/// <summary>
		/// Adds this control's conditions after the base ones. Specialty and care team admit rows
		/// whose column is null or equal to the selection. Include-default adds UserDefined = 0,
		/// and a chosen care team or provider adds an Or group on UserDefined = 1.
		/// </summary>
		protected override void AppendFindQualifier(DynamicQualifier qualifier, ArrayList udfParameters) {
			base.AppendFindQualifier (qualifier, udfParameters);

			if(findSpecialty.SelectedGuid != Guid.Empty) {
				qualifier.AppendMultipleOrCondition("SpecialtyUid", DynamicQualifier.ComparisonType.Equal, new object[] {null, findSpecialty.SelectedGuid});
			}
			if(this.checkIncludeDefault.Checked) {
				qualifier.AppendCondition("UserDefined", 0);
			}

			if(findClinicCenter.SelectedGuid != Guid.Empty || findProvider.SelectedGuid != Guid.Empty) {
				qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
				qualifier.AppendCondition("UserDefined", 1);
				qualifier.EndGroupCondition();
			}
			if(this.findClinicCenter.SelectedGuid != Guid.Empty) {
				qualifier.AppendMultipleOrCondition("ClinicCenterUid", DynamicQualifier.ComparisonType.Equal, new object[] {null, findClinicCenter.SelectedGuid});
			}

			// In both branches the provider must match exactly; unlike care team and specialty, no
			// null alternative is added.
			if(findClinicCenter.SelectedGuid != Guid.Empty && this.findProvider.SelectedGuid != Guid.Empty) {
				qualifier.AppendCondition("ProviderUid", DynamicQualifier.ComparisonType.Equal, this.findProvider.SelectedGuid);
			}
			else if(this.findProvider.SelectedGuid != Guid.Empty) {
				qualifier.AppendCondition("ProviderUid", this.findProvider.SelectedGuid);
			}

			// Type filter: a positive value matches exactly, 0 matches null or 0, and -1 (nothing
			// selected) adds no type condition.
			short cppType = GetFindCPPType();

			if(cppType > 0)
				qualifier.AppendCondition("Type", cppType);
			else if(cppType == 0) {
				qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
				qualifier.AppendMultipleOrCondition("Type", DynamicQualifier.ComparisonType.Equal, new object[] {null, 0});
				qualifier.EndGroupCondition();
			}
		}

		/// <summary>
		/// Static so other find controls can reuse it with their own context; it adds nothing when
		/// called with fromControlFindBase true. Context uids become exact-equality conditions. A
		/// missing or non-positive CPPType yields an And group over Type null and Type 0 instead of
		/// a single Type value.
		/// </summary>
		public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters) {
			if(fromControlFindBase == false) {
				if(controlContext["ClinicCenterUid"] != null && (Guid)controlContext["ClinicCenterUid"] != Guid.Empty) {
					qualifier.AppendCondition("ClinicCenterUid", (Guid)controlContext["ClinicCenterUid"]);
				}
				if(controlContext["ProviderUid"] != null && (Guid)controlContext["ProviderUid"] != Guid.Empty) {
					qualifier.AppendCondition("ProviderUid", (Guid)controlContext["ProviderUid"]);
				}
				if(controlContext["SpecialtyUid"] != null && (Guid)controlContext["SpecialtyUid"] != Guid.Empty) {
					qualifier.AppendCondition("SpecialtyUid", (Guid)controlContext["SpecialtyUid"]);
				}

				if(controlContext["CPPType"] != null && (short)controlContext["CPPType"] > 0) {
					qualifier.AppendCondition("Type", controlContext["CPPType"]);
				}
				else {
					qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
					qualifier.AppendCondition("Type", null);
					qualifier.AppendCondition("Type", 0);
					qualifier.EndGroupCondition();
				}
			}
		}

		/// <summary>
		/// Guid.Empty tells ModifyDialog to create a new entry; the current picker selections and
		/// type become its defaults.
		/// </summary>
		public override bool OnNew() {
			return ModifyDialog(Parent, Guid.Empty, findClinicCenter.SelectedGuid, findProvider.SelectedGuid, findSpecialty.SelectedGuid, GetFindCPPType());
		}

		public override bool OnModify(Guid selectedGuid) {
			return ModifyDialog(Parent, selectedGuid, findClinicCenter.SelectedGuid, findProvider.SelectedGuid, findSpecialty.SelectedGuid, GetFindCPPType());
		}

		/// <summary>
		/// Filters the rows already loaded into Spread on the client. A row goes when a picker is
		/// set, the row's uid is non-empty and the two differ; rows with an empty uid stay, which
		/// mirrors the null-or-equal query conditions.
		/// </summary>
		public override void LoadedData() {
			base.LoadedData ();
			@ViewCppLists obj = null;
			int i = 0;

			ArrayList alFoundCPPUids = null;
			alFoundCPPUids = new ArrayList();

			// i only advances when a row is kept or skipped; after Rows.Remove the next row shifts
			// into index i. For CppUids A, A, B: row 0 is kept, the second A is removed at i = 1,
			// and B then moves to index 1 and is checked.
			while(i < Spread.RowCount) {
				if(Spread.Rows[i] == null) {
					i++;
					continue;
				}
				if(Spread.Rows[i].Tag == null) {
					i++;
					continue;
				}
	
				obj = (@ViewCppLists)Spread.Rows[i].Tag;
				if(obj == null){
					i++;
					continue;
				}
			
				if(!findClinicCenter.SelectedGuid.Equals(Guid.Empty)) {
					if(!obj.ClinicCenterUid.Equals(Guid.Empty)) {
						if(!findClinicCenter.SelectedGuid.Equals(obj.ClinicCenterUid)) {
							Spread.Rows.Remove(i, 1);
							continue;
						}
					}
				}

				if(!findProvider.SelectedGuid.Equals(Guid.Empty)) {
					if(!obj.ProviderUid.Equals(Guid.Empty)) {
						if(!findProvider.SelectedGuid.Equals(obj.ProviderUid)) {
							Spread.Rows.Remove(i, 1);
							continue;
						}
					}
				}

				if(!findSpecialty.SelectedGuid.Equals(Guid.Empty)) {
					if(!obj.SpecialtyUid.Equals(Guid.Empty)) {
						if(!findSpecialty.SelectedGuid.Equals(obj.SpecialtyUid)) {
							Spread.Rows.Remove(i, 1);
							continue;
						}
					}
				}

				// The first row per CppUid wins, and later duplicates are removed.
				if (PrmGeneralControls.FNC.FNCDefinition.IsInUniqueArrayList(alFoundCPPUids, obj.CppUid))
					Spread.Rows.Remove(i, 1);
				else
				{
					PrmGeneralControls.FNC.FNCDefinition.InsertIntoUniqueArrayList(ref alFoundCPPUids, obj.CppUid); 
					i++;
				}

			}

			// Runs after pruning, so it sees only the filtered rows.
			OnSearchPerformed(false);
		}

		#region Events
		/// <summary>
		/// Emptying the text also clears the selection. Picking a care team unticks
		/// include-default, because that option clears care team and provider.
		/// </summary>
		private void findClinicCenter_SelectionChanged(object sender, System.EventArgs e) {
			if(findClinicCenter.Text.Length <= 0) {
				findClinicCenter.SelectedItems.Clear();
				return;
			}

			if(findClinicCenter.SelectedItems.Count > 0)
				this.checkIncludeDefault.Checked = false;
		}
		private void findProvider_SelectionChanged(object sender, System.EventArgs e) {
			if(findProvider.Text.Length <= 0) {
				findProvider.SelectedItems.Clear();
				return;
			}
			// A provider selection reloads the specialty picker with that provider's specialty.
			// Include-default is unticked only when the specialty picker then has a selection.
			ProviderFactory factory = new ProviderFactory(DataObject.Context);
			Provider provider = factory.FindObject(findProvider.SelectedGuid);
			if(provider != null) {
				findSpecialty.LoadData(provider.SpecialtyUid);
			}

			if(findSpecialty.SelectedItems.Count > 0)
				this.checkIncludeDefault.Checked = false;
		}
		private void findSpecialty_SelectionChanged(object sender, System.EventArgs e) {
			if(findSpecialty.Text.Length <= 0) {
				findSpecialty.SelectedItems.Clear();
				return;
			}
		}

		#endregion


		/// <summary>
		/// Handles Click, so the care team and provider pickers are cleared whether the box is
		/// being ticked or unticked.
		/// </summary>
		private void checkIncludeDefault_Click(object sender, System.EventArgs e) {
			this.findClinicCenter.SelectedItems.Clear();
			this.findClinicCenter.Text = "";
			this.findProvider.SelectedItems.Clear();
			this.findProvider.Text = "";
		}
	
		/// <summary>
		/// Looks up the first "CPP Type" list entry by DisplayOrder. With -1 any entry qualifies;
		/// otherwise only the entry whose Val equals cppType.
		/// </summary>
		protected Guid GetCPPType(int cppType) {
			ListMiscFactory factory = new ListMiscFactory(FindDBAccess.ObjectContext);
			FetchSpecification fetchSpec = new FetchSpecification(factory.EntityMap);
			if(cppType != -1) {
				fetchSpec.Qualifier = Qualifier.Format("ListType = {0} AND Val = {1}", "CPP Type", cppType);
			}else{
				fetchSpec.Qualifier = Qualifier.Format("ListType = {0}", "CPP Type");
			}
			fetchSpec.SortOrderings = new PropertyComparer[] {new PropertyComparer("DisplayOrder", SortDirection.Ascending)};
			ListMisc listMisc = factory.FindFirst(fetchSpec);

			// FindFirst may return null if no "CPP Type" entry matches; Guid.Empty is returned then.
			return listMisc != null ? listMisc.MiscUid : Guid.Empty;
		}

		/// <summary>
		/// Gets the CPP type value of the selected type, or -1 if none is selected
		/// </summary>
		/// <returns></returns>
		protected short GetFindCPPType() {
			
			// The selected tag holds the numeric type value. Convert.ToInt16 throws
			// FormatException or OverflowException if that tag is not a short-range number.
			if (!string.IsNullOrEmpty(findType.SelectedTag))
			{
				return (Convert.ToInt16(findType.SelectedTag));
			}

			return -1;
		}

		/// <summary>
		/// ModifyDialog() method to be called when nesting from ControlEdit/Embed and from ControlFind/CS
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="uid"></param>
		/// <param name="clinicCenterUid"></param>
		/// <param name="providerUid"></param>
		/// <param name="specialtyUid"></param>
		/// <param name="cppType"></param>
		/// <returns></returns>
		public static bool ModifyDialog(Control parent, Guid uid, Guid clinicCenterUid, Guid providerUid, Guid specialtyUid, short cppType)
		{
			// Each dialog gets its own ObjectContext, so the new or fetched ListCpp lives in that
			// context; the context is disposed once the dialog closes. Only DialogResult.OK
			// returns true.
			using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{

				ListCpp listCpp;
				if (uid == Guid.Empty)
				{
					listCpp = new ListCppFactory(context).CreateObject();

				}
				else
				{ //Editing existing object
					listCpp = new ListCppFactory(context).FindObject(uid);
				}

				using (FormEdit editForm = new FormEdit("Common Problem Palette", new PrmDataObject(listCpp), new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.FNC.ControlAddCPP(clinicCenterUid, providerUid, specialtyUid, cppType)))
				{
					if (editForm.ShowDialog(parent) != DialogResult.OK)
					{
						return false;
					}
					else
					{
						return true;
					}
				}
			}
		}


		/// <summary>
		/// Stores the chosen type value in ControlContext["CPPType"], where ControlFindCpp_Load
		/// reads it; -1 is stored when nothing is selected. The Contains check overwrites an
		/// existing key instead of adding it a second time.
		/// </summary>
		private void findType_SelectionChanged(object sender, EventArgs e)
		{
			short val; // -1 for full list;
			if (findType.SelectedItems.Count <= 0)
			{
				val = -1;
			}
			else
			{

				val = Convert.ToInt16(findType.SelectedItems.Item(0).Tag);

			}


			if (ControlContext.Contains("CPPType"))
				ControlContext["CPPType"] = val;
			else
				ControlContext.Add("CPPType", val);

		}


        /// <summary>
        /// These overrides hand the base class the ID and name text boxes and their text.
        /// </summary>
        public override string ExternalIdText
        {
            get
            {
                return this.txtExternalID.Text;
            }
            set
            {
                this.txtExternalID.Text = value;
            }
        }

        public override string NameText
        {
            get
            {
                return this.txtName.Text;
            }
            set
            {
                this.txtName.Text = value;
            }
        }

        protected override Control NameControl
        {
            get
            {
                return this.txtName;
            }
        }

        protected override Control ExternalIDControl
        {
            get
            {
                return this.txtExternalID;
            }
        }
		#endregion
	}
}
