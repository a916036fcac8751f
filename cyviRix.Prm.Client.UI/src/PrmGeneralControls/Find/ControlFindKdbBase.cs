/*
 * Provides a search panel for kdb items, filtering by ID, name, care team and provider, plus
 * checkboxes for inactive and hidden items. The provider picker is enabled only after a care team
 * is chosen, and its list is then filtered by that care team. Clicking a hide-button cell in the
 * result spread copies the cell value onto the row's entity and sets modifiedHide. UpdateHide
 * writes those flags into per-care-team or per-provider hide objects through UpdateKdbHide, then
 * saves. It runs before search, new, modify, selection changes and form closing.
 * ControlFindKdbBaseFindDBAccess checks the security mask for the selected care team or provider
 * before opening the modify dialog.
 */
#region Using

using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Framework.Activation;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Database;
using Neo.Framework;

#endregion

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Subclasses supply BaseFactoryName and PrimaryKey, which UpdateHide passes on to
	/// UpdateKdbHide to locate hide objects for each result row.
	/// </summary>
	[DesignTimeVisible(false)]
	public class ControlFindKdbBase : ControlFindBase
	{
		#region Fields

		/// <summary>
		/// Pending-work flag: Spread_CellClick sets it when a hide cell is clicked, and UpdateHide
		/// clears it after saving. While it is false, UpdateHide does nothing.
		/// </summary>
		protected bool modifiedHide = false;
		protected PrmLabel labelProvider;
		/// <summary>
		/// Drives findProvider: its selection decides whether the provider picker is enabled and
		/// which care team filters it.
		/// </summary>
		protected FindTextControl findClinicCenter;
		protected PrmLabel labelClinicCenter;
		protected FindTextControl findProvider;
		protected PrmTextBox textExternalId;
		protected PrmLabel labelExternalId;
		protected PrmTextBox textName;
		protected PrmLabel labelName;
		protected PrmCheckBox checkIncludeInactive;
		protected PrmCheckBox checkIncludeHidden;
		/// <summary>
		/// Index of the column hold the button for the clinic center hide for the kdb object
		/// </summary>
		protected int clinicCenterHideColumnIndex;
		/// <summary>
		/// Index of the column hold the button for the provider hide for the kdb object
		/// </summary>
		protected int providerHideColumnIndex;
		/// <summary>
		/// Care team and provider selected at the time of the last click on a result row.
		/// UpdateHide writes hide objects against these values rather than against the current
		/// selection.
		/// </summary>
		private Guid hideClinicCenterUid = Guid.Empty;
		private Guid hideProviderUid = Guid.Empty;
		private System.ComponentModel.Container components = null;
		#endregion
	
		#region Public Methods

		/// <summary>
		/// Default ctor for VSE designer support only
		/// </summary>
		protected ControlFindKdbBase ()
		{
			// Designer path: both hide column indexes stay at their default of 0.
			InitializeComponent();
		}

		/// <summary>
		/// The two indexes name the spread columns holding the care-team and provider hide buttons.
		/// SetHiddenColumns and Spread_CellClick both rely on them.
		/// </summary>
		public ControlFindKdbBase ( FindDBAccess findDBAccess, int clinicCenterHideColumnIndex, int providerHideColumnIndex )
			: base(findDBAccess)
		{
			this.clinicCenterHideColumnIndex = clinicCenterHideColumnIndex;
			this.providerHideColumnIndex = providerHideColumnIndex;
			InitializeComponent();
		}

		#endregion

		#region Methods

		#region Windows.Forms.Form Designer

		/// <summary>
		/// Builds the designer layout. The name, care team and provider rows sit below the ID row,
		/// and the two checkboxes share the bottom row.
		/// </summary>
		private void InitializeComponent ()
		{
			this.textName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.labelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.checkIncludeInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.labelProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.findClinicCenter = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.labelClinicCenter = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.findProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.checkIncludeHidden = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.textExternalId = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.labelExternalId = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
			this.SuspendLayout();
			// 
			// textName
			// 
			this.textName.AcceptsReturn = false;
			this.textName.AllowModifiedEvent = true;
			this.textName.AutoSize = true;
			this.textName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.textName.CharacterCasing = (cyviRix.Prm.Client.UI.BaseControls.CharacterCasing)(0);
			this.textName.ColumnName = "Name";
			this.textName.ControlContextKey = "Name";
			this.textName.HideSelection = true;
			this.textName.InputDataFormatting = (cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType)(0);
			this.textName.Label = this.labelName;
			this.textName.Location = new System.Drawing.Point(80, 40);
			this.textName.MaxLength = 32767;
			this.textName.Modified = false;
			this.textName.Multiline = false;
			this.textName.Name = "textFilename";
			this.textName.OnEnterValue = null;
			this.textName.PasswordChar = '\0';
			this.textName.ReadOnly = false;
			this.textName.Required = false;
			this.textName.SaveWhenModified = false;
			this.textName.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.textName.SelectedText = "";
			this.textName.SelectionLength = 0;
			this.textName.SelectionStart = 0;
			this.textName.Size = new System.Drawing.Size(280, 20);
			this.textName.TabIndex = 8;
			this.textName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.textName.ToolTipText = "";
			this.textName.WordWrap = true;
			// 
			// labelName
			// 
			this.labelName.Location = new System.Drawing.Point(8, 40);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(48, 12);
			this.labelName.TabIndex = 7;
			this.labelName.Text = "Name";
			this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// checkIncludeInactive
			// 
			this.checkIncludeInactive.AllowModifiedEvent = true;
			this.checkIncludeInactive.ColumnName = "Inactive";
			this.checkIncludeInactive.ControlContextKey = "Inactive";
			this.checkIncludeInactive.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.checkIncludeInactive.Location = new System.Drawing.Point(8, 136);
			this.checkIncludeInactive.Modified = false;
			this.checkIncludeInactive.Name = "checkIncludeInactive";
			this.checkIncludeInactive.Required = false;
			this.checkIncludeInactive.SaveWhenModified = false;
			this.checkIncludeInactive.Size = new System.Drawing.Size(169, 16);
			this.checkIncludeInactive.TabIndex = 13;
			this.checkIncludeInactive.Text = "Include inactive items in search";
			// 
			// labelProvider
			// 
			this.labelProvider.Location = new System.Drawing.Point(8, 104);
			this.labelProvider.Name = "labelProvider";
			this.labelProvider.Size = new System.Drawing.Size(48, 24);
			this.labelProvider.TabIndex = 12;
			this.labelProvider.Text = "Provider";
			this.labelProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// findClinicCenter
			// 
			this.findClinicCenter.AllowModifiedEvent = true;
			this.findClinicCenter.AutoUseParentDataObject = true;
			this.findClinicCenter.BackColor = System.Drawing.SystemColors.Control;
			this.findClinicCenter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.findClinicCenter.ColumnName = "";
			this.findClinicCenter.ControlContextKey = "ClinicCenterUid";
			// The care-team picker lists from ListClinicCenter. Its SelectionChanged handler
			// resets and re-filters the provider picker.
			this.findClinicCenter.FindTableName = "ListClinicCenter";
			this.findClinicCenter.IgnoreHandles = null;
			this.findClinicCenter.Label = this.labelClinicCenter;
			this.findClinicCenter.Location = new System.Drawing.Point(80, 72);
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
			this.findClinicCenter.TabIndex = 11;
			this.findClinicCenter.ToolTipText = "";
			// Changing the care team flushes pending hides, reloads the provider list and requests
			// a new search.
			this.findClinicCenter.SelectionChanged += new System.EventHandler(this.findTextControlCareTeam_SelectionChanged);
			// 
			// labelClinicCenter
			// 
			this.labelClinicCenter.Location = new System.Drawing.Point(8, 72);
			this.labelClinicCenter.Name = "labelClinicCenter";
			this.labelClinicCenter.Size = new System.Drawing.Size(64, 24);
			this.labelClinicCenter.TabIndex = 9;
			this.labelClinicCenter.Text = "Care Team";
			this.labelClinicCenter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// findProvider
			// 
			this.findProvider.AllowModifiedEvent = true;
			this.findProvider.AutoUseParentDataObject = true;
			this.findProvider.BackColor = System.Drawing.SystemColors.Control;
			this.findProvider.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.findProvider.ColumnName = "";
			this.findProvider.ControlContextKey = "ProviderUid";
			// The provider list comes from ViewProvider, narrowed by the ClinicCenterUid that the
			// care-team handler adds to this picker's context.
			this.findProvider.FindTableName = "ViewProvider";
			this.findProvider.IgnoreHandles = null;
			this.findProvider.Label = this.labelProvider;
			this.findProvider.Location = new System.Drawing.Point(80, 104);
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
			this.findProvider.TabIndex = 10;
			this.findProvider.ToolTipText = "";
			this.findProvider.SelectionChanged += new System.EventHandler(this.findProvider_SelectionChanged);
			// Starts disabled because a provider can only be picked once a care team is selected;
			// OnClear restores this state.
			this.findProvider.Enabled = false;
			// 
			// checkIncludeHidden
			// 
			this.checkIncludeHidden.AllowModifiedEvent = true;
			this.checkIncludeHidden.ColumnName = "Hide";
			this.checkIncludeHidden.ControlContextKey = "Hide";
			this.checkIncludeHidden.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.checkIncludeHidden.Location = new System.Drawing.Point(192, 136);
			this.checkIncludeHidden.Modified = false;
			this.checkIncludeHidden.Name = "checkIncludeHidden";
			this.checkIncludeHidden.Required = false;
			this.checkIncludeHidden.SaveWhenModified = false;
			this.checkIncludeHidden.Size = new System.Drawing.Size(166, 16);
			this.checkIncludeHidden.TabIndex = 14;
			this.checkIncludeHidden.Text = "Include hidden items in search";
			// 
			// textExternalId
			// 
			this.textExternalId.AcceptsReturn = false;
			this.textExternalId.AllowModifiedEvent = true;
			this.textExternalId.AutoSize = true;
			this.textExternalId.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.textExternalId.CharacterCasing = (cyviRix.Prm.Client.UI.BaseControls.CharacterCasing)(0);
			this.textExternalId.ColumnName = "ExternalID";
			this.textExternalId.ControlContextKey = "ExternalID";
			this.textExternalId.HideSelection = true;
			this.textExternalId.InputDataFormatting = (cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType)(0);
			this.textExternalId.Label = this.labelExternalId;
			this.textExternalId.Location = new System.Drawing.Point(80, 8);
			this.textExternalId.MaxLength = 32767;
			this.textExternalId.Modified = false;
			this.textExternalId.Multiline = false;
			this.textExternalId.Name = "textExternalId";
			this.textExternalId.OnEnterValue = null;
			this.textExternalId.PasswordChar = '\0';
			this.textExternalId.ReadOnly = false;
			this.textExternalId.Required = false;
			this.textExternalId.SaveWhenModified = false;
			this.textExternalId.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.textExternalId.SelectedText = "";
			this.textExternalId.SelectionLength = 0;
			this.textExternalId.SelectionStart = 0;
			this.textExternalId.Size = new System.Drawing.Size(84, 20);
			this.textExternalId.TabIndex = 16;
			this.textExternalId.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.textExternalId.ToolTipText = "";
			this.textExternalId.WordWrap = true;
			// 
			// labelExternalId
			// 
			this.labelExternalId.ForeColor = System.Drawing.Color.Black;
			this.labelExternalId.Location = new System.Drawing.Point(8, 8);
			this.labelExternalId.Name = "labelExternalId";
			this.labelExternalId.Size = new System.Drawing.Size(44, 20);
			this.labelExternalId.TabIndex = 15;
			this.labelExternalId.Text = "ID";
			this.labelExternalId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ControlFindCCSystem
			// 
			this.Controls.Add(this.textExternalId);
			this.Controls.Add(this.labelExternalId);
			this.Controls.Add(this.checkIncludeHidden);
			this.Controls.Add(this.checkIncludeInactive);
			this.Controls.Add(this.labelProvider);
			this.Controls.Add(this.findClinicCenter);
			this.Controls.Add(this.labelClinicCenter);
			this.Controls.Add(this.findProvider);
			this.Controls.Add(this.textName);
			this.Controls.Add(this.labelName);
			this.Name = "ControlFindCCSystem";
			this.Size = new System.Drawing.Size(368, 160);
			((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		#region Dispose

		/// <summary>
		/// Disposes the designer container when present, then lets the base class dispose its own
		/// resources.
		/// </summary>
		protected override void Dispose ( bool disposing )
		{
			if ( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		/// <summary>
		/// Updates the object context with the new hide attribute (Edits a new item if it does not exist)
		/// </summary>
		/// <remarks>This method is used for modify, delete operation to modify hiding attributes for ProviderSymptom, ProviderDiagnosis,
		/// CCSymptom/Provider and CCDiagnosis/Provider</remarks>
		public static void UpdateKdbHide ( ObjectContext objectContext, HideType hideType, string objectTypeName, string primaryKey, Guid kdbUid, Guid hideUid, bool hide, string name )
		{
			// An empty hideUid means no care team or provider is selected, so there is no owner to
			// attach a hide flag to.
			if ( hideUid == Guid.Empty )
			{
				return;
			}

			// The factory type is resolved by name from the hide type and object type name; see
			// GetHideObjectFactory.
			ObjectFactory objectFactory = GetHideObjectFactory(objectContext, hideType, objectTypeName);
			// Find the hide object
			IEntityObject entityObject = null;

			// For primary key K and a care-team hide, the qualifier reads "K = {0} AND
			// ClinicCenterUid = {1}", filled with kdbUid and hideUid.
			StringBuilder qualifierString = new StringBuilder();
			qualifierString.Append(primaryKey).Append(" = {0}");
			qualifierString.Append(" AND ");
			qualifierString.Append(hideType == HideType.ClinicCenter ? "ClinicCenterUid" : "ProviderUid").Append(" = {1}");
			IEntityObjectList entityObjectList = objectFactory.Find(qualifierString.ToString(), new object[] { kdbUid, hideUid });
			// Only the first matching hide object is used.
			if ( entityObjectList.Count > 0 )
			{
				entityObject = entityObjectList[ 0 ];
				// Delete the hide object if it does not contain anything
				int displayOrder = ( int ) entityObject.GetProperty("DisplayOrder");
				// An existing hide object is deleted when it is being unhidden and would carry
				// nothing else: DisplayOrder 0, no stored Name, and no new name.
				if ( !hide && displayOrder == 0 && entityObject.IsDBNullValue("Name") && Uty.IsStringEmpty(name) )
				{
					entityObject.Delete();
					entityObject = null;
				}
			}
			else if ( hide || !Uty.IsStringEmpty(name) )
			{
				// Create a new hide object
				// Call CreateObject
				BindingFlags bindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod;
				// CreateObject is invoked by reflection on the factory's runtime type, so any
				// public instance CreateObject it declares is called. If no such method exists,
				// InvokeMember throws.
				entityObject = (IEntityObject)objectFactory.GetType().InvokeMember("CreateObject", bindingFlags, null, objectFactory, null, CultureInfo.InvariantCulture);
				entityObject.SetProperty(primaryKey, kdbUid);
				entityObject.SetProperty(hideType == HideType.ClinicCenter ? "ClinicCenterUid" : "ProviderUid", hideUid);
			}
			// Still null when the object was deleted above or when nothing needed creating.
			if ( entityObject != null )
			{
				entityObject.SetProperty("Hide", hide ); 
				// Name rules: an empty string clears Name to null, null leaves Name unchanged, and
				// any other string is stored. UpdateHide passes null, so names survive hide
				// toggles.
				if ( name == "" )
				{
					entityObject.SetProperty("Name", null );
				}
				else if ( name != null )
				{
					entityObject.SetProperty("Name", name ); 
				}
			}
		}

		/// <summary>
		///	Get the object factory for different hide types
		/// </summary>
		public static ObjectFactory GetHideObjectFactory ( ObjectContext objectContext, HideType hideType, string objectTypeName )
		{
			// Keeps only the text after the last dot; a dot at index 0 is not stripped because pos
			// must be greater than 0.
			int pos = objectTypeName.LastIndexOfAny(".".ToCharArray());
			if ( pos > 0 )
			{
				objectTypeName = objectTypeName.Substring(pos + 1, objectTypeName.Length - pos - 1); // Get the last key name
			}
			// Strips a leading "List" only when more text follows; a name that is exactly "List"
			// is kept.
			if ( objectTypeName.Length > 4 && objectTypeName.Substring(0, 4) == "List" )
			{
				objectTypeName = objectTypeName.Substring(4, objectTypeName.Length - 4); // Remove "List"
			}
			// Example: "Data.ListFoo" with HideType.Provider becomes "Foo", then
			// "ProviderFooFactory".
			string factoryName = ( hideType == HideType.ClinicCenter ? "ClinicCenter" : "Provider" ) + objectTypeName + "Factory";

			// The factory is built with the object context as its single constructor argument. The
			// "as" cast yields null if the created instance is not an ObjectFactory.
			ObjectFactory objectFactory = global::Framework.Activation.TypeResolver.CreateInstance(factoryName, new object[] { objectContext }) as ObjectFactory;
			return objectFactory;
		}

		/// <summary>
		/// Get RelCCSystemSymptomUid
		/// </summary>
		public static Guid GetRelCCSystemSymptom ( ObjectContext objectContext, Guid systemUid, Guid symptomUid )
		{
			// Runs the GetRelCCSystemSymptom command with both uids and reads a scalar. A null or
			// DBNull result maps to Guid.Empty; anything else is cast to Guid.
			DbObjectContextCommand command = new DbObjectContextCommand("GetRelCCSystemSymptom");
			command.AddParameter("@systemUid", systemUid);
			command.AddParameter("@symptomUid", symptomUid);
			object result = objectContext.ExecuteScalar(command);
			if (result != null && result != System.DBNull.Value )
			{
				return ( Guid ) result;
			}
			return Guid.Empty;
		}

		/// <summary>
		/// Hide/show columns not using
		/// </summary>
		protected virtual void SetHiddenColumns ()
		{
			// Each hide-button column is shown only while its picker has a selection, matching
			// UpdateKdbHide's early return on an empty hideUid.
			Spread.Columns[ clinicCenterHideColumnIndex ].Visible = ( findClinicCenter.SelectedGuid != Guid.Empty );
			Spread.Columns[ providerHideColumnIndex ].Visible = ( findProvider.SelectedGuid != Guid.Empty );
		}

		/// <summary>
		/// Save any modification made to the item in the spread due to the operation on hide buttons
		/// </summary>
		protected virtual void UpdateHide ()
		{
			if ( modifiedHide )
			{
				// Uses the uids captured at the last cell click, not the current picker values.
				Guid systemUid = hideClinicCenterUid;
				Guid providerUid = hideProviderUid;
				// Update the hidden KBD (symptom or diagnosis) object with correct hide attribute
				foreach ( IEntityObject entityObject in FindDBAccess.EntityObjectResultList )
				{
					Guid kdbUid = ( Guid ) entityObject.GetProperty(PrimaryKey);
					// Only rows whose underlying DataRow is Modified carry hide edits from
					// Spread_CellClick; unchanged rows are skipped.
					if ( entityObject.Row.RowState == System.Data.DataRowState.Modified )
					{
						// Both hide types are written for each changed row. The one whose captured
						// uid is Guid.Empty returns at once. Passing null as the name keeps any
						// stored name.
						UpdateKdbHide(entityObject.Context, HideType.ClinicCenter, BaseFactoryName, PrimaryKey, kdbUid, systemUid, ( bool ) entityObject.GetProperty("ClinicCenterHide"), null); 
						UpdateKdbHide(entityObject.Context, HideType.Provider, BaseFactoryName, PrimaryKey, kdbUid, providerUid, ( bool ) entityObject.GetProperty("ProviderHide"), null); 
						// Reverts the result entity's own ClinicCenterHide and ProviderHide edits,
						// so the hide state is kept only in the separate hide objects.
						entityObject.RejectChanges();
					}
				}
				// A single save on the find context persists every hide object created, changed or
				// deleted in the loop.
				FindDBAccess.ObjectContext.SaveChanges();
				modifiedHide = false;
			}
		}
		#endregion

		#region Properties

		/// <summary>
		/// Null by default. Subclasses return the object type name from which GetHideObjectFactory
		/// derives the hide factory name.
		/// </summary>
		protected virtual string BaseFactoryName
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Null by default. Subclasses return the key property name, which is read from each result
		/// entity and used as the first term of the hide-object qualifier.
		/// </summary>
		protected virtual string PrimaryKey
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Maps the base class's ID and name text onto this panel's own text boxes.
		/// </summary>
		public override string ExternalIdText
		{
			get	{ return textExternalId.Text; }
			set	{ textExternalId.Text = value; }
		}

		public override string NameText
		{
			get	{ return textName.Text; }
			set	{ textName.Text = value; }
		}

		protected override Control NameControl
		{
			get	{ return textName; }
		}

		protected override Control ExternalIDControl
		{
			get	{ return textExternalId; }
		}

		#endregion
		#region Events
		
		/// <summary>
		/// When user presses OK, Init() is called to prepare the data before performing the relation
		/// </summary>
		/// <param name="spread"></param>
		public override void Init ( PrmSpreadSingleSheetData spread )
		{
			// base.Init runs before Spread is used by SetHiddenColumns and the CellClick
			// subscription.
			base.Init(spread);
			SetHiddenColumns();
			Spread.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(Spread_CellClick);
			// Closing the parent form flushes any hide edits still pending.
			ParentForm.Closing += new System.ComponentModel.CancelEventHandler(ParentForm_Closing);
			// Both pickers also mirror their selection into the parent form's control context via
			// ControlFindKdbBase_SelectionChanged.
			foreach ( Control control in Controls )
			{
				if ( control is FindTextControl )
				{
					( ( FindTextControl ) control ).SelectionChanged += new EventHandler(ControlFindKdbBase_SelectionChanged);
				}
			}
		}

		public override void OnClear ()
		{
			base.OnClear ();
			// Returns the pickers to their initial state: nothing selected and the provider picker
			// disabled.
			findClinicCenter.SelectedItems.Clear ();
			findProvider.SelectedItems.Clear ();
			findProvider.Enabled = false;
		}

		public override void OnSearch ()
		{
			// Pending hide edits are written before base.OnSearch runs, so edits on the current
			// result entities are saved first.
			UpdateHide();
			base.OnSearch();
		}

		public override bool OnNew ()
		{
			// Same flush as in OnSearch, before the base opens a new item.
			UpdateHide();
			return base.OnNew();
		}

		public override bool OnModify ( Guid selectedGuid )
		{
			// Same flush, before the base modifies the selected item.
			UpdateHide();
			return base.OnModify(selectedGuid);
		}

		protected override void AppendFindQualifier ( DynamicQualifier qualifier, ArrayList udfParameters )
		{
			// The care-team uid is added first and the provider uid second, ahead of whatever the
			// base appends. Guid.Empty is passed when a picker has no selection.
			udfParameters.Add(findClinicCenter.SelectedGuid);
			udfParameters.Add(findProvider.SelectedGuid);
			base.AppendFindQualifier(qualifier, udfParameters);
		}

		public static void AppendFindQualifierContext ( bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters )
		{
			// Adds the UserDefined condition only when the call does not come from ControlFindBase
			// and the context holds OnlyUserDefined.
			if ( !fromControlFindBase && controlContext["OnlyUserDefined"] != null )
			{
				qualifier.AppendCondition("UserDefined", ( ( ControlContextValue ) controlContext["OnlyUserDefined"] ).Value);
			}
		}

		/// <summary>
		/// when cared team changes event handler
		/// </summary>
		private void findTextControlCareTeam_SelectionChanged ( object sender, EventArgs e )
		{
			// Hides recorded under the old selection are saved before the selection and columns
			// change.
			UpdateHide();
			// Remembers the provider before clearing so LoadData can reselect it if it still
			// belongs to the new care team's list.
			Guid providerUid = findProvider.SelectedGuid;
			findProvider.SelectedItems.Clear ();
			if ( findClinicCenter.SelectedGuid == Guid.Empty )
			{
				findProvider.Enabled = false;
			}
			else
			{
				findProvider.Enabled = true;
				// Filters the provider list by the newly chosen care team before reloading it.
				findProvider.ControlContext.Add("ClinicCenterUid", findClinicCenter.SelectedGuid, true, false);
				findProvider.LoadData(providerUid);
			}
			// A new search is requested and column visibility is refreshed for the new selection.
			OnNeedNewSearch();
			SetHiddenColumns();
		}

		/// <summary>
		/// when provider changes event handler
		/// </summary>
		private void findProvider_SelectionChanged ( object sender, EventArgs e )
		{
			// Flushes pending hides, requests a new search and shows or hides the provider hide
			// column.
			UpdateHide();
			OnNeedNewSearch();
			SetHiddenColumns();
		}

		public override ControlContext GenerateControlContext ()
		{
			// Supplies the care-team and provider uids that ModifyDialog reads when it is not
			// given a ControlFindKdbBase.
			ControlContext controlContext = new ControlContext();
			controlContext.Add("ClinicCenterUid", findClinicCenter.SelectedGuid, true, false);
			controlContext.Add("ProviderUid", findProvider.SelectedGuid, true, false);
			return controlContext;
		}

		/// <summary>
		/// When user clicks a button in the spread
		/// </summary>
		private void Spread_CellClick ( System.Object sender, FarPoint.Win.Spread.CellClickEventArgs e )
		{
			// Each row's Tag holds its entity; clicks on rows without one are ignored.
			IEntityObject entityObject = ( IEntityObject ) Spread.Rows[ e.Row ].Tag;
			if ( entityObject != null )
			{
				// The selection is captured on any click on an entity row, even outside the hide
				// columns.
				hideClinicCenterUid = findClinicCenter.SelectedGuid;
				hideProviderUid = findProvider.SelectedGuid;
				if ( e.Column == clinicCenterHideColumnIndex )
				{
					// Copies the clicked cell's value into ClinicCenterHide; UpdateHide later
					// reads it back as a bool.
					entityObject.SetProperty("ClinicCenterHide", Spread.Cells[ e.Row, e.Column ].Value);
					modifiedHide = true;
				}
				else if ( e.Column == providerHideColumnIndex )
				{
					// Same as the care-team column, but the value goes into ProviderHide.
					entityObject.SetProperty("ProviderHide", Spread.Cells[ e.Row, e.Column ].Value);
					modifiedHide = true;
				}
			}
		}

		/// <summary>
		/// When form closing, save any modified hide items in the spread
		/// </summary>
		private void ParentForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			UpdateHide();
		}

		/// <summary>
		/// If control find selection changed set the value to the parent form
		/// </summary>
		private void ControlFindKdbBase_SelectionChanged(object sender, EventArgs e)
		{
			// Only FindTextControl children are subscribed in Init, so the cast matches every
			// sender wired there.
			FindTextControl find = ( FindTextControl ) sender;
			ParentForm.ControlContext.Add(find.ControlContextKey, find.SelectedGuid, true, true);
		}

		/// <summary>
		/// Exposes the current picker selections, which ModifyDialog reads for its security check.
		/// </summary>
		public Guid ClinicCenterUid
		{
			get	{ return findClinicCenter.SelectedGuid; }
		}

		public Guid ProviderUid
		{
			get	{ return findProvider.SelectedGuid; }
		}
		#endregion
		
		#region HideType
		/// <summary>
		/// Used to distinguish hide types
		/// </summary>
		public enum HideType
		{
			/// <summary>
			/// Selects the uid column name (ClinicCenterUid or ProviderUid) and the factory name
			/// prefix.
			/// </summary>
			ClinicCenter,
			Provider
		}
		#endregion
	}

	/// <summary>
	/// This a more specialized system FindDBAccess. It is used to check permissions for Administration area.
	/// </summary>
	public class ControlFindKdbBaseFindDBAccess : FindDBAccess
	{
		#region Constructors

		/// <summary>
		/// Passes everything to the base, with the find attributes handed over through their
		/// interface.
		/// </summary>
		public ControlFindKdbBaseFindDBAccess ( Neo.Core.ObjectContext objectContext, SelectedItemsCollection selectedItemsCollection, string findTableName, ReadXmlFindAttributes xmlFindAttributes )
			: base(objectContext, selectedItemsCollection, findTableName, ( IReadXmlFindAttributes ) xmlFindAttributes)
		{
		}
		#endregion

		public override bool ModifyDialog ( ControlFindBase controlFindBase, IWin32Window parent, bool readOnly, bool allowNew, ref Guid guid )
		{
			Guid systemUid = Guid.Empty;
			Guid providerUid = Guid.Empty;
			// Uids come straight from the panel when it is a ControlFindKdbBase. Otherwise they
			// come from ControlContext entries, such as those GenerateControlContext adds.
			if ( controlFindBase is ControlFindKdbBase )
			{
				systemUid = ( ( ControlFindKdbBase ) controlFindBase ).ClinicCenterUid;
				providerUid = ( ( ControlFindKdbBase ) controlFindBase ).ProviderUid;
			}
			else
			{
				if ( ControlContext["ClinicCenterUid"] != null )
				{
					systemUid = ( Guid ) ( ( ControlContextValue ) ControlContext["ClinicCenterUid"] ).Value;
				}
				if ( ControlContext["ProviderUid"] != null )
				{
					providerUid = ( Guid ) ( ( ControlContextValue ) ControlContext["ProviderUid"] ).Value;
				}
			}
			SecurityMask securityMask = null;
			// When both uids are set, the provider's mask replaces the care team's.
			if ( systemUid != Guid.Empty )
			{
				securityMask = PrmApplication.ApplicationContext.SecurityAccessControl.GetSecurityAccessControlKdb(XmlFindAttributes.FindTableUid.ToString(), systemUid);
			}
			if ( providerUid != Guid.Empty )
			{
				securityMask = PrmApplication.ApplicationContext.SecurityAccessControl.GetSecurityAccessControlKdb(XmlFindAttributes.FindTableUid.ToString(), providerUid);
			}
			// With no mask, because neither uid is set, no permission check is made and the dialog
			// opens.
			if (securityMask != null )
			{
				// Checks run in order: read-only first, then New for an empty guid (a new item),
				// then Modify for an existing one. For example, guid Empty with New false shows a
				// message and returns false.
				if ( securityMask.ReadOnly )
				{
					MessageBox.Show(controlFindBase, "You only have read-only permission for this object", "Security Access Error", MessageBoxButtons.OK);
					return false;
				}
				else if ( guid == Guid.Empty && !securityMask.New )
				{
					MessageBox.Show(controlFindBase, "You do not have permission to create a new instance of this object", "Security Access Error", MessageBoxButtons.OK);
					return false;
				}
				else if ( guid != Guid.Empty && !securityMask.Modify )
				{
					MessageBox.Show(controlFindBase, "You do not have permission to modify this object", "Security Access Error", MessageBoxButtons.OK);
					return false;
				}
			}
			// Reached when the checks pass; the base then opens the dialog.
			return base.ModifyDialog(controlFindBase, parent, readOnly, allowNew, ref guid);
		}
	}
}
