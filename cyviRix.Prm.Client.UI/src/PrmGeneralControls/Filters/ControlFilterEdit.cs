/*
 * Edits a ListFilter business object through a filter control that is created at runtime.
 * InitDOControl reads Type, SubType and TypePath from the parent form's control context and
 * resolves path plus type to a Type. SetFilter then builds that control, hands it the filter and
 * loads the stored criteria string into its child controls. On save, SaveFilter writes the type
 * name, the hosted control's MaxRows, the visibility owner and a newly serialized criteria string
 * onto the filter before the base save runs. The hosted control is kept in filterControl and is
 * replaced each time SetFilter runs.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using Framework.Activation;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
	/// <summary>
	/// Edits a ListFilter: hosts a filter control whose type comes from the parent form's context
	/// and stores its criteria, row limit and visibility on the filter.
	/// </summary>
	public class ControlFilterEdit : PrmDOFormEditControl, IControlHelp
	{
		protected cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupFilterAttributes;
		private cyviRix.Prm.Client.UI.BaseControls.PrmPanel panelFilter;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Null until SetFilter creates a control; SaveFilter and HelpTopic both dereference it, so
		/// they need InitDOControl to have resolved a type first.
		/// </summary>
		protected cyviRix.Prm.Client.UI.BaseControls.ControlFilterBase filterControl = null;

		private cyviRix.Prm.Client.UI.BaseControls.PrmPanel panelDefaultFilter;
		private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioVisibleToEveryone;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelFilterVisible;
		private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioVisibleForMe;
		private cyviRix.Prm.Client.UI.BaseControls.PrmPanel panelViewOption;
		protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelExternalId;
		protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textExternalId;
		protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelName;
		protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textName;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox chkInactive;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkBoxUserDefined;
		/// <summary>
		/// Assigned from the data object's GO in both InitDOControl and LoadData; every filter
		/// setting read or written here goes through it.
		/// </summary>
		private ListFilter _filter;
		protected object param = null;
		ObjectContext _objectContext;

		/// <summary>
		/// In this class it is only read and written through ControlFilterSaveType.
		/// </summary>
		protected System.Type controlFilterSaveType = typeof(cyviRix.Prm.Client.UI.BaseControls.ControlFilterSave);

		/// <summary>
		/// Joined with _filterControlType in InitDOControl to name the filter control type;
		/// _filterControlType alone is what SaveFilter stores as the filter's Type.
		/// </summary>
		string _filterControlTypePath = "cyviRix.Prm.Client.UI.PrmGeneralControls.Filters";
		string _filterControlType = "";
		string _filterControlSubType = "";

		public ControlFilterEdit()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Cleanup any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupFilterAttributes = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this.panelFilter = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
			this.panelDefaultFilter = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
			this.radioVisibleToEveryone = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.labelFilterVisible = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.radioVisibleForMe = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.chkInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.checkBoxUserDefined = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.panelViewOption = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
			this.labelExternalId = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.textExternalId = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.labelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.textName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.groupFilterAttributes.SuspendLayout();
			this.panelDefaultFilter.SuspendLayout();
			this.panelViewOption.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
			this.SuspendLayout();
			// 
			// groupFilterAttributes
			// 
			this.groupFilterAttributes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupFilterAttributes.Controls.Add(this.panelFilter);
			this.groupFilterAttributes.Location = new System.Drawing.Point(3, 69);
			this.groupFilterAttributes.Name = "groupFilterAttributes";
			this.groupFilterAttributes.Size = new System.Drawing.Size(618, 259);
			this.groupFilterAttributes.TabIndex = 5;
			this.groupFilterAttributes.TabStop = false;
			this.groupFilterAttributes.Text = " Filter Attributes ";
			// 
			// panelFilter
			// 
			this.panelFilter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelFilter.Location = new System.Drawing.Point(3, 18);
			this.panelFilter.Name = "panelFilter";
			this.panelFilter.Size = new System.Drawing.Size(612, 238);
			this.panelFilter.TabIndex = 5;
			// 
			// panelDefaultFilter
			// 
			this.panelDefaultFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.panelDefaultFilter.Controls.Add(this.radioVisibleToEveryone);
			this.panelDefaultFilter.Controls.Add(this.labelFilterVisible);
			this.panelDefaultFilter.Controls.Add(this.radioVisibleForMe);
			this.panelDefaultFilter.Controls.Add(this.chkInactive);
			this.panelDefaultFilter.Controls.Add(this.checkBoxUserDefined);
			this.panelDefaultFilter.Location = new System.Drawing.Point(0, 329);
			this.panelDefaultFilter.Name = "panelDefaultFilter";
			this.panelDefaultFilter.Size = new System.Drawing.Size(625, 58);
			this.panelDefaultFilter.TabIndex = 6;
			// 
			// radioVisibleToEveryone
			// 
			this.radioVisibleToEveryone.AllowModifiedEvent = true;
			this.radioVisibleToEveryone.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.radioVisibleToEveryone.AutoSize = true;
			this.radioVisibleToEveryone.AutoUseParentDataObject = true;
			this.radioVisibleToEveryone.ColumnName = null;
			this.radioVisibleToEveryone.ColumnValue = null;
			this.radioVisibleToEveryone.ControlContextKey = null;
			this.radioVisibleToEveryone.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioVisibleToEveryone.Location = new System.Drawing.Point(514, 29);
			this.radioVisibleToEveryone.Modified = false;
			this.radioVisibleToEveryone.Name = "radioVisibleToEveryone";
			this.radioVisibleToEveryone.SaveWhenModified = false;
			this.radioVisibleToEveryone.Size = new System.Drawing.Size(92, 22);
			this.radioVisibleToEveryone.TabIndex = 11;
			this.radioVisibleToEveryone.TabStop = true;
			this.radioVisibleToEveryone.Text = "Everyone";
			// 
			// labelFilterVisible
			// 
			this.labelFilterVisible.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
			this.labelFilterVisible.AutoSize = true;
			this.labelFilterVisible.Location = new System.Drawing.Point(348, 31);
			this.labelFilterVisible.Name = "labelFilterVisible";
			this.labelFilterVisible.Size = new System.Drawing.Size(112, 17);
			this.labelFilterVisible.TabIndex = 9;
			this.labelFilterVisible.Text = "Filter is visible to";
			this.labelFilterVisible.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// radioVisibleForMe
			// 
			this.radioVisibleForMe.AllowModifiedEvent = true;
			this.radioVisibleForMe.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.radioVisibleForMe.AutoSize = true;
			this.radioVisibleForMe.AutoUseParentDataObject = true;
			this.radioVisibleForMe.Checked = true;
			this.radioVisibleForMe.ColumnName = null;
			this.radioVisibleForMe.ColumnValue = null;
			this.radioVisibleForMe.ControlContextKey = null;
			this.radioVisibleForMe.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioVisibleForMe.Location = new System.Drawing.Point(466, 29);
			this.radioVisibleForMe.Modified = true;
			this.radioVisibleForMe.Name = "radioVisibleForMe";
			this.radioVisibleForMe.SaveWhenModified = false;
			this.radioVisibleForMe.Size = new System.Drawing.Size(51, 22);
			this.radioVisibleForMe.TabIndex = 10;
			this.radioVisibleForMe.TabStop = true;
			this.radioVisibleForMe.Text = "Me";
			// 
			// chkInactive
			// 
			this.chkInactive.AllowModifiedEvent = true;
			this.chkInactive.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.chkInactive.ColumnName = "Inactive";
			this.chkInactive.ControlContextKey = "Inactive";
			this.chkInactive.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkInactive.Location = new System.Drawing.Point(11, 5);
			this.chkInactive.Modified = false;
			this.chkInactive.Name = "chkInactive";
			this.chkInactive.Required = false;
			this.chkInactive.SaveWhenModified = false;
			this.chkInactive.Size = new System.Drawing.Size(83, 24);
			this.chkInactive.TabIndex = 7;
			this.chkInactive.Text = "Inactive";
			// 
			// checkBoxUserDefined
			// 
			this.checkBoxUserDefined.AllowModifiedEvent = true;
			this.checkBoxUserDefined.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.checkBoxUserDefined.ColumnName = "UserDefined";
			this.checkBoxUserDefined.ControlContextKey = "UserDefined";
			this.checkBoxUserDefined.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.checkBoxUserDefined.Location = new System.Drawing.Point(11, 35);
			this.checkBoxUserDefined.Modified = false;
			this.checkBoxUserDefined.Name = "checkBoxUserDefined";
			this.checkBoxUserDefined.Required = false;
			this.checkBoxUserDefined.SaveWhenModified = false;
			this.checkBoxUserDefined.Size = new System.Drawing.Size(168, 16);
			this.checkBoxUserDefined.TabIndex = 8;
			this.checkBoxUserDefined.Text = "User Defined Control";
			// 
			// panelViewOption
			// 
			this.panelViewOption.Controls.Add(this.labelExternalId);
			this.panelViewOption.Controls.Add(this.textExternalId);
			this.panelViewOption.Controls.Add(this.labelName);
			this.panelViewOption.Controls.Add(this.textName);
			this.panelViewOption.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelViewOption.Location = new System.Drawing.Point(0, 0);
			this.panelViewOption.Name = "panelViewOption";
			this.panelViewOption.Size = new System.Drawing.Size(625, 63);
			this.panelViewOption.TabIndex = 4;
			// 
			// labelExternalId
			// 
			this.labelExternalId.Location = new System.Drawing.Point(8, 4);
			this.labelExternalId.Name = "labelExternalId";
			this.labelExternalId.Size = new System.Drawing.Size(44, 20);
			this.labelExternalId.TabIndex = 1;
			this.labelExternalId.Text = "ID";
			this.labelExternalId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textExternalId
			// 
			this.textExternalId.ColumnName = "ExternalID";
			this.textExternalId.ControlContextKey = "ExternalID";
			this.textExternalId.Label = this.labelExternalId;
			this.textExternalId.Location = new System.Drawing.Point(71, 4);
			this.textExternalId.Name = "textExternalId";
			this.textExternalId.Size = new System.Drawing.Size(84, 20);
			this.textExternalId.TabIndex = 0;
			// 
			// labelName
			// 
			this.labelName.Location = new System.Drawing.Point(8, 32);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(57, 20);
			this.labelName.TabIndex = 3;
			this.labelName.Text = "Name";
			this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textName
			// 
			this.textName.ColumnName = "Name";
			this.textName.ControlContextKey = "Name";
			this.textName.Location = new System.Drawing.Point(71, 32);
			this.textName.Name = "textName";
			this.textName.Required = true;
			this.textName.Size = new System.Drawing.Size(288, 20);
			this.textName.TabIndex = 2;
			// 
			// ControlFilterEdit
			// 
			this.Controls.Add(this.panelViewOption);
			this.Controls.Add(this.panelDefaultFilter);
			this.Controls.Add(this.groupFilterAttributes);
			this.Name = "ControlFilterEdit";
			this.Size = new System.Drawing.Size(625, 387);
			this.groupFilterAttributes.ResumeLayout(false);
			this.panelDefaultFilter.ResumeLayout(false);
			this.panelDefaultFilter.PerformLayout();
			this.panelViewOption.ResumeLayout(false);
			this.panelViewOption.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		public override void LoadData()
		{
			base.LoadData();
			// Reassigned after the base load, so later steps act on the data object's current GO.
			_filter = (ListFilter)DataObject.GO;

			// A null UserDefined is stored as 1, so such filters show as user defined; the box
			// only displays it.
			if (DataObject.GO.IsDBNullValue("UserDefined"))
			{
				_filter.UserDefined = 1;
			}

			// Checked only when UserDefined is exactly 1; any other stored value leaves it clear.
			checkBoxUserDefined.Checked = (_filter.UserDefined == 1);
			checkBoxUserDefined.Enabled = false;
			modified = true;
		}

		public override void InitDOControl(PrmDataObject dataObject, bool bRecurse)
		{
			// Context and filter are captured before the base init, and the context values are
			// read before the type is resolved.
			_objectContext = dataObject.Context;
			_filter = (ListFilter)dataObject.GO;

			// Without a parent form or context, all three fields keep their defaults, so the name
			// passed to the resolver is the Filters namespace followed by a trailing ".".
			if (ParentForm != null && ParentForm.ControlContext != null)
			{
				if (ParentForm.ControlContext["Type"] != null)
				{
					// Keys absent from the context leave the defaults: an empty type and the
					// Filters namespace as path.
					_filterControlType = ((ControlContextValue)ParentForm.ControlContext["Type"]).Value.ToString();
				}
				if (ParentForm.ControlContext["SubType"] != null)
				{
					_filterControlSubType = ((ControlContextValue)ParentForm.ControlContext["SubType"]).Value.ToString();
				}
				if (ParentForm.ControlContext["TypePath"] != null)
				{
					_filterControlTypePath = ((ControlContextValue)ParentForm.ControlContext["TypePath"]).Value.ToString();
				}


			}

			base.InitDOControl(dataObject, bRecurse);
			// The full name is path + "." + type, e.g. path "A.B" and type "C" give "A.B.C".
			Type errorControlType = TypeResolver.GetTypeWithPartialName(_filterControlTypePath + "." + _filterControlType, true);
			// This overload passes a null argument array, so the control is built with its
			// parameterless constructor.
			SetFilter(errorControlType);

		}

		/// <summary>
		/// Needs a hosted filter control, so it only works after InitDOControl has created one.
		/// </summary>
		private void SaveFilter()
		{
            _filter.Type = _filterControlType;
			// MaxRows is taken from the hosted control, not from _filter, so an edit made in the
			// control is the value that gets stored.
			_filter.MaxRows = filterControl.MaxRows;

			if (radioVisibleForMe.Checked)
			{
				// "Me" stores the current user, "Everyone" stores Guid.Empty; SetFilter reads the
				// radios back by the same rule.
				_filter.UserPRMUid = PrmApplication.RuntimeContext.CurrentUserGuid;
			}
			else
			{
				_filter.UserPRMUid = Guid.Empty;
			}

            //Save criteria
            string strDataString = null;
			// Serializes from the hosted control's child controls, the same collection SetFilter
			// loads the criteria into, so the two stay symmetric.
			DOControlUtility.SaveDataString(this.filterControl.Controls, out strDataString);
			_filter.Criteria = strDataString;
        }

		public override bool SaveData(bool bBypassRequiredCheck)
		{
			// The filter fields are filled first so the base save includes them.
			SaveFilter();
			// If the base save fails, neither object context is saved and false is returned.
			bool success = base.SaveData(bBypassRequiredCheck);
			if (success)
			{
				// The own context is saved first, then the parent context when there is one.
				_objectContext.SaveChanges();
				ObjectContext objectContext2 = _objectContext.ParentContext;
				objectContext2?.SaveChanges();
			}
			return success;
		}

		public override bool SaveDataString(bool bBypassRequiredCheck, out string strData)
		{
			// Fills the filter exactly as SaveData does, but no object context is saved here.
			SaveFilter();
			return base.SaveDataString(bBypassRequiredCheck, out strData);
		}

		private void SetFilter(Type filterControlType)
		{
			SetFilter(filterControlType, null, Guid.Empty);
		}

		/// <summary>
		/// Only this overload keeps the argument in the param field.
		/// </summary>
		private void SetFilter(Type filterControlType, object param)
		{
			this.param = param;
			// The single object is wrapped in a one-element array and becomes the constructor
			// arguments for Activator.CreateInstance.
			SetFilter(filterControlType, new object[] { param }, Guid.Empty);
		}

		private void SetFilter(Type filterControlType, object[] param)
		{
			SetFilter(filterControlType, param, Guid.Empty);
		}

		/// <summary>
		/// Any hosted control is removed and disposed first; a null type leaves none hosted.
		/// </summary>
		private void SetFilter(Type filterControlType, object[] param, Guid initialFilterUid)
		{
			// Remove old filter
			if (filterControl != null)
			{
				// Detaching before disposing removes the control from panelFilter; clearing the
				// field afterwards means an early return on a null type leaves null rather than a
				// disposed reference.
				panelFilter.Controls.Remove(filterControl);
				filterControl.Dispose();
				filterControl = null;
			}

			// Create new filter
			if (filterControlType == null)
			{
				return;
			}
			if (param != null)
			{
				// Activator chooses the constructor whose parameters match the array's elements;
				// the cast throws if the created type is not a ControlFilterBase.
				filterControl = (ControlFilterBase)Activator.CreateInstance(filterControlType, param);
			}
			else
			{
				filterControl = (ControlFilterBase)Activator.CreateInstance(filterControlType);
			}
			// Add new filter to form
			groupFilterAttributes.Anchor = ((AnchorStyles.Top | AnchorStyles.Left));
			panelFilter.Controls.Add(filterControl);
			// The filter is assigned before the criteria are loaded into the new control's
			// children.
			filterControl.Filter = _filter;
			// Restores the four-side anchoring that InitializeComponent sets.
			groupFilterAttributes.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
			string strDataToLoad = _filter.Criteria;
			DOControlUtility.LoadDataString(filterControl.Controls, strDataToLoad, true);


			// An empty UserPRMUid selects Everyone; any other value, including another user's
			// Guid, selects Me, and a later save then stores the current user.
			if (_filter.UserPRMUid != Guid.Empty)
			{
				radioVisibleForMe.Checked = true;
			}
			else
			{
				radioVisibleToEveryone.Checked = true;
			}

			filterControl.Dock = DockStyle.Fill;
			// Round trip with SaveFilter, which reads MaxRows back from this control.
			filterControl.MaxRows = _filter.MaxRows;
		}

		/// <summary>
		/// Null before InitDOControl runs, or after SetFilter is given a null type.
		/// </summary>
		public ControlFilterBase ControlFilterBase
		{
			get
			{
				return filterControl;
			}
		}

		/// <summary>
		/// Returns the same instance as ControlFilterBase.
		/// </summary>
		public ControlFilterBase controlFilterBase
		{
			get
			{
				return filterControl;
			}
		}
		/// <summary>
		/// Hidden from the designer's property grid.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public System.Type ControlFilterSaveType
		{
			get
			{
				return controlFilterSaveType;
			}
			set
			{
				this.controlFilterSaveType = value;
			}
		}

		/// <summary>
		/// Gives the base class the name box, which the designer marks Required.
		/// </summary>
		public override cyviRix.Prm.Client.UI.BaseControls.PrmTextBox NameTextBox
		{
			get
			{
				return textName;
			}
		}

		/// <summary>
		/// Gives the base class the box that LoadData fills and disables.
		/// </summary>
		public override cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox UserDefinedCheckBox
		{
			get { return checkBoxUserDefined; }
		}

		public string HelpTopic
		{
			get
			{
				// Requires a hosted filter control.
				return filterControl.HelpName;
			}
		}
	}
}
