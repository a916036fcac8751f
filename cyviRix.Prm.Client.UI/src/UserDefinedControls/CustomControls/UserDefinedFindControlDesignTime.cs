/*
 * Design-time editor for a user-defined find control. The designer picks a list entry by name,
 * chooses single or multiple selection, and picks the conjunction used between multiple items.
 * LoadUserDefinedData reads these settings from the element values held by the base class into the
 * radio buttons and find box, and SaveUserDefinedData writes them back. The radio-button handlers
 * keep the two groups consistent. Picking an entry looks up its list in the database and stores
 * the list's Id in FindTableName, which is saved and passed to a hidden find control when Enter
 * Data opens its dialog. Load and save both cast Parent.Parent to ControlUserDefinedControl, so
 * the control must be hosted two levels inside one.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading.Tasks;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls{
	/// <summary>
	/// Summary description for UserDefinedFindControlDesignTime.
	/// </summary>
	public class UserDefinedFindControlDesignTime : UserDefinedCustomControl
	{
		private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioButtonSingleType;
		private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioButtonMultipleType;
		private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioButtonAnd;
		private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioButtonOr;
		private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioButtonNone;
		private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupBoxSelectionType;
		private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupBoxConjunction;
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findControl;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelControlID;
		private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonDataEntry;
		private System.ComponentModel.IContainer components=null;
		/// <summary>
		/// Id of the list matching the chosen entry, or null when no list matched; it is saved as
		/// the "FindTableName" element.
		/// </summary>
		private string FindTableName;
		/// <summary>
		/// Stays invisible and is used only to open the data-entry dialog for the chosen list.
		/// </summary>
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl hiddenFindTextControl;

		/// <summary>
		/// Constructor.
		/// </summary>
		public UserDefinedFindControlDesignTime()
		{
			InitializeComponent();
			// Only SetDataEntryButtonState enables this button, once the entered name matches a
			// list.
			buttonDataEntry.Enabled = false;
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
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.radioButtonSingleType = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.radioButtonMultipleType = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.labelControlID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.radioButtonAnd = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.radioButtonOr = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.radioButtonNone = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.groupBoxSelectionType = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this.groupBoxConjunction = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this.findControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.buttonDataEntry = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.hiddenFindTextControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.groupBoxSelectionType.SuspendLayout();
			this.groupBoxConjunction.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.findControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hiddenFindTextControl)).BeginInit();
			this.SuspendLayout();
			// 
			// radioButtonSingleType
			// 
			this.radioButtonSingleType.AllowModifiedEvent = true;
			this.radioButtonSingleType.AutoUseParentDataObject = true;
			this.radioButtonSingleType.ColumnName = null;
			this.radioButtonSingleType.ColumnValue = null;
			this.radioButtonSingleType.ControlContextKey = null;
			this.radioButtonSingleType.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButtonSingleType.Location = new System.Drawing.Point(8, 16);
			this.radioButtonSingleType.Modified = false;
			this.radioButtonSingleType.Name = "radioButtonSingleType";
			this.radioButtonSingleType.SaveWhenModified = false;
			this.radioButtonSingleType.Size = new System.Drawing.Size(64, 24);
			this.radioButtonSingleType.TabIndex = 0;
			this.radioButtonSingleType.Text = "Single";
			this.radioButtonSingleType.CheckedChanged += new System.EventHandler(this.radioButtonSingleType_CheckedChanged);
			// 
			// radioButtonMultipleType
			// 
			this.radioButtonMultipleType.AllowModifiedEvent = true;
			this.radioButtonMultipleType.AutoUseParentDataObject = true;
			this.radioButtonMultipleType.ColumnName = null;
			this.radioButtonMultipleType.ColumnValue = null;
			this.radioButtonMultipleType.ControlContextKey = null;
			this.radioButtonMultipleType.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButtonMultipleType.Location = new System.Drawing.Point(80, 16);
			this.radioButtonMultipleType.Modified = false;
			this.radioButtonMultipleType.Name = "radioButtonMultipleType";
			this.radioButtonMultipleType.SaveWhenModified = false;
			this.radioButtonMultipleType.Size = new System.Drawing.Size(64, 24);
			this.radioButtonMultipleType.TabIndex = 1;
			this.radioButtonMultipleType.Text = "Multiple";
			this.radioButtonMultipleType.CheckedChanged += new System.EventHandler(this.radioButtonMultipleType_CheckedChanged);
			// 
			// labelControlID
			// 
			this.labelControlID.Location = new System.Drawing.Point(0, 8);
			this.labelControlID.Name = "labelControlID";
			this.labelControlID.Size = new System.Drawing.Size(100, 20);
			this.labelControlID.TabIndex = 18;
			this.labelControlID.Text = "Find Control Name";
			this.labelControlID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// radioButtonAnd
			// 
			this.radioButtonAnd.AllowModifiedEvent = true;
			this.radioButtonAnd.AutoUseParentDataObject = true;
			this.radioButtonAnd.ColumnName = null;
			this.radioButtonAnd.ColumnValue = null;
			this.radioButtonAnd.ControlContextKey = null;
			this.radioButtonAnd.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButtonAnd.Location = new System.Drawing.Point(16, 16);
			this.radioButtonAnd.Modified = false;
			this.radioButtonAnd.Name = "radioButtonAnd";
			this.radioButtonAnd.SaveWhenModified = false;
			this.radioButtonAnd.Size = new System.Drawing.Size(56, 24);
			this.radioButtonAnd.TabIndex = 9;
			this.radioButtonAnd.Text = "\"and\"";
			this.radioButtonAnd.CheckedChanged += new System.EventHandler(this.radioButtonAnd_CheckedChanged);
			// 
			// radioButtonOr
			// 
			this.radioButtonOr.AllowModifiedEvent = true;
			this.radioButtonOr.AutoUseParentDataObject = true;
			this.radioButtonOr.ColumnName = null;
			this.radioButtonOr.ColumnValue = null;
			this.radioButtonOr.ControlContextKey = null;
			this.radioButtonOr.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButtonOr.Location = new System.Drawing.Point(80, 16);
			this.radioButtonOr.Modified = false;
			this.radioButtonOr.Name = "radioButtonOr";
			this.radioButtonOr.SaveWhenModified = false;
			this.radioButtonOr.Size = new System.Drawing.Size(40, 24);
			this.radioButtonOr.TabIndex = 10;
			this.radioButtonOr.Text = "\"or\"";
			this.radioButtonOr.CheckedChanged += new System.EventHandler(this.radioButtonOr_CheckedChanged);
			// 
			// radioButtonNone
			// 
			this.radioButtonNone.AllowModifiedEvent = true;
			this.radioButtonNone.AutoUseParentDataObject = true;
			this.radioButtonNone.ColumnName = null;
			this.radioButtonNone.ColumnValue = null;
			this.radioButtonNone.ControlContextKey = null;
			this.radioButtonNone.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButtonNone.Location = new System.Drawing.Point(136, 16);
			this.radioButtonNone.Modified = false;
			this.radioButtonNone.Name = "radioButtonNone";
			this.radioButtonNone.SaveWhenModified = false;
			this.radioButtonNone.Size = new System.Drawing.Size(48, 24);
			this.radioButtonNone.TabIndex = 11;
			this.radioButtonNone.Text = "none";
			// 
			// groupBoxSelectionType
			// 
			this.groupBoxSelectionType.AllowModifiedEvent = true;
			this.groupBoxSelectionType.AutoUseParentDataObject = true;
			this.groupBoxSelectionType.ColumnName = null;
			this.groupBoxSelectionType.ControlContextKey = null;
			this.groupBoxSelectionType.Controls.Add(this.radioButtonSingleType);
			this.groupBoxSelectionType.Controls.Add(this.radioButtonMultipleType);
			this.groupBoxSelectionType.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBoxSelectionType.Location = new System.Drawing.Point(0, 72);
			this.groupBoxSelectionType.Modified = false;
			this.groupBoxSelectionType.Name = "groupBoxSelectionType";
			this.groupBoxSelectionType.SaveWhenModified = false;
			this.groupBoxSelectionType.Size = new System.Drawing.Size(152, 48);
			this.groupBoxSelectionType.TabIndex = 12;
			this.groupBoxSelectionType.TabStop = false;
			this.groupBoxSelectionType.Text = "Selection Type";
			this.groupBoxSelectionType.ToolTipText = "";
			// 
			// groupBoxConjunction
			// 
			this.groupBoxConjunction.AllowModifiedEvent = true;
			this.groupBoxConjunction.AutoUseParentDataObject = true;
			this.groupBoxConjunction.ColumnName = null;
			this.groupBoxConjunction.ControlContextKey = null;
			this.groupBoxConjunction.Controls.Add(this.radioButtonAnd);
			this.groupBoxConjunction.Controls.Add(this.radioButtonOr);
			this.groupBoxConjunction.Controls.Add(this.radioButtonNone);
			this.groupBoxConjunction.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBoxConjunction.Location = new System.Drawing.Point(160, 72);
			this.groupBoxConjunction.Modified = false;
			this.groupBoxConjunction.Name = "groupBoxConjunction";
			this.groupBoxConjunction.SaveWhenModified = false;
			this.groupBoxConjunction.Size = new System.Drawing.Size(216, 48);
			this.groupBoxConjunction.TabIndex = 13;
			this.groupBoxConjunction.TabStop = false;
			this.groupBoxConjunction.Text = "Conjunction used between multiple items";
			this.groupBoxConjunction.ToolTipText = "";
			// 
			// findControl
			// 
			this.findControl.AllowModifiedEvent = true;
			this.findControl.AlwaysUseDropDown = false;
			this.findControl.AutoUseParentDataObject = false;
			this.findControl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.findControl.ColumnName = "Name";
			this.findControl.ControlContextKey = "Find Table";
			this.findControl.FindTableName = "ListFindTable";
			this.findControl.IgnoreHandles = null;
			this.findControl.Label = this.labelControlID;
			this.findControl.Location = new System.Drawing.Point(104, 8);
			this.findControl.Modified = false;
			this.findControl.MultiSelect = false;
			this.findControl.Name = "findControl";
			this.findControl.NameColumnName = "";
			this.findControl.ReadOnly = false;
			this.findControl.RelationStoredProcedure = null;
			this.findControl.RelationTable = null;
			this.findControl.Required = false;
			this.findControl.SaveWhenModified = false;
			this.findControl.Size = new System.Drawing.Size(272, 20);
			this.findControl.TabIndex = 14;
			this.findControl.ToolTipText = "";
			this.findControl.SelectionChanged += new System.EventHandler(this.findControl_SelectionChanged);
			// 
			// buttonDataEntry
			// 
			this.buttonDataEntry.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonDataEntry.Location = new System.Drawing.Point(304, 40);
			this.buttonDataEntry.Name = "buttonDataEntry";
			this.buttonDataEntry.Size = new System.Drawing.Size(75, 22);
			this.buttonDataEntry.TabIndex = 19;
			this.buttonDataEntry.Text = "Enter Data";
			this.buttonDataEntry.ToolTipText = "Populate the table";
			this.buttonDataEntry.Click += new System.EventHandler(this.buttonDataEntry_Click);
			// 
			// hiddenFindTextControl
			// 
			this.hiddenFindTextControl.AllowModifiedEvent = true;
			this.hiddenFindTextControl.AlwaysUseDropDown = false;
			this.hiddenFindTextControl.AutoUseParentDataObject = false;
			this.hiddenFindTextControl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.hiddenFindTextControl.ColumnName = null;
			this.hiddenFindTextControl.ControlContextKey = null;
			this.hiddenFindTextControl.FindTableName = null;
			this.hiddenFindTextControl.IgnoreHandles = null;
			this.hiddenFindTextControl.Label = null;
			this.hiddenFindTextControl.Location = new System.Drawing.Point(104, 40);
			this.hiddenFindTextControl.Modified = false;
			this.hiddenFindTextControl.MultiSelect = false;
			this.hiddenFindTextControl.Name = "hiddenFindTextControl";
			this.hiddenFindTextControl.NameColumnName = null;
			this.hiddenFindTextControl.ReadOnly = false;
			this.hiddenFindTextControl.RelationStoredProcedure = null;
			this.hiddenFindTextControl.RelationTable = null;
			this.hiddenFindTextControl.Required = false;
			this.hiddenFindTextControl.SaveWhenModified = false;
			this.hiddenFindTextControl.Size = new System.Drawing.Size(176, 20);
			this.hiddenFindTextControl.TabIndex = 20;
			this.hiddenFindTextControl.ToolTipText = "";
			this.hiddenFindTextControl.Visible = false;
			// 
			// UserDefinedFindControlDesignTime
			// 
			this.Controls.Add(this.hiddenFindTextControl);
			this.Controls.Add(this.buttonDataEntry);
			this.Controls.Add(this.findControl);
			this.Controls.Add(this.groupBoxConjunction);
			this.Controls.Add(this.groupBoxSelectionType);
			this.Controls.Add(this.labelControlID);
			this.Name = "UserDefinedFindControlDesignTime";
			this.Size = new System.Drawing.Size(384, 128);
			this.groupBoxSelectionType.ResumeLayout(false);
			this.groupBoxConjunction.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.findControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hiddenFindTextControl)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Valid object property.
		/// </summary>
		public override Boolean Valid
		{
			// Reading Valid with an empty name shows a message box each time, so the getter has a
			// visible side effect; the result is also kept in bValid.
			get
			{
				// Check for empty control
				if (findControl.Text == "")
				{
					System.Windows.Forms.MessageBox.Show("A Find Control Name must be specified!", "Required Field");
					bValid = false;
				}
				else
					bValid = true;
				return bValid;

			}
			set
			{
				bValid = value;
			}

		}

		/// <summary>
		/// Load User Defined Custom Control with XML data.
		/// </summary>
		public override void LoadUserDefinedData(String inString)
		{
			((PrmGeneralControls.Edit.ControlUserDefinedControl)this.Parent.Parent).PrmCheckBoxRequired = true;

			base.LoadUserDefinedData(inString);
			// Null or empty input starts a new definition with Single and none selected.
			if (inString == "" || inString == null)
			{
				CreateControlDefSkeleton(false);
				radioButtonSingleType.Checked = true;
				radioButtonNone.Checked = true;

				// Checking the radio buttons above fires their CheckedChanged handlers, which set
				// Modified to true, so it is cleared afterwards.
				Modified = false;
			}
			else
			{
				// Data saved for another control type is discarded and the editor starts again
				// from defaults.
				if (GetElementValue("ControlType").Equals("FIND"))
				{
					if (GetElementValue("SelectType") == "Single")
						radioButtonSingleType.Checked = true;
					else
						radioButtonMultipleType.Checked = true;

					// Single always pairs with none. With Multiple, checking
					// radioButtonMultipleType has already checked "and" through its handler, so an
					// unrecognised Conjunction leaves "and" selected.
					if (radioButtonSingleType.Checked)
						radioButtonNone.Checked = true;
					else if (GetElementValue("Conjunction") == "none")
						radioButtonNone.Checked = true;
					else if (GetElementValue("Conjunction") == "and")
						radioButtonAnd.Checked = true;
					else if (GetElementValue("Conjunction") == "or")
						radioButtonOr.Checked = true;

					findControl.Text = GetElementValue("EntryNameInFindTable");
					// Runs after the text is set, so the name lookup uses the loaded entry name.
					SetDataEntryButtonState();
					FindTableName = GetElementValue("FindTableName");

					// A read-only entry is locked and its SelectionChanged handler is detached, so
					// later text changes do not trigger list lookups.
					if (GetElementValue("ReadOnly").ToUpper() == "TRUE")
					{
						findControl.ReadOnly = true;
						findControl.Enabled = false;
						findControl.SelectionChanged -= new System.EventHandler(this.findControl_SelectionChanged);
					}

					((PrmGeneralControls.Edit.ControlUserDefinedControl)this.Parent.Parent).Required = (GetElementValue("Required").ToUpper() == "TRUE");

					Modified = false;
				}
				else
				{
					base.LoadUserDefinedData("");
					CreateControlDefSkeleton(false);
					SetDefaults();
				}
			}
		}

		/// <summary>
		/// Save User Defined Custom Control in XML Data format.
		/// </summary>
		public override String SaveUserDefinedData()
		{
			// Conjunction is written only if one of its buttons is checked. ColumnName and
			// ControlContextKey are always written as "Name".
			SetElementValueForSingleControl("ControlType", "FIND");
			SetElementValueForSingleControl("Name", Name);

			if (radioButtonSingleType.Checked == true)
				SetElementValueForSingleControl("SelectType", "Single");
			else
				SetElementValueForSingleControl("SelectType", "Multi");

			if (radioButtonAnd.Checked == true)
				SetElementValueForSingleControl("Conjunction", "and");
			else if (radioButtonOr.Checked == true)
				SetElementValueForSingleControl("Conjunction", "or");
			else if (radioButtonNone.Checked == true)
				SetElementValueForSingleControl("Conjunction", "none");

			SetElementValueForSingleControl("EntryNameInFindTable", findControl.Text);
			SetElementValueForSingleControl("ColumnName", "Name");
			SetElementValueForSingleControl("ControlContextKey", "Name");
			SetElementValueForSingleControl("FindTableName", FindTableName);
			SetElementValueForSingleControl("Required", ((PrmGeneralControls.Edit.ControlUserDefinedControl)this.Parent.Parent).Required ? "TRUE" : "FALSE");
			

			return base.SaveUserDefinedData();
		}

		// Set up Find Table defaults
		private void SetDefaults()
		{
			radioButtonSingleType.Checked = true;
			radioButtonNone.Checked = true;

		}


		/// <summary>
		/// Set the Find Table properties.
		/// </summary>
		private async Task<bool> SetFindTableProperties()
		{
			bool bReturn = false;
		
			// Check for empty control
			if (findControl.Text != "")
			{
				// Refreshes the find tables from the database, then looks up the list by the
				// selected item's guid rather than by its text.
				using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
				{
					ListFindTableFactory LFTF = new ListFindTableFactory(objectContext);


					await _readXmlFindAttributesService.LoadFindTableFromDb(true);
					ListFindTable LFT = LFTF.FindObject(findControl.SelectedGuid);
                    
					if (LFT != null)
					{
						this.FindTableName = LFT.Id;
						bReturn = true;
					}
					else
						this.FindTableName = null;
				}
			}

			// Returns false when the name is empty or no list matches the guid. With an empty name
			// FindTableName keeps its earlier value.
			return bReturn;

		}
		/// <summary>
		/// Restrict the use of the DataEntry button based on whether
		/// or not the entry name exists in the Find Table.
		/// </summary>
		private void SetDataEntryButtonState()
		{
			// If the entry name located in the FindTable
			// then activate the DataEntry button
			if (findControl.Text != "")
			{
				using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
				{
					ListFindTableFactory LFTF = new ListFindTableFactory(objectContext);
					// Matches by the typed name, not by guid. This method only enables the button
					// and never disables it.
					ListFindTable LFT = LFTF.FindFirst("Name = {0}", findControl.Text);

					if (LFT != null)
					{
						buttonDataEntry.Enabled = true;
					}
				}
			}
		}


		#region Event Handlers

		private void radioButtonSingleType_CheckedChanged(object sender, System.EventArgs e)
		{
			// A single selection has no conjunction.
			if (radioButtonSingleType.Checked)
			{
				radioButtonNone.Checked = true;
			}

			Modified = true;
		}
	
		private void radioButtonMultipleType_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButtonMultipleType.Checked)
			{
				// Switching to Multiple selects "and" as the default conjunction.
				radioButtonAnd.Checked = true;
			}

			Modified = true;
		}

		private void radioButtonAnd_CheckedChanged(object sender, System.EventArgs e)
		{
			// "and" cannot stay checked while Single is selected, so the choice reverts to none.
			// The resulting CheckedChanged events re-enter these handlers, but each one only sets
			// Modified.
			if (radioButtonSingleType.Checked)
			{
				@radioButtonAnd.Checked=false;
				radioButtonNone.Checked = true;
			}

			Modified = true;
		}

		private void radioButtonOr_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButtonSingleType.Checked)
			{
				@radioButtonOr.Checked=false;
				radioButtonNone.Checked = true;
			}

			Modified = true;
		}

		/// <summary>
		/// FindTableName must be resolved before the button state is updated and the control is
		/// marked modified.
		/// </summary>
		private async void findControl_SelectionChanged(object sender, System.EventArgs e)
		{
			await SetFindTableProperties();
			SetDataEntryButtonState();
			Modified = true;
		}

		private async void buttonDataEntry_Click(object sender, System.EventArgs e)
		{
			// The list is looked up again before the dialog opens. If no list matches the
			// selection, the click does nothing.
			bool doesFindTableExist = await SetFindTableProperties();
			if (doesFindTableExist)
			{
                // Points the hidden control at the resolved list, keyed by its Name column, before
                // showing its dialog.
                hiddenFindTextControl.FindTableName = FindTableName;
                hiddenFindTextControl.AutoUseParentDataObject = false;
                hiddenFindTextControl.ColumnName = "Name";
                hiddenFindTextControl.ControlContextKey = "Name";
				hiddenFindTextControl.ShowDialog("",true);

			}
		}
		#endregion

	}
}
