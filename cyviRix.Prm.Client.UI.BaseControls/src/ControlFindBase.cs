/*
 * Provides a base WinForms search control for one configurable lookup table. It turns the values
 * in its visible child input controls into a dynamic query, runs that query through a FindDBAccess
 * object, and binds the resulting entity list to a grid, reselecting the row for the current GUID.
 * The same FindDBAccess supplies the table's XML-driven attributes: column names, business object
 * names and the delete-or-merge policy, which nearly every other operation reads. Around the
 * search it offers new/modify through the access object's edit dialog, a save-as copy, and XML
 * export and import through server sync tasks. It also deletes or merges items, cleaning up map
 * items, print set details and facility portal user groups. Init must be given the grid before any
 * grid-based operation runs, and derived controls override the virtual hooks to add their own
 * fields, filters and merge steps.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Framework.Service;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO;
using Framework.Activation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.FacilityPortal;
using FarPoint.Win.Spread.CellType;
using cyviRix.Prm.Client.UI.BaseControls.Find;

namespace cyviRix.Prm.Client.UI.BaseControls
{
	/// <summary>
	/// Base class for find controls; derived types supply the input controls and override the
	/// virtual hooks, while this class owns the query-building, grid binding, export/import and
	/// delete-or-merge flow.
	/// </summary>
	[DesignTimeVisible(false)]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Just leave it alone")]
	public class ControlFindBase : PrmDOUserControl
	{
		/// <summary>
		/// Designer container; Dispose disposes it when it is not null.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Resolved only outside design mode and used only by OnDeleteFacilityUserGroup when a
		/// service site is deleted.
		/// </summary>
		private readonly FrameworkBO.Interfaces.FacilityPortal.IFacilityPortalServiceSiteService _facilityPortalServiceSiteService;
		/// <summary>
		/// Resolved only outside design mode and used only by OnDeleteFacilityUserGroup when a
		/// patient program is deleted.
		/// </summary>
		private readonly FrameworkBO.Interfaces.FacilityPortal.IFacilityPortalPatientProgramService _facilityPortalPatientProgramService;

		/// <summary>
		/// Id of the current item; SelectCurrentItem uses it after every search or prepopulate to
		/// reselect its row, and Guid.Empty means there is nothing to select.
		/// </summary>
		private Guid guid = Guid.Empty;
		/// <summary>
		/// Source of the query execution, result list, object context, control context, security
		/// mask and XmlFindAttributes; it is assigned only by the constructor that takes it.
		/// </summary>
		private FindDBAccess findDBAccess;
		/// <summary>
		/// Grid handed in through Init; Dispose disposes it and clears the field.
		/// </summary>
		private PrmSpreadSingleSheetData spread;
		/// <summary>
		/// Passed to the edit dialog by ModifyDialog as its read-only flag.
		/// </summary>
		private bool readOnly = false;
		private bool showSearchClearButtons = true;
		/// <summary>
		/// Passed to the edit dialog by ModifyDialog; exposed through AllowNew.
		/// </summary>
		private bool allowNew = true;
		/// <summary>
		/// Backing value for HeightDelta; writing this public field directly skips the height
		/// change and the HeightDeltaChanged event that the property setter performs.
		/// </summary>
		public int heightDelta = 0;
		private bool selectInControlFind = false;
		private bool buttonOkCancelVisible = true;
	
		/// <summary>
		/// Used by derived types and the designer; it does not set findDBAccess. In design mode the
		/// two facility portal services are not resolved and stay null.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors"), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		protected ControlFindBase()
		{
			InitializeComponent();
			if(!DesignMode)
			{
				this._facilityPortalServiceSiteService = PrmApplication.ApplicationContext.DependencyService.GetInstance<FrameworkBO.Interfaces.FacilityPortal.IFacilityPortalServiceSiteService>();
				this._facilityPortalPatientProgramService = PrmApplication.ApplicationContext.DependencyService.GetInstance<FrameworkBO.Interfaces.FacilityPortal.IFacilityPortalPatientProgramService>();;
			}
		}

		/// <summary>
		/// Keeps the given access object, which every search, edit, export and delete operation
		/// goes through.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "This is being used and maintained elsewhere, do not change")]
		public ControlFindBase(FindDBAccess findDBAccess)
		{
			InitializeComponent();
			this.findDBAccess = findDBAccess;
			if(!DesignMode)
			{
				this._facilityPortalServiceSiteService = PrmApplication.ApplicationContext.DependencyService.GetInstance<FrameworkBO.Interfaces.FacilityPortal.IFacilityPortalServiceSiteService>();
				this._facilityPortalPatientProgramService = PrmApplication.ApplicationContext.DependencyService.GetInstance<FrameworkBO.Interfaces.FacilityPortal.IFacilityPortalPatientProgramService>();;
			}
		}

		/// <summary>
		/// Disposes the grid along with the designer components, and only on the managed
		/// (disposing) path.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1816:CallGCSuppressFinalizeCorrectly", Justification = "does not inherit from IDisposable")]
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
				if(spread != null)
				{
					spread.Dispose();
					spread = null;
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.Name = "ControlFindBase";
			this.Size = new System.Drawing.Size(352, 64);
		}

		/// <summary>
		/// Derived controls return their name input here; OnLoad gives it the initial focus ahead
		/// of ExternalIDControl.
		/// </summary>
		[Browsable(false)]
		protected virtual Control NameControl
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Focus target used by OnLoad only when NameControl is null.
		/// </summary>
		[Browsable(false)]
		protected virtual Control ExternalIDControl
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Must be overridden: at run time the getter throws, and the empty string is returned only
		/// in the designer. The base setter discards the value.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string ExternalIdText
		{
			get
			{
				if(!DesignMode)
				{
					throw new NotImplementedException("This property ExternalIdText should always be overridden by the derived class");
				}
				return "";
			}
			set
			{ }
		}

		/// <summary>
		/// Must be overridden: at run time the getter throws, and the empty string is returned only
		/// in the designer. The base setter discards the value.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string NameText
		{
			get
			{
				if(!DesignMode)
				{
					throw new NotImplementedException("This property NameText should always be overridden by the derived class");
				}
				return "";
			}
			set
			{}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShowSearchClearButtons
		{
			get
			{
				return showSearchClearButtons;
			}
			set
			{
				showSearchClearButtons = value;
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool AllowNew
		{
			get
			{
				return allowNew;
			}
			set
			{
				allowNew = value;
			}
		}

		/// <summary>
		/// Grid type this find control expects; derived controls may return a different grid type.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.Type SpreadType
		{
			get
			{
				return typeof(PrmSpreadSingleSheetNeo);
			}
		}

		/// <summary>
		/// Column whose maximum size caps the new name in the save-as dialog. It is also passed to
		/// the server save-as task as the name column.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		protected virtual string SaveAsNameColumn
		{
			get
			{
				return XmlFindAttributes.DisplayNameColumn;
			}
		}

		/// <summary>
		/// Extra tables passed to the server save-as task; the base passes null.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		protected virtual string[] SaveAsAdditionalTables
		{
			get
			{
				return null;
			}
		}

		[DefaultValue(false), Category(" Dralano")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly" )]
		public bool SelectInControlFind
		{
			get
			{
				return this.selectInControlFind;
			}
			set
			{
				this.selectInControlFind = value;
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool ButtonOkCancelVisible
		{
			get { return this.buttonOkCancelVisible; }
			set { this.buttonOkCancelVisible = value; }
		}

		/// <summary>
		/// Chooses the server method for every export ("ExportGeneric" when true, "Export"
		/// otherwise) and is also passed to the export dialog.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool GenericExportFormat
		{
			get
			{
				return false;
			}
		}

		public virtual string FindTableName
		{
			get
			{
				return this.FindDBAccess.FindTableName;
			}
		}

		#region BuildFindQualifier methods

		/// <summary>
		/// Translates a single control into query conditions according to its runtime type. Types
		/// are tested in the order shown, and a control of any other type adds nothing. Each
		/// supported control names its query column through ColumnName.
		/// </summary>
		protected virtual void BuildControlFetchClause(Control control, DynamicQualifier qualifier)
		{
			if(control is PrmTextBox)
			{
				PrmTextBox textBox = control as PrmTextBox;
				// An empty text or an empty column name adds no condition.
				if(!Uty.IsStringEmpty(textBox.Text) && !Uty.IsStringEmpty(textBox.ColumnName))
				{
					if(textBox.ColumnName == XmlFindAttributes.NameColumn)
					{
						// Each ';'-separated term becomes its own like pattern, so "Smith;Jones"
						// searches for both names. The third argument comes from BeginningWildcard
						// here, while external ids pass false.
						qualifier.AppendConditionMultiLike(XmlFindAttributes.NameColumn, textBox.Text.Split(';'), XmlFindAttributes.BeginningWildcard, true);
					}
					else if(textBox.ColumnName == XmlFindAttributes.ExternalIdColumn)
					{
						if(XmlFindAttributes.ExternalIdWildcard)
						{
							qualifier.AppendConditionMultiLike(XmlFindAttributes.ExternalIdColumn, textBox.Text.Split(';'), false, true);
						}
						else
						{
							// Without wildcard mode, external ids must match exactly: "A1;B2"
							// becomes ExternalId = "A1" or ExternalId = "B2".
							qualifier.AppendMultipleOrCondition(XmlFindAttributes.ExternalIdColumn, DynamicQualifier.ComparisonType.Equal, (IList)textBox.Text.Split(';'));
						}
					}
					else
					{
						// Other text columns get a single like condition on the whole text,
						// without splitting on ';'.
						qualifier.AppendConditionLike(textBox.ColumnName, textBox.Text, false, true);
					}
				}
			}
			else if(control is FindTextControl)
			{
				FindTextControl txt = control as FindTextControl;

				// Adds a condition only once a GUID is selected. Multi-select uses an IN over all
				// SelectedGuids, while single select uses equality on SelectedGuid.
				if(!Uty.IsStringEmpty(txt.ColumnName) && txt.SelectedGuid != Guid.Empty)
				{
					if(txt.MultiSelect == true)
					{
						qualifier.AppendInCondition(txt.ColumnName, txt.SelectedGuids);
					}
					else
					{
						qualifier.AppendCondition(txt.ColumnName, txt.SelectedGuid);
					}
				}
			}
			else if(control is PrmCheckBox)
			{
				PrmCheckBox txt = control as PrmCheckBox;
				if(!Uty.IsStringEmpty(txt.ColumnName))
				{
					// A checked Inactive box adds no filter, so both active and inactive rows come
					// back; an unchecked box restricts the column to false.
					if(txt.ColumnName == XmlFindAttributes.InactiveColumn && txt.Checked == true)
					{
						return;
					}

					// The same applies to Hidden: checked adds nothing, unchecked restricts the
					// column to false.
					if(txt.ColumnName == XmlFindAttributes.HiddenColumn && txt.Checked == true)
					{
						return;
					}

					// For UserDefined, a box whose context key is "OnlyUserDefined" filters to
					// true only while it is checked. Any other box on that column filters to false
					// only while it is unchecked.
					if( txt.ColumnName == XmlFindAttributes.UserDefinedColumn )
					{
						if( txt.ControlContextKey == "OnlyUserDefined" )
						{
							if( txt.Checked == false )
							{
								return;
							}
						}
						else
						{
							if( txt.Checked == true )
							{
								return;
							}
						}
					}

					qualifier.AppendCondition(txt.ColumnName, txt.Checked);
				}
			}
			else if(control is PrmRadioButton)
			{
				PrmRadioButton rb = control as PrmRadioButton;
				// Only the checked radio button contributes. A numeric ColumnValue such as "3" is
				// compared as the integer 3, and anything else is compared as a string.
				if(rb.Checked && !Uty.IsStringEmpty(rb.ColumnName))
				{
					if(Uty.IsNumber(rb.ColumnValue))
					{
						int val = int.Parse(rb.ColumnValue);
						qualifier.AppendCondition(rb.ColumnName, val);
					}
					else
					{
						qualifier.AppendCondition(rb.ColumnName, rb.ColumnValue);
					}
				}
			}
			else if(control is FindDateBox)
			{
				FindDateBox dateBox = control as FindDateBox;

				// Builds a one-day range [value, value + 1 day). It starts with DateTimeValue and
				// switches to dateBox.Date when the entity map reports a SQL Date column or a
				// DateOnly behavior. For example, an entry of the 5th gives the 5th inclusive
				// through the 6th exclusive.
				bool hourMinuteSecondIsNotSignificant = true;

				if(!Uty.IsStringEmpty(dateBox.ColumnName) && !Uty.IsStringEmpty(dateBox.Text))
				{
					if(DataObject != null)
					{
						System.Diagnostics.Debug.Assert(DataObject.name != null, "DataObject.name cannot be null");
						// The map for the bound business object decides how the column stores
						// dates.
						IEntityMap map = DefaultEntityMapFactory.SharedInstance.GetMap(DataObject.name);
						if(map.GetPropertySqlType(dateBox.ColumnName) == System.Data.SqlDbType.Date)
						{
							hourMinuteSecondIsNotSignificant = false;
						}
						else
						{
							//....otherwise fallback to checking the DateTime behavior
							hourMinuteSecondIsNotSignificant = map.GetPropertyDateTimeBehavior(dateBox.ColumnName) != DateTimeBehavior.DateOnly;
						}
					}
					if(hourMinuteSecondIsNotSignificant == true)
					{
						qualifier.AppendCondition(dateBox.ColumnName, DynamicQualifier.ComparisonType.GreaterThanOrEqual, dateBox.DateTimeValue);
						qualifier.AppendCondition(dateBox.ColumnName, DynamicQualifier.ComparisonType.LessThan, dateBox.DateTimeValue.AddDays(1));
					}
					else
					{
						qualifier.AppendCondition(dateBox.ColumnName, DynamicQualifier.ComparisonType.GreaterThanOrEqual, dateBox.Date);
						qualifier.AppendCondition(dateBox.ColumnName, DynamicQualifier.ComparisonType.LessThan, dateBox.Date.AddDays(1));
					}
				}
			}
			else if(control is ControlTimespan)
			{
				ControlTimespan timespan = control as ControlTimespan;
				// Each bound is applied on its own, so a range with only a start date gets just a
				// lower bound; both bounds are passed as their ToString text and are inclusive.
				if(timespan.StartDate != null && timespan.DateColumnName != null)
				{
					qualifier.AppendCondition(timespan.DateColumnName, DynamicQualifier.ComparisonType.GreaterThanOrEqual, timespan.StartDate.ToString());
				}
				if(timespan.EndDate != null && timespan.DateColumnName != null)
				{
					qualifier.AppendCondition(timespan.DateColumnName, DynamicQualifier.ComparisonType.LessThanOrEqual, timespan.EndDate.ToString());                    
				}
			}
		}

		/// <summary>
		/// Walks the control tree depth first and appends into one shared qualifier. An invisible
		/// control is skipped together with its entire subtree, and a container's own clause is
		/// added before its children's.
		/// </summary>
		protected virtual void BuildFindQualifier(Control.ControlCollection controls, DynamicQualifier qualifier)
		{
			foreach(Control control in controls)
			{
				if(control.Visible)
				{
					this.BuildControlFetchClause(control, qualifier);
					if(control.HasChildren)
					{
						this.BuildFindQualifier(control.Controls, qualifier);
					}
				}
			}
		}

		/// <summary>
		/// Adds the access object's context restrictions to the qualifier and fills udfParameters
		/// with the values that Find and UDFParameters later use.
		/// </summary>
		protected virtual void AppendFindQualifier(DynamicQualifier qualifier, ArrayList udfParameters)
		{
			// Always Fetch Prepopulated or User Defined or Modified Records
			this.FindDBAccess.AppendFindQualifierContext(true, qualifier, udfParameters);
		}
		#endregion

		/// <summary>
		/// Hook that OnSearch runs after Find and before the grid is bound, so a derived control
		/// can prune EntityObjectResultList before it is displayed.
		/// </summary>
		protected virtual void FilterEntityObjectResultList()
		{
		}

		// Selection methods
		protected virtual void SelectCurrentItem()
		{
			// Looks up the current GUID's row in the freshly bound grid. When GetRowByUid returns
			// -1 the item is not in the results and the selection is left unchanged; otherwise the
			// row is made active and scrolled to the middle of the view.
			if( guid != Guid.Empty )
			{
				int activeRowIndex = this.Spread.GetRowByUid(guid);
				if( activeRowIndex != -1 )
				{
					this.Spread.ActiveRowIndex = activeRowIndex;					
					this.Spread.ShowRow(activeRowIndex, VerticalPosition.Center);
				}
			}
		}

		public virtual ControlContext GenerateControlContext()
		{
			return null;
		}

		/// <summary>
		/// Scans the result list in order, skipping objects marked deleted, and wraps the first
		/// whose GuidColumn property equals the given id. It returns null when there is no list or
		/// no match.
		/// </summary>
		public virtual PrmDataObject GetEntityObject(Guid guid)
		{
			if(this.EntityObjectResultList != null)
			{
				foreach(IEntityObject eo in this.EntityObjectResultList)
				{
					if( !eo.IsDeleted && eo.GetProperty<Guid>(XmlFindAttributes.GuidColumn) == guid )
					{
						return new PrmDataObject(eo);
					}
				}
				return null;
			}
			else
			{
				return null;
			}
		}

		public virtual void Init(PrmSpreadSingleSheetData spread)
		{
			// The grid is stored before the attribute check, so it remains assigned even when the
			// check throws.
			this.spread = spread;
			
			if(XmlFindAttributes == null)
			{
				throw new ApplicationException("Developer: Missing property 'XmlFindAttributes'.");
			}            
		}

		public virtual bool InitMenuItems(PrmMenuStrip mainMenu, PrmToolStripMenuItem menuFile)
		{ 
			return false; 
		}

		/// <summary>
		/// The access object's control context is forwarded only when it contains a
		/// "SendControlContext" entry. On success the id the dialog returns through the ref
		/// argument, for example a new item's id, becomes GUID.
		/// </summary>
		public virtual bool ModifyDialog(ref Guid guid)
		{
			ControlContext control_context = null;
			if( ControlContext != null && ControlContext["SendControlContext"] != null )
			{
				control_context = ControlContext;
			}

			if(this.findDBAccess.ModifyDialog(this, this.Parent, this.readOnly, this.allowNew, ref guid, control_context))
			{
				GUID = guid;				
				return true;
			}
			return false;

		}

		/// <summary>
		/// Fills the item from one grid row. The name falls back to "(unnamed)", GuidKey is set
		/// only when the GUID column is configured and present, and Tag, ExternalId and ForeignUid
		/// are read only when their columns exist. It always returns true.
		/// </summary>
		public virtual bool SetSelectedItem(SelectedItem item, Guid guid, FarPoint.Win.Spread.Cells cells, int row)
		{
			item.Name = Convert.ToString(this.spread.GetCellValueByName(row, XmlFindAttributes.DisplayNameColumn));
			if (string.IsNullOrEmpty(item.Name))
			{
				item.Name = "(unnamed)";
			}
			int index;
			index = string.IsNullOrEmpty(XmlFindAttributes.GuidColumn)? -1 : this.spread.GetColumnIndexByName(XmlFindAttributes.GuidColumn);
			if (index >= 0)
			{
				item.GuidKey = guid;
			}

			if (!string.IsNullOrEmpty(XmlFindAttributes.ForeignKeyIndexColumn))
			{
				bool tmpBool;
				object cellValue = this.spread.GetCellValueByName(row, XmlFindAttributes.ForeignKeyIndexColumn);
				// Boolean text is normalised first, so "True" becomes 1 and "False" becomes 0;
				// numeric cell values go straight to Convert.ToInt16.
				if (bool.TryParse(cellValue as string, out tmpBool))
				{
					cellValue = tmpBool;
				}
				item.ForeignKeyIndex = Convert.ToInt16(cellValue);
			}

			index = this.spread.GetColumnIndexByName(XmlFindAttributes.TagColumn);
			if (index > -1)
			{
				item.Tag = Convert.ToString(cells[row, index].Value);
			}
			index = this.spread.GetColumnIndexByName(XmlFindAttributes.ExternalIdColumn);
			if (index > -1)
			{
				item.ExternalId = Convert.ToString(cells[row, index].Value);
			}
			index = this.spread.GetColumnIndexByName(XmlFindAttributes.ForeignUidColumn);
			if (index > -1)
			{
				item.ForeignUid = (Guid)cells[row, index].Value;
			}

			// Dictionary items also receive the matching entity object from the result list.
			if (item is SelectedItemWithDictionary)
			{
				((SelectedItemWithDictionary)item).SetDictionary(((PrmDataObject)this.GetEntityObject(item.GuidKey)).EO);
			}

			foreach (string storedPropertyName in (this.findDBAccess.XmlFindAttributes).StoredProperties)
			{
				// Each stored property is read from the row by its column name.
				object value = cells[row, this.spread.GetColumnIndexByName(storedPropertyName)].Value;
				item.StoredProperties[storedPropertyName] = value;
			}
			return true;
		}

		public virtual System.Object RequeryGuid(Guid guid)
		{
			return this.FindDBAccess.RequeryGuid(guid);
		}

		/// <summary>
		/// Passed unchanged to the server save-as task.
		/// </summary>
		public virtual string SaveAsPrequelTables
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Copies the active row's item under a new name through a server task and returns the
		/// copy's id. Licensed items are refused, and a cancelled dialog returns Guid.Empty.
		/// </summary>
		public virtual System.Guid SaveAs()
		{
			// The edit business object name wins; the list business object name is used only when
			// it is empty.
			string businessObjectName = XmlFindAttributes.EditBusinessObjectName;
			if (Uty.IsStringEmpty(businessObjectName))
			{
				businessObjectName = XmlFindAttributes.BusinessObjectName;
			}

			string oldName = (string)this.spread.GetCellValueByName(this.spread.ActiveRow.Index, XmlFindAttributes.NameColumn);
			EntityMap map = (EntityMap)ObjectContext.EntityMapFactory.GetMap(businessObjectName);

			// Check to see if it's licensed
			if (!string.IsNullOrEmpty(XmlFindAttributes.LicenseCodeColumn))
			{
				string licenseCode = (string)this.spread.GetCellValueByName(this.spread.ActiveRow.Index, XmlFindAttributes.LicenseCodeColumn);
				if (!string.IsNullOrEmpty(licenseCode))
				{
					MessageBox.Show(this, "The item " + oldName + " is a licensed item therefore it cannot be copied", "Save As Error");							
					return System.Guid.Empty;
				}
			}

			// Stays -1 when no entity map was found for the business object.
			int maxNameSize = -1;
			if (map != null)
			{
				maxNameSize = map.GetPropertyMaxSize(this.SaveAsNameColumn);
			}
			Guid newGuid;
			Guid origGuid = (Guid)this.spread.GetCellValueByName(this.spread.ActiveRow.Index, XmlFindAttributes.GuidColumn);
			using (FormSaveAs dialog = new FormSaveAs())
			{
				if (dialog.ShowDialog(this, oldName, XmlFindAttributes.SaveAsBusinessObject, this.SaveAsNameColumn, maxNameSize) == DialogResult.OK)
				{
					using (new PrmCursor(this))
					{
						string newName = dialog.NewName;
						// The server performs the copy, including the prequel and additional
						// tables, and returns the new id.
						newGuid = (Guid)SyncTaskManagerClient.StartSyncTask(
							((IPRMServerPairContext)PrmApplication.RuntimeContext).Server,
							typeof(SaveAs),
							origGuid,
							businessObjectName,
							XmlFindAttributes.SaveAsBusinessObject,
							newName,
							SaveAsPrequelTables,
							this.SaveAsNameColumn,
							this.SaveAsAdditionalTables);
						// An empty id leaves GUID unchanged.
						if (newGuid != Guid.Empty)
						{
							this.GUID = newGuid;
						}
						// A copied "ListReport" gets a default security entry right away.
						if (businessObjectName == "ListReport" && newGuid != Guid.Empty)
						{
							SetDefaultSecurity(newGuid.ToString());
						}
						return newGuid;
					}
				}
				return Guid.Empty;
			}
		}

		/// <summary>
		/// Creates, in its own object context, a security entry that gives the Everyone group full
		/// rights to the report: visible, new, modify, delete, allow and not read-only. It then
		/// reloads access control so the session sees the entry. Nothing is written when the
		/// "listreportobjects" security record is missing.
		/// </summary>
		private void SetDefaultSecurity(string rptUid)
		{
			using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{
				ListReportFactory rptFact = new ListReportFactory(oc);
				ListReport report = rptFact.FindFirst("ReportUid = {0}", rptUid);

				ListSecurityFactory lsFactory = new ListSecurityFactory(oc);
				ListSecurity ls = lsFactory.FindUnique("Id = {0}", "listreportobjects");
				if (ls != null)
				{
					Guid everyone = cyviRix.Prm.BusinessObject.SystemGuid.Everyone;
					SecurityUserGroupFactory securityUserFactory = new SecurityUserGroupFactory(oc);
					if (securityUserFactory != null)
					{
						SecurityUserGroup su = securityUserFactory.CreateObject();

						su.SecurityUid = ls.SecurityUid;
						su.ObjectName = "listreportobjects";
						su.ObjectUid = report.ReportUid;
						su.UserGroupUid = everyone; 

						SecurityMask p = new SecurityMask();
						p.Visible = true;
						p.New = true;
						p.Modify = true;
						p.Delete = true;
						p.Allow = true;
						p.ReadOnly = false;
						su.Permission = p;
						// The new entry must be saved before LoadAccessControl can pick it up.
						su.Context.SaveChanges();
						PrmApplication.ApplicationContext.LoadAccessControl(null);
					}
				}
			}
		}

		/// <summary>
		/// Exports the active row's item to the file chosen in the dialog. Licensed items are
		/// refused, and a cancelled dialog ends the method without calling the server.
		/// </summary>
		public virtual void Export()
		{
			string name = (string)this.spread.GetCellValueByName(this.spread.ActiveRow.Index, XmlFindAttributes.NameColumn);
			// Check to see if it's licensed
			if (!string.IsNullOrEmpty(XmlFindAttributes.LicenseCodeColumn))
			{
				string licenseCode = (string)this.spread.GetCellValueByName(this.spread.ActiveRow.Index, XmlFindAttributes.LicenseCodeColumn);
				if (!string.IsNullOrEmpty(licenseCode))
				{
					MessageBox.Show(this, "The item " + name + " is a licensed item therefore it cannot be exported", "Export Error");							
					return;
				}
			}

			// The GUID cell may hold a Guid or its string form, and the string form is parsed with
			// the Guid constructor.
			object guidObj = this.spread.GetCellValueByName(this.spread.ActiveRow.Index, XmlFindAttributes.GuidColumn);
			Guid localGUID = Guid.Empty;
			if( guidObj is Guid )
			{
				localGUID = (Guid)guidObj;
			}
			else
			{
				localGUID = new Guid((string)this.spread.GetCellValueByName(this.spread.ActiveRow.Index, XmlFindAttributes.GuidColumn));
			}

			string fileName;
			bool includeSystemObjects = false;
			using (FormImportExport dlg = new FormImportExport(GenericExportFormat))
			{
				if (dlg.ShowDialog(this, XmlFindAttributes.UIName, name, false) == DialogResult.Cancel)
				{
					return;
				}
				fileName = dlg.FileName;
				includeSystemObjects = dlg.IncludeSystemObjects;
			}

			using (new PrmCursor(this))
			{
				string businessObjectName = XmlFindAttributes.EditBusinessObjectName;
				if (Uty.IsStringEmpty(businessObjectName))
				{
					businessObjectName = XmlFindAttributes.BusinessObjectName;
				}

				string xml;
				// The server builds the XML in the chosen format, and SaveExportData writes it to
				// the file the user picked.
				if (GenericExportFormat)
				{
					xml = SyncTaskManagerClient.StartSyncTaskWithMethod<string>(
					((IPRMServerPairContext)PrmApplication.RuntimeContext).Server,
					typeof(ImportExport),
					"ExportGeneric",
						businessObjectName,
						localGUID,
						"FindTable",
						XmlFindAttributes.FindTableUid,
						includeSystemObjects);
				}
				else
				{
					xml = SyncTaskManagerClient.StartSyncTaskWithMethod<string>(
					((IPRMServerPairContext)PrmApplication.RuntimeContext).Server,
					typeof(ImportExport),
					"Export",
						businessObjectName,
						localGUID,
						"FindTable",
						XmlFindAttributes.FindTableUid,
						includeSystemObjects);
				}
				SaveExportData(fileName, xml, localGUID);
			}
		}

		/// <summary>
		/// Exports every row currently in the grid, one XML file per row, skipping licensed rows.
		/// The dialog appears only for the first exported row, and its folder and system-object
		/// choice are reused for the rest.
		/// </summary>
		public virtual void ExportSelected()
		{
			string businessObjectName = XmlFindAttributes.EditBusinessObjectName;
			if (Uty.IsStringEmpty(businessObjectName))
			{
				businessObjectName = XmlFindAttributes.BusinessObjectName;
			}

			string targetFolder = null;
			bool includeSystemObjects = false;
			for (int i = 0; i < this.spread.RowCount; ++i)
			{
				// Check to see if it's licensed
				if (!string.IsNullOrEmpty(XmlFindAttributes.LicenseCodeColumn))
				{
					string licenseCode = (string)this.spread.GetCellValueByName(i, XmlFindAttributes.LicenseCodeColumn);
					if (!string.IsNullOrEmpty(licenseCode))
					{
						// Skip licensed items
						continue;
					}
				}

				object guidObj = this.spread.GetCellValueByName(i, XmlFindAttributes.GuidColumn);
				Guid localGUID = Guid.Empty;
				if( guidObj is Guid )
				{
					localGUID = (Guid)guidObj;
				}
				else
				{
					localGUID = new Guid((string)this.spread.GetCellValueByName(i, XmlFindAttributes.GuidColumn));
				}
				string name = (string)this.spread.GetCellValueByName(i, XmlFindAttributes.NameColumn);

				// When the chosen path has no directory part, targetFolder stays empty and the
				// dialog is shown again for the next row.
				if (string.IsNullOrEmpty(targetFolder))
				{
					string fileName;
					using (FormImportExport dlg = new FormImportExport(GenericExportFormat))
					{
						if (dlg.ShowDialog(this, XmlFindAttributes.UIName, name, false) == DialogResult.Cancel)
						{
							// Cancelling the dialog stops the export of all remaining rows.
							break;
						}
						fileName = dlg.FileName;
						targetFolder = Path.GetDirectoryName(fileName);
						includeSystemObjects = dlg.IncludeSystemObjects;
					}
				}

				string xml;
				if (GenericExportFormat)
				{
					xml = SyncTaskManagerClient.StartSyncTaskWithMethod<string>(
					((IPRMServerPairContext)PrmApplication.RuntimeContext).Server,
					typeof(ImportExport),
					"ExportGeneric",
						businessObjectName,
						localGUID,
						"FindTable",
						XmlFindAttributes.FindTableUid,
						includeSystemObjects);
				}
				else
				{
					xml = SyncTaskManagerClient.StartSyncTaskWithMethod<string>(
					((IPRMServerPairContext)PrmApplication.RuntimeContext).Server,
					typeof(ImportExport),
					"Export",
						businessObjectName,
						localGUID,
						"FindTable",
						XmlFindAttributes.FindTableUid,
						includeSystemObjects);
				}
				// The row's name is used as the file name, with characters not allowed in file
				// names replaced by '_' and ".xml" appended, so "Blood Pressure" is written as
				// "Blood Pressure.xml" in the target folder.
				string exportFileName = Path.Combine(targetFolder, cyviRix.Framework.Util.FileNameHelper.ReplaceInvalidCharactersInFileName(name, '_') + ".xml");
				SaveExportData(exportFileName, xml, localGUID);
			}
		}

		/// <summary>
		/// Asks for confirmation, then exports the whole find table into a single file. Guid.Empty
		/// is passed to the server in place of an item id, and ExportBusinessObjectName is used so
		/// derived controls can change which object is exported.
		/// </summary>
		public virtual void ExportAll()
		{
			if (MessageBox.Show(this, "This will export all User Defined or Modified items in this find table.  This may take a while, are you sure you want to do proceed?", "Export All",	MessageBoxButtons.YesNo) == DialogResult.No )
			{
				return;
			}

			string fileName;
			bool includeSystemObjects;
			using (FormImportExport dlg = new FormImportExport(GenericExportFormat))
			{
				if (dlg.ShowDialog(this, XmlFindAttributes.UIName, "All Items", false) == DialogResult.Cancel)
				{
					return;
				}
				fileName = dlg.FileName;
				includeSystemObjects = dlg.IncludeSystemObjects;
			}

			using (new PrmCursor(this))
			{
				string businessObjectName = ExportBusinessObjectName;
				string xml;
				if (GenericExportFormat)
				{
					xml = SyncTaskManagerClient.StartSyncTaskWithMethod<string>(
					((IPRMServerPairContext)PrmApplication.RuntimeContext).Server,
					typeof(ImportExport),
					"ExportGeneric",
						businessObjectName,
						Guid.Empty,
						"FindTable",
						XmlFindAttributes.FindTableUid,
						includeSystemObjects);
				}
				else
				{
					xml = SyncTaskManagerClient.StartSyncTaskWithMethod<string>(
					((IPRMServerPairContext)PrmApplication.RuntimeContext).Server,
					typeof(ImportExport),
					"Export",
						businessObjectName,
						Guid.Empty,
						"FindTable",
						XmlFindAttributes.FindTableUid,
						includeSystemObjects);
				}
				SaveExportData(fileName, xml, Guid.Empty);
			}
		}

		/// <summary>
		/// Reads the chosen file in full and asks the server to import it into this find table,
		/// returning the id the server reports. Cancelling returns Guid.Empty.
		/// </summary>
		public Guid Import()
		{
			string fileName;
			using (FormImportExport dlg = new FormImportExport())
			{
				if (dlg.ShowDialog(this, XmlFindAttributes.UIName, null, true) == DialogResult.Cancel)
				{
					return Guid.Empty;
				}
				fileName = dlg.FileName;
			}

			using ( new PrmCursor( this ) )
			{
				string xml;
				using (TextReader importReader = new StreamReader( fileName ))
				{
					xml = importReader.ReadToEnd();
				}
				try
				{
					Guid result = (Guid)SyncTaskManagerClient.StartSyncTaskWithMethod<Guid>(((IPRMServerPairContext)(PrmApplication.RuntimeContext)).Server,
						typeof(ImportExport),
						"Import",
						"FindTable",
						XmlFindAttributes.FindTableUid,
						xml);
					// Broadcasts a ListFindTable update with an empty id so that listeners can
					// refresh after the import.
					cyviRix.Prm.Client.Data.PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(cyviRix.Prm.BusinessObject.ListFindTable), Guid.Empty);
					return result;
				}
				catch (ImportExportException ime)
				{
					MessageBox.Show(this, ime.Message + ".  Please contact your support services organization.", "Import Exception");
				}
				return Guid.Empty;
			}
		}

		/// <summary>
		/// Raised by the HeightDelta setter after the control has been resized.
		/// </summary>
		[Category(" Dralano")]
		public event EventHandler HeightDeltaChanged;

		/// <summary>
		/// Carries the table's display name, the item's name and the item's id for
		/// PrmObjectDeleted, which fires after a successful delete.
		/// </summary>
		public class PrmObjectDeletedArgs : EventArgs
		{
			private Guid _objectUid = Guid.Empty;
			private string _objectName = string.Empty;
			private string _typeName = string.Empty;

			public PrmObjectDeletedArgs(string typeName, string objectName, Guid objectUid)
			{
				_typeName = typeName;
				_objectName = objectName;
				//Copy the uid guid so it is not tied to the eo that just got deleted
				_objectUid = new Guid(objectUid.ToString());
			}

			public string DeletedTypeName { get { return _typeName; } }
			public string DeletedObjectName { get { return _objectName; } }
			public Guid DeletedObjectUid { get { return _objectUid; } }
		}
		
		/// <summary>
		/// Prepopulate is true when raised from Prepopulate() and false when raised from OnSearch.
		/// </summary>
		public class SearchPerformedEventArgs : EventArgs
		{
			protected bool prepopulate;

			public SearchPerformedEventArgs( bool prepopulate )
			{
				this.prepopulate = prepopulate;
			}

			public bool Prepopulate
			{
				get { return prepopulate; }
			}
		}

		/// <summary>
		/// Loads the access object's prepopulated results, binds them, reselects the current item
		/// and raises SearchPerformed with true. Unlike OnSearch, it neither builds a qualifier nor
		/// calls FilterEntityObjectResultList.
		/// </summary>
		public virtual void Prepopulate()
		{
			findDBAccess.Prepopulate();
			this.Spread.EntityList = this.FindDBAccess.EntityObjectResultList;
			SelectCurrentItem();
			this.OnSearchPerformed(true);
		}

		public virtual void LoadedData()
		{
		}

		[Category(" Dralano")]
		public event EventHandler<ControlFindBase.SearchPerformedEventArgs> SearchPerformed;

		protected void OnSearchPerformed( bool prepopulate )
		{
			if( SearchPerformed != null )
			{
				SearchPerformed(this, new SearchPerformedEventArgs( prepopulate ));
			}
		}

		[Category(" Dralano")]
		public event EventHandler NeedNewSearch;

		/// <summary>
		/// Protected so that derived controls can ask their host to run a fresh search.
		/// </summary>
		protected void OnNeedNewSearch()
		{
			if( NeedNewSearch != null )
			{
				NeedNewSearch(this, EventArgs.Empty);
			}
		}

		[Category(" Dralano")]
		public event EventHandler<ControlFindBase.PrmObjectDeletedArgs> PrmObjectDeleted;

		/// <summary>
		/// Called by OnDeleteOrMerge after the deletion has been saved.
		/// </summary>
		protected virtual void OnPrmObjectDeleted( string typeName, string objectName, Guid objectUid)
		{
			if( PrmObjectDeleted != null )
			{
				PrmObjectDeleted(this, new ControlFindBase.PrmObjectDeletedArgs( typeName, objectName, objectUid ));
			}
		}

		protected virtual void OnHeightDeltaChanged()
		{
			if (HeightDeltaChanged != null)
			{
				HeightDeltaChanged(this, EventArgs.Empty);
			}
		}
		
		public virtual void AddToFileMenu( PrmToolStripMenuItem menuFile )
		{
		}

		/// <summary>
		/// Returns the access object's security mask unchanged.
		/// </summary>
		public virtual SecurityMask GetSecurityAccessControl()
		{
			return this.findDBAccess.SecurityMask;
		}

		/// <summary>
		/// Refuses deletion of predefined items, meaning those whose map has a UserDefined property
		/// with a value other than 1; for example, UserDefined = 0 shows a warning and returns
		/// false. Items not in the result list, or without that property, are allowed.
		/// </summary>
		public virtual bool AllowDelete( Guid guid )
		{
			PrmDataObject dataObject = GetEntityObject( guid );
			if( dataObject != null )
			{
				IEntityObject eo = dataObject.EO;
				EntityMap map = (EntityMap)ObjectContext.EntityMapFactory.GetMap( eo.GetType(), true );
				if( map.Contains( "UserDefined" ) && Convert.ToInt16( eo.GetProperty("UserDefined") ) != 1 )
				{
					MessageBox.Show("Predefined items cannot be deleted. Inactivate the item to remove it from the list.",
						"Invalid Action",System.Windows.Forms.MessageBoxButtons.OK, 
						System.Windows.Forms.MessageBoxIcon.Warning );
					return false;
				}
			}

			return true;
		}

		public virtual bool ValidateSelection()
		{
			return true;
		}

		/// <summary>
		/// Resets every child input through DOControlUtility and returns focus to this control.
		/// </summary>
		public virtual void OnClear()
		{
			ClearControls(this.Controls);
			this.Focus();
		}

		/// <summary>
		/// Runs a search from the current inputs. The order matters: the qualifier is built from
		/// visible controls and then the context is added, Find runs, the filter hook prunes the
		/// results before binding, and the current item is reselected before listeners are told.
		/// </summary>
		public virtual void OnSearch()
		{
			DynamicQualifier qualifier = new DynamicQualifier();
			ArrayList udfParameters = new ArrayList();
			this.BuildFindQualifier(this.Controls, qualifier);
			// Always Fetch Prepopulated or User Defined or Modified Records
			AppendFindQualifier( qualifier, udfParameters );
			findDBAccess.Find( qualifier, udfParameters.ToArray(), false );

			FilterEntityObjectResultList();
			this.Spread.EntityList = this.FindDBAccess.EntityObjectResultList;

			SelectCurrentItem();
			this.OnSearchPerformed(false);
		}

		public virtual bool OnNew()
		{
			// Guid.Empty tells the edit dialog to create a new item; on success GUID becomes the
			// new item's id.
			Guid guid = Guid.Empty;

			if( ModifyDialog(ref guid) )
			{
				GUID = guid;
				return true;
			}
			return false;
		}

		public virtual bool OnModify(Guid selectedGuid)
		{
			// The dialog may replace the id through the ref argument, and on success GUID takes
			// that value.
			Guid guid = selectedGuid;

			if( ModifyDialog(ref guid) )
			{
				GUID = guid;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Deletes the selected item, or merges it into another when the table's policy is Merge.
		/// The deletion is attempted when the policy is Delete or the user has TryDeleteBeforeMerge
		/// set, and removed stays true unless that deletion is saved. While removed is true under
		/// the Merge policy, the merge dialog runs. It returns true when the item was deleted or
		/// merged, or when no action applied.
		/// </summary>
		public virtual bool OnDeleteOrMerge(Guid selectedGuid) 
		{
			try
			{
				// Cached (replication) sessions may not delete or merge.
				if (((IPRMServerPairContext)(PrmApplication.RuntimeContext)).IsCached)
				{
					MessageBox.Show(	this,
						"You cannot delete or merge items from a replication tablet, please log directly in the Master server",
						"Warning");
					return false;
				}

				if(this.spread.ActiveRow == null)
				{
					MessageBox.Show(	this,
						"You must select an item to be deleted or merged.",
						"Warning");
					return false;
				}

				// The edit business object name is used when set; otherwise the list business
				// object name is used.
				string name = (string)this.spread.GetCellValueByName( this.spread.ActiveRow.Index, XmlFindAttributes.NameColumn );
				string businessObjectName = Uty.IsStringEmpty(XmlFindAttributes.EditBusinessObjectName) 
					? XmlFindAttributes.BusinessObjectName 
					: XmlFindAttributes.EditBusinessObjectName;

				ObjectContext objectContext = findDBAccess.ObjectContext;
				bool removed = true;

				// Two copies are loaded by the same id: this one, from the edit table, is deleted,
				// while eoForList, from the list table, is removed from the displayed results.
				IEntityObject eoForObjectContext = objectContext.GetObjectFromTable(
					businessObjectName, 
					new object[] { selectedGuid }, 
					null, 
					ObjectContext.LoadRules.Preferred);
				IEntityObject eoForList = objectContext.GetObjectFromTable(
					XmlFindAttributes.BusinessObjectName, 
					new object[] { selectedGuid }, 
					null, 
					ObjectContext.LoadRules.Preferred);
	
				if (
					XmlFindAttributes.AllowDelete == cyviRix.Prm.BusinessObject.ListFindTableBase.AllowDeletes.Delete 
					|| PrmApplication.ApplicationContext.CurrentUser.TryDeleteBeforeMerge == true)
				{
					if (MessageBox.Show(	this,
						"Are you sure that you want to delete " + name + " from " + XmlFindAttributes.UIName + "?",
						"Delete",
						MessageBoxButtons.YesNo) == DialogResult.No)
					{
						return false;
					}

					// When the object is not found no deletion happens, removed stays true, and
					// under the Merge policy the merge dialog still runs.
					if( eoForObjectContext != null )
					{
						try
						{
							//Delete associated facility portal related objects for patient program and service site
							//These objects are not deleted automatically because they do not have a built-in FK with their their corresponding objects.
							bool showConfirmationMessage = this.OnDeleteFacilityUserGroup(objectContext, businessObjectName, selectedGuid);
							if (showConfirmationMessage == false)
							{
								return false;
							}

							//Do the similar deletion for ListPrintSet
							this.OnDeletePrintSet(objectContext, businessObjectName, selectedGuid);
							using (new FormSpinningProgress(ParentForm, true))
							{
								((PrmSpreadSingleSheetNeo)(spread)).RemoveRowEventHandlers();
								eoForObjectContext.Delete();
								// Map items that point at the deleted id are deleted in the same
								// context, so a single SaveChanges commits them together with the
								// item.
								MappingDeleteOrMerge(eoForObjectContext.Context, this.XmlFindAttributes.FindTableUid, selectedGuid, Guid.Empty);
								eoForObjectContext.Context.SaveChanges();						
								removed = false;
								OnPrmObjectDeleted(XmlFindAttributes.UIName, name, selectedGuid);
							}
						}
						catch( Exception )
						{
							// A failed save is treated as "in use". Pending changes are rejected,
							// and a merge is offered only under the Merge policy and only when the
							// item is not a patient whose person is also a provider or a user.
							// "Existing Attachment Images" is never offered a merge.
							eoForObjectContext.Context.RejectChanges();

							Person person = eoForObjectContext is Patient ? ((Patient)eoForObjectContext).Person : null;
							bool personIsNotProviderAndUser = person == null || (person.ProviderPerson == null && person.UserPRMPerson == null);
							if (XmlFindAttributes.UIName == "Existing Attachment Images") personIsNotProviderAndUser = false;

							if (XmlFindAttributes.AllowDelete == cyviRix.Prm.BusinessObject.ListFindTableBase.AllowDeletes.Merge
								&& personIsNotProviderAndUser)
							{
								if (MessageBox.Show( this,
									"The item you wanted to delete "+ name + " is in use.  Would you like to merge this item with another?   This operation cannot be undone.",
									"Delete",
									MessageBoxButtons.YesNo) == DialogResult.Yes)
								{
									// Keeping removed true sends the flow into the merge section
									// below.
									removed = true;
								}
								else
								{
									return false;
								}
							}
							else
							{
								MessageBox.Show(
									this, 
									"The item you wanted to delete "+ name + " is in use.  The item cannot be removed.",
									"Delete",
									MessageBoxButtons.OK);
								return false;
							}
						}
					}
				}
				// After a successful delete, the list copy is dropped from the results and the
				// grid is rebound.
				if( !removed )
				{
					if( eoForList != null )
					{
						findDBAccess.EntityObjectResultList.Remove( eoForList );
					}
					spread.EntityList = findDBAccess.EntityObjectResultList;
				}
				
				// Merge is reached either after a failed delete or directly when the policy is
				// Merge and the user does not try deleting first.
				if (
					XmlFindAttributes.AllowDelete == cyviRix.Prm.BusinessObject.ListFindTableBase.AllowDeletes.Merge
					&& removed)
				{
					using(FormMerge dlg = new FormMerge())
					{
						// The user picks the target item. Any result other than OK rejects pending
						// changes and ends the method with false.
						if (dlg.ShowDialog(this,
							XmlFindAttributes.UIName, 
							XmlFindAttributes.FindTableName, 
							name, 
							selectedGuid, 
							findDBAccess.ObjectContext,
							businessObjectName)
								!= DialogResult.OK)
						{
							eoForObjectContext.Context.RejectChanges();
							return false;
						}

						if( eoForObjectContext != null )
						{
							// Pending delete changes are discarded before the merge runs.
							eoForObjectContext.Context.RejectChanges();
						}

						// Derived controls can veto the merge; a veto returns false.
						if (CanMerge(selectedGuid, dlg.NewUid))
						{
							if( eoForList != null )
							{
								findDBAccess.EntityObjectResultList.Remove( eoForList );
							}
							using (new FormSpinningProgress(ParentForm, true))
							{
								ArrayList objectContextCommands = new ArrayList();
								// The base implementation runs the server-side merge right away;
								// the command list is handed to derived overrides.
								AppendMergeCommands(objectContextCommands, businessObjectName, selectedGuid, name, dlg.NewUid, dlg.NewName);
								if( eoForList != null )
								{
									findDBAccess.EntityObjectResultList.Remove( eoForList );
									eoForList.Remove(false);
								}
								if( eoForObjectContext != null )
								{
									// With MapMerge, map items are redirected to the merge target;
									// otherwise they are deleted. The changes are then saved.
									MappingDeleteOrMerge(eoForObjectContext.Context, this.XmlFindAttributes.FindTableUid, selectedGuid, XmlFindAttributes.MapMerge ? dlg.NewUid : Guid.Empty);
									eoForObjectContext.Context.SaveChanges();		
								}
							}
							spread.EntityList = findDBAccess.EntityObjectResultList;
						}
						else
						{
							return false;
						}
					}
				}
				return true;
			}
			catch(Exception ex)
			{
				ExceptionUI.DisplayException( ex );
				return false;
			}
		}

		/// <summary>
		/// Updates the map items that reference oldUid from this find table on either side, whether
		/// they map from it or to it. A non-empty newUid redirects those sides, and Guid.Empty
		/// deletes the item. Nothing is saved here; the caller saves.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000"), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031")]
		private static void MappingDeleteOrMerge(ObjectContext objectContext, Guid findTableUid, Guid oldUid, Guid newUid)
		{
			FetchSpecification<MapItem> itemFetchSpec = new FetchSpecification<MapItem>(objectContext);
			itemFetchSpec.Qualifier = Qualifier.Format("(MapSource.FindTableFromUid = {0} and FindTableFromItemUid = {1}) or (MapSource.FindTableToUid = {0} and FindTableToItemUid = {1})", findTableUid, oldUid);
			// MapSource is spanned so that each item's source tables are available in the loop
			// below.
			itemFetchSpec.Spans = new string[]{"MapSource"};
			IEntityObjectList<MapItem> itemEO = objectContext.GetObjects<MapItem>( itemFetchSpec );
			foreach (MapItem item in itemEO)
			{
				if( item.MapSource.FindTableFromUid == findTableUid)
				{
					if( newUid != Guid.Empty )
					{
						item.FindTableFromItemUid = newUid;
					}
					else
					{
						item.Delete();
						// An item already deleted through its from-side is not examined again on
						// its to-side.
						continue;
					}
				}
				// A map from this table to itself has both of its sides redirected.
				if( item.MapSource.FindTableToUid == findTableUid)
				{
					if( newUid != Guid.Empty )
					{
						item.FindTableToItemUid = newUid;
					}
					else
					{
						item.Delete();
					}
				
				}
			}
		}

		/// <summary>
		/// For "ListPrintSet" only, it marks every PrintSetDetail with the matching PrintSetUid as
		/// deleted in the caller's context. The caller's SaveChanges commits them.
		/// </summary>
		private void OnDeletePrintSet(ObjectContext objectContext, string tableName, Guid uid)
		{
			if(!String.IsNullOrEmpty(tableName) && tableName == "ListPrintSet")
			{
				PrintSetDetailFactory printSetDetailFactory = new PrintSetDetailFactory(objectContext);

				IEntityObjectList<PrintSetDetail> printSetDetails = printSetDetailFactory.Find("PrintSetUid={0}", uid);
				if(printSetDetails != null && printSetDetails.Count > 0)
				{
					foreach(PrintSetDetail detail in printSetDetails)
					{
						if(detail != null)
						{
							detail.Delete();
						}
					}
				}
			}
		}

		/// <summary>
		/// For "ListServiceSite" and "ListPatientProgram", asks the matching service to delete the
		/// related user group in the caller's context. On failure it shows the first validation
		/// error and returns false. Every other table returns true.
		/// </summary>
		private bool OnDeleteFacilityUserGroup(ObjectContext objectContext, string tableName, Guid uid)
		{
			if(!String.IsNullOrEmpty(tableName))
			{
				if(tableName == "ListServiceSite")
				{
					var result = this._facilityPortalServiceSiteService.DeleteServiceSiteUserGroup(objectContext, uid);

					if(!result.IsSuccess)
					{
						string errorMessage = "You cannot delete this service site.  " + result.ValidationResult.Errors[0];
						MessageBox.Show(this, errorMessage, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}
				}
				else if(tableName == "ListPatientProgram")
				{
					var result = this._facilityPortalPatientProgramService.DeletePatientProgramUserGroup(objectContext, uid);

					if(!result.IsSuccess)
					{
						string errorMessage = "You cannot delete this patient program.  " + result.ValidationResult.Errors[0];
						MessageBox.Show(this, errorMessage, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}
				}
			}
			return true;
		}

		protected virtual bool CanMerge(Guid selectedGuid, Guid newGuid)
		{
			return true;
		}

		protected virtual void AppendMergeCommands(ArrayList objectContextCommands, string tableName, Guid originalUid, string originalName, Guid newUid, string newName)
		{
			// Runs the server merge task by type name, passing the current user's id and the
			// machine name along with the old and new items.
			SyncTaskManagerClient.StartSyncTaskWithMethod<object>(((IPRMServerPairContext)PrmApplication.RuntimeContext).Server,
				"FrameworkBO.Util.ImportExport.Merge",
				"MergeItem",
				tableName,
				originalUid,
				originalName,
				newUid,
				newName,
				PrmApplication.RuntimeContext.CurrentUserGuid,
				Environment.MachineName,
				Guid.Empty);
		}

		protected virtual void ClearControls(Control.ControlCollection controls)
		{
			DOControlUtility.ClearControls(controls);
		}

		/// <summary>
		/// Writes the export text to the file with StreamWriter defaults, replacing any existing
		/// content.
		/// </summary>
		protected virtual void SaveExportData(string filename, string data, Guid uid)
		{
			using (TextWriter importReader = new StreamWriter( filename ))
			{
				importReader.Write( data );
				importReader.Close();
			}
		}

		public virtual void OnOK()
		{
		}

		public Guid GUID
		{
			get
			{
				return this.guid;
			}
			set
			{
				this.guid = value;
			}
		}

		public bool ReadOnly
		{
			get
			{
				return this.readOnly;
			}
			set
			{
				this.readOnly = value;
			}
		}

		[Browsable(false)]
		public PrmSpreadSingleSheetData Spread
		{
			get
			{
				return this.spread;
			}
		}

		public virtual Guid GetExtendedGuid(
			[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods.", Justification = "Applies to all implementation of GetExtendedGuid, would require interface changes.")]
			string index)
        {
            return Guid.Empty;
        }

		public virtual int GetExtendedId(
			[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods.", Justification = "Applies to all implementation of GetExtendedId, would require interface changes.")]
			string index)
        {
            return 0;
        }

		public virtual string GetExtendedString(
			[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods.", Justification = "Applies to all implementation of GetExtendedString, would require interface changes.")]
			string index)
        {
            return "";
        }

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Derived types need non-static state.")]
		public virtual System.Nullable<int> MaxRows
		{
			get
			{
                // An empty nullable means no row limit is given.
                return new System.Nullable<int>();
			}
		}

		[Browsable(false)]
		public ControlContext ControlContext
		{
			get
			{
				// Returns null when no access object is set.
				if (this.findDBAccess != null)
				{
					return this.findDBAccess.ControlContext;
				}
				return null;
			}
		}

		[Browsable(false)]
		public FindDBAccess FindDBAccess
		{
			get
			{
				return this.findDBAccess;
			}
		}

		/// <summary>
		/// Uses the edit business object name, falling back to the list business object name; only
		/// ExportAll reads it.
		/// </summary>
		public virtual string ExportBusinessObjectName { 
			get 
			{ 
				string businessObjectName = XmlFindAttributes.EditBusinessObjectName;
				if (string.IsNullOrEmpty(businessObjectName))
				{
					businessObjectName = XmlFindAttributes.BusinessObjectName;
				}
				return businessObjectName; 
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IList EntityObjectResultList
		{
			get
			{
				if (this.findDBAccess != null)
				{
					return this.findDBAccess.EntityObjectResultList;
				}
				return null;
			}
			set
			{
				this.findDBAccess.EntityObjectResultList = value;
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int HeightDelta
		{
			get
			{
				return this.heightDelta;
			}
			// Each assignment subtracts the new value from Height, so setting 10 twice shrinks the
			// control by 20 pixels; the event fires after the resize.
			set
			{
				this.heightDelta = value;
				this.Height -= this.heightDelta;
				this.OnHeightDeltaChanged();
			}
		}

		[Browsable(false)]
		public IReadXmlFindAttributes XmlFindAttributes
		{
			get
			{
				return this.findDBAccess.XmlFindAttributes;
			}
		}

		/// <summary>
		/// Each read builds a throwaway qualifier and returns only the UDF parameter values that
		/// AppendFindQualifier produces.
		/// </summary>
		[Browsable(false)]
		public ArrayList UDFParameters
		{
			get
			{
				DynamicQualifier qualifier = new DynamicQualifier();
				ArrayList udfParameters = new ArrayList();
				// Always Fetch Prepopulated or User Defined or Modified Records
				AppendFindQualifier( qualifier, udfParameters );
				return udfParameters;
			}
		}

		/// <summary>
		/// Selects and focuses whichever control OnLoad made active; does nothing when no control
		/// is active.
		/// </summary>
		private void FocusActiveControl()
		{
			if( ActiveControl == null )
			{
				return;
			}
			this.ActiveControl.Select();
			this.ActiveControl.Focus();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);

			// The name field takes precedence over the external id field for the initial focus.
			if( NameControl != null )
			{
				this.ActiveControl = NameControl;
			}
			else if( ExternalIDControl != null )
			{
				this.ActiveControl = ExternalIDControl;
			}
			// BeginInvoke runs the focusing after the current message has been processed, rather
			// than during OnLoad.
			BeginInvoke( new MethodInvoker(FocusActiveControl) );
		}

		/// <summary>
		/// Uses EditFormTypeName when it is set; otherwise it picks the ANSI list editor when
		/// FindControlClassName equals "ControlFindANSI", compared case-insensitively, and the
		/// generic list editor for anything else. The name is then resolved to a type.
		/// </summary>
		public static Type GetModifyDialogType(Guid uid, SelectedItem item, ReadXmlFindAttributes xmlFindAttributes)
		{
			string modifyDialogTypeName = xmlFindAttributes.EditFormTypeName;
			if (Uty.IsStringEmpty(modifyDialogTypeName))
			{
				if (string.Compare(xmlFindAttributes.FindControlClassName, "ControlFindANSI", true) == 0)
				{
					modifyDialogTypeName = "cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlANSIList";
				}
				else
				{
					modifyDialogTypeName = "cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlGenericList";
				}
			}
			
			Type modifyDialogType = TypeResolver.GetTypeWithPartialName(modifyDialogTypeName, true);
			return modifyDialogType;
		}

		/// <summary>
		/// Returns null when no edit business object is configured, and throws when a configured
		/// name cannot be resolved to a type.
		/// </summary>
		public static Type GetEditBusinessObjectType(ref Guid uid, SelectedItem item, ReadXmlFindAttributes xmlFindAttributes)
		{
			if( Uty.IsStringEmpty( xmlFindAttributes.EditBusinessObjectName ) )
			{
				return null;
			}
			Type boType = TypeResolver.GetTypeWithPartialName(xmlFindAttributes.EditBusinessObjectName);
			if (boType == null)
			{
				throw new ApplicationException("Developer: The type " + xmlFindAttributes.EditBusinessObjectName + " could not be created for find control " + xmlFindAttributes.FindTableName, null);
			}
			return boType;
		}

		#region Static Methods
		/// <summary>
		/// Adds a condition from a named control context entry and does nothing when the entry is
		/// absent. A ControlContextValue whose string contains ';' is split into RootObjectType
		/// conditions, ignoring column. Any other value, or a raw entry, is compared for equality
		/// on column.
		/// </summary>
		public static void HandleControlContext(string controlContextName, string column, ControlContext controlContext, DynamicQualifier qualifier)
		{
			if (!controlContext.Contains(controlContextName))
			{
				return;
			}

			ControlContextValue csValue = controlContext[controlContextName] as ControlContextValue;
			if (csValue != null)
			{
				string csv = csValue.Value as string;

				if (!string.IsNullOrEmpty(csv) && ((string)csValue.Value).Contains(";"))
				{
					ControlFindBase.SplitCriteria(qualifier, (string)csValue.Value);
				}
				else
				{
					qualifier.AppendCondition(column, csValue.Value);
				}
			}
			else
			{
				qualifier.AppendCondition(column, controlContext[controlContextName]);
			}
		}

		/// <summary>
		/// Adds one OR group of RootObjectType equality conditions, one for each trimmed non-blank
		/// piece, so "A; B;;" gives RootObjectType = "A" or RootObjectType = "B".
		/// </summary>
		private static void SplitCriteria(DynamicQualifier qualifier, string value)
		{
			const char delimiter = ';';
			char[] delimiterArray = new char[] { delimiter };
			var valueArray = value.Split(delimiterArray);

			if (!valueArray.Any()) return;

			#region ------ append qualifier --------

			qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
			foreach (var item in valueArray)
			{
				if (item.Trim().Length == 0) continue;
				qualifier.AppendCondition("RootObjectType", DynamicQualifier.ComparisonType.Equal, item.Trim());
			}
			qualifier.EndGroupCondition();

			#endregion
		}

		#endregion

		public override PrmDataObject DataObject
		{
			// Without an assigned data object, every read creates a new PrmDataObject from the
			// access object's factory.
			get { return base.DataObject == null ? new PrmDataObject(findDBAccess.GetObjectFactory()) : base.DataObject; }
		}

	}
}
