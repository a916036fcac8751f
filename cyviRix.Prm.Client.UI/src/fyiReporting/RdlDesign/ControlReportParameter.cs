/*
 * Edits one report parameter: the user picks a report column, that column's SQL data type limits
 * which parameter types the type finder offers, and picking a type hosts a matching custom editor
 * control in panelAnchor. InitDOControl binds the ListUserDefinedControl behind the form, and it
 * must run before LoadData, SaveData or the type finder's selection handler, all of which read
 * userDefinedControl. LoadData fills the finders and the hosted editor from that object, and
 * SaveData copies the editor's properties, the chosen type and the name back to it. The type list
 * is filtered from a snapshot of the ListControlType table taken when the control is built.
 */
namespace fyiReporting.RdlDesign
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Data;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Text;
    using Framework;
    using Neo.Core;
    using Neo.Framework;
    using cyviRix.Prm.Client.Data;
    using cyviRix.Prm.Client.UI.BaseControls;
    using cyviRix.Prm.BusinessObject;
    using cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls;


    /// <summary>
    /// Kept out of the designer toolbox; the form creates it in code with the columns and context
    /// it needs.
    /// </summary>
    [DesignTimeVisible(false)]
    public class ControlReportParameter : PrmDOFormEditControl
    {
        private PrmTextBox prmTextBoxUserDefinedControlName;
        private PrmTextBox prmTextBoxuserDefinedControlLabel;
        private FindTextControl prmFindTextUserDefinedControlType;
        private PrmLabel labelUserDefinedControlName;
        private PrmLabel labelUserDefinedControlLabel;
        private PrmLabel labelUserDefinedControlType;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The editor currently hosted in panelAnchor; while it is null, SaveData skips validation
		/// and copies nothing onto the bound object.
		/// </summary>
		private UserDefinedCustomControl customControl = null;
		private PrmPanel panelAnchor;
        private System.Windows.Forms.GroupBox groupBoxSeparator;
        private bool addingNewControl;
        private PrmLabel labelReportColumn;
        private FindTextControl findRdlParamColumns;
        /// <summary>
        /// Columns the user can pick as the parameter's source. LoadData matches them to the
        /// parameter by Name.
        /// </summary>
        private List<AvailableReportColumn> availCols;
        /// <summary>
        /// The bound business object, taken from the data object in InitDOControl; it is null until
        /// then.
        /// </summary>
        private ListUserDefinedControl userDefinedControl;
        /// <summary>
        /// Snapshot of the ListControlType rows, used as the source for the per-data-type filtering
        /// in LoadFindControlUserDefinedControlType. It stays null when no ObjectContext was given,
        /// and then no filtered type list is ever built.
        /// </summary>
        private System.Data.DataTable dtInitialListControlType;
        private ObjectContext _ObjectContext;

        /// <summary>
        /// Constructor used at run time; it supplies the column list and the context needed to
        /// snapshot the control types.
        /// </summary>
        public ControlReportParameter(bool bAddingNewControl, List<AvailableReportColumn> lstAvailCols, ObjectContext oc)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            this.addingNewControl = bAddingNewControl;
            this.availCols = lstAvailCols;
            _ObjectContext = oc;

            InitControl();
        }

        /// <summary>
        /// Parameterless constructor; _ObjectContext stays null, so InitControl takes no type
        /// snapshot.
        /// </summary>
        public ControlReportParameter()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            this.availCols = new List<AvailableReportColumn>();

            InitControl();
        }


        /// <summary>
        /// Shared setup for both constructors, run after InitializeComponent so the child controls
        /// exist.
        /// </summary>
        private void InitControl()
        {
            customControl = null;

            prmTextBoxUserDefinedControlName.Label = labelUserDefinedControlName;
            prmTextBoxuserDefinedControlLabel.Label = labelUserDefinedControlLabel;

            prmFindTextUserDefinedControlType.Label = labelUserDefinedControlType;
            // The type finder stays disabled until a report column with a known SQL data type has
            // been chosen, or until LoadData restores a saved type.
            prmFindTextUserDefinedControlType.Enabled = false;

            ((ControlFindRdlColumnsDBAccess)this.findRdlParamColumns.FindDBAccess).InitializeXmlData(this.availCols);

            if (null != _ObjectContext)
            {
                // Data Object Factory to retrieve the list of values of control type.
                ListControlTypeFactory factory = new ListControlTypeFactory(_ObjectContext);
                // The returned list is not used here; the ListControlType table is read from the
                // context's DataSet just below.
                IEntityObjectList<ListControlType> colControlType = factory.FindAllObjects();

                if (_ObjectContext.DataSet.Tables["ListControlType"] != null)
                {
                    // DataTable.Copy duplicates structure and rows, so later changes to the
                    // context's table do not alter the list used for filtering.
                    dtInitialListControlType = _ObjectContext.DataSet.Tables["ListControlType"].Copy();
                }
            }
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmTextBoxUserDefinedControlName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelUserDefinedControlName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxuserDefinedControlLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelUserDefinedControlLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmFindTextUserDefinedControlType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelUserDefinedControlType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.panelAnchor = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.groupBoxSeparator = new System.Windows.Forms.GroupBox();
            this.labelReportColumn = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findRdlParamColumns = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxUserDefinedControlName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxuserDefinedControlLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmFindTextUserDefinedControlType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findRdlParamColumns)).BeginInit();
            this.SuspendLayout();
            // 
            // prmTextBoxUserDefinedControlName
            // 
            this.prmTextBoxUserDefinedControlName.ColumnName = "Name";
            this.prmTextBoxUserDefinedControlName.ControlContextKey = "Name";
            this.prmTextBoxUserDefinedControlName.Label = this.labelUserDefinedControlName;
            this.prmTextBoxUserDefinedControlName.Location = new System.Drawing.Point(452, 20);
            this.prmTextBoxUserDefinedControlName.Mask = null;
            this.prmTextBoxUserDefinedControlName.Name = "prmTextBoxUserDefinedControlName";
            this.prmTextBoxUserDefinedControlName.OnEnterValue = null;
            this.prmTextBoxUserDefinedControlName.Required = true;
            this.prmTextBoxUserDefinedControlName.Size = new System.Drawing.Size(50, 20);
            this.prmTextBoxUserDefinedControlName.TabIndex = 1;
            this.prmTextBoxUserDefinedControlName.Visible = false;
            // 
            // labelUserDefinedControlName
            // 
            this.labelUserDefinedControlName.Location = new System.Drawing.Point(397, 20);
            this.labelUserDefinedControlName.Name = "labelUserDefinedControlName";
            this.labelUserDefinedControlName.Size = new System.Drawing.Size(50, 24);
            this.labelUserDefinedControlName.TabIndex = 0;
            this.labelUserDefinedControlName.Text = "Name";
            this.labelUserDefinedControlName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelUserDefinedControlName.Visible = false;
            // 
            // prmTextBoxuserDefinedControlLabel
            // 
            this.prmTextBoxuserDefinedControlLabel.ColumnName = "Label";
            this.prmTextBoxuserDefinedControlLabel.ControlContextKey = "Label";
            this.prmTextBoxuserDefinedControlLabel.Label = this.labelUserDefinedControlLabel;
            this.prmTextBoxuserDefinedControlLabel.Location = new System.Drawing.Point(137, 92);
            this.prmTextBoxuserDefinedControlLabel.Mask = null;
            this.prmTextBoxuserDefinedControlLabel.Name = "prmTextBoxuserDefinedControlLabel";
            this.prmTextBoxuserDefinedControlLabel.OnEnterValue = null;
            this.prmTextBoxuserDefinedControlLabel.Required = true;
            this.prmTextBoxuserDefinedControlLabel.Size = new System.Drawing.Size(216, 20);
            this.prmTextBoxuserDefinedControlLabel.TabIndex = 3;
            // 
            // labelUserDefinedControlLabel
            // 
            this.labelUserDefinedControlLabel.Location = new System.Drawing.Point(12, 92);
            this.labelUserDefinedControlLabel.Name = "labelUserDefinedControlLabel";
            this.labelUserDefinedControlLabel.Size = new System.Drawing.Size(110, 24);
            this.labelUserDefinedControlLabel.TabIndex = 2;
            this.labelUserDefinedControlLabel.Text = "Parameter Prompt : ";
            this.labelUserDefinedControlLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmFindTextUserDefinedControlType
            // 
            this.prmFindTextUserDefinedControlType.BackColor = System.Drawing.SystemColors.Control;
            this.prmFindTextUserDefinedControlType.FindTableName = "RdlReportParameterTypes";
            this.prmFindTextUserDefinedControlType.Label = this.labelUserDefinedControlType;
            this.prmFindTextUserDefinedControlType.Location = new System.Drawing.Point(137, 54);
            this.prmFindTextUserDefinedControlType.Name = "prmFindTextUserDefinedControlType";
            this.prmFindTextUserDefinedControlType.Required = true;
            this.prmFindTextUserDefinedControlType.Size = new System.Drawing.Size(216, 23);
            this.prmFindTextUserDefinedControlType.TabIndex = 5;
            this.prmFindTextUserDefinedControlType.ToolTipText = "";
            this.prmFindTextUserDefinedControlType.SelectionChanged += new System.EventHandler(this.prmFindTextUserDefinedControlType_SelectionChanged);
            // 
            // labelUserDefinedControlType
            // 
            this.labelUserDefinedControlType.Location = new System.Drawing.Point(12, 54);
            this.labelUserDefinedControlType.Name = "labelUserDefinedControlType";
            this.labelUserDefinedControlType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelUserDefinedControlType.Size = new System.Drawing.Size(110, 24);
            this.labelUserDefinedControlType.TabIndex = 4;
            this.labelUserDefinedControlType.Text = "Parameter Type : ";
            this.labelUserDefinedControlType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelAnchor
            // 
            this.panelAnchor.Location = new System.Drawing.Point(8, 137);
            this.panelAnchor.Name = "panelAnchor";
            this.panelAnchor.SaveWhenModified = true;
            this.panelAnchor.Size = new System.Drawing.Size(496, 176);
            this.panelAnchor.TabIndex = 7;
            // 
            // groupBoxSeparator
            // 
            this.groupBoxSeparator.Location = new System.Drawing.Point(8, 121);
            this.groupBoxSeparator.Name = "groupBoxSeparator";
            this.groupBoxSeparator.Size = new System.Drawing.Size(496, 8);
            this.groupBoxSeparator.TabIndex = 8;
            this.groupBoxSeparator.TabStop = false;
            // 
            // labelReportColumn
            // 
            this.labelReportColumn.Location = new System.Drawing.Point(12, 18);
            this.labelReportColumn.Name = "labelReportColumn";
            this.labelReportColumn.Size = new System.Drawing.Size(110, 24);
            this.labelReportColumn.TabIndex = 9;
            this.labelReportColumn.Text = "Report Column : ";
            this.labelReportColumn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findRdlParamColumns
            // 
            this.findRdlParamColumns.BackColor = System.Drawing.SystemColors.Control;
            this.findRdlParamColumns.FindTableName = "RdlColumns";
            this.findRdlParamColumns.Label = this.labelUserDefinedControlType;
            this.findRdlParamColumns.Location = new System.Drawing.Point(137, 16);
            this.findRdlParamColumns.Name = "findRdlParamColumns";
            this.findRdlParamColumns.Required = true;
            this.findRdlParamColumns.Size = new System.Drawing.Size(216, 23);
            this.findRdlParamColumns.TabIndex = 13;
            this.findRdlParamColumns.ToolTipText = "";
            this.findRdlParamColumns.SelectionChanged += new System.EventHandler(this.findRdlParamColumns_SelectionChanged);
            this.findRdlParamColumns.Click += new System.EventHandler(this.findRdlParamColumns_Click);
            // 
            // ControlReportParameter
            // 
            this.Controls.Add(this.findRdlParamColumns);
            this.Controls.Add(this.labelReportColumn);
            this.Controls.Add(this.groupBoxSeparator);
            this.Controls.Add(this.panelAnchor);
            this.Controls.Add(this.labelUserDefinedControlType);
            this.Controls.Add(this.labelUserDefinedControlLabel);
            this.Controls.Add(this.labelUserDefinedControlName);
            this.Controls.Add(this.prmFindTextUserDefinedControlType);
            this.Controls.Add(this.prmTextBoxuserDefinedControlLabel);
            this.Controls.Add(this.prmTextBoxUserDefinedControlName);
            this.Margin = new System.Windows.Forms.Padding(10);
            this.Name = "ControlReportParameter";
            this.Size = new System.Drawing.Size(514, 324);
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxUserDefinedControlName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxuserDefinedControlLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmFindTextUserDefinedControlType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findRdlParamColumns)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        /// <summary>
        /// The cast throws InvalidCastException if the data object's GO is not a
        /// ListUserDefinedControl.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            base.InitDOControl(dataObjectParm);
            this.userDefinedControl = (ListUserDefinedControl)DataObject.GO;
        }

        public override void LoadData()
        {
            base.LoadData();

			// Runs only when the bound object has a control type. A non-empty type name marks a
			// saved parameter, and its column and type are then restored.
			if( null != userDefinedControl && null != userDefinedControl.ControlType )
            {
				if( userDefinedControl.ControlType.Name != "" )
                {
					prmTextBoxUserDefinedControlName.Text = userDefinedControl.Name;

                    ActivateControl(userDefinedControl.ControlProperties, userDefinedControl.ControlType.Name, true);

                    Guid findRdlColumnsGuid = Guid.Empty;
                    // The loop does not break, so if several columns share the parameter's name
                    // the last one wins; with no match the Guid stays Guid.Empty.
                    foreach (AvailableReportColumn arc in this.availCols)
                    {
                        if (arc.Name == userDefinedControl.Name)
                        {
                            findRdlColumnsGuid = new Guid(arc.ColumnNameUid.ToString());
                        }
                    }

                    findRdlParamColumns.SetSelectedItem(findRdlColumnsGuid);
                    // A saved parameter keeps its column, so the column finder is locked.
                    this.findRdlParamColumns.Enabled = false;

                    string sSqlDataType = ((ControlFindRdlColumnsDBAccess)findRdlParamColumns.FindDBAccess).GetSqlDataType(findRdlColumnsGuid);
                    // The type finder must be filled with this column's allowed types before the
                    // saved type is selected in it.
                    this.LoadFindControlUserDefinedControlType(sSqlDataType);

					prmFindTextUserDefinedControlType.SetSelectedItem( userDefinedControl.ControlType.ControlTypeUid );
					prmFindTextUserDefinedControlType.Enabled = true;
                }
                else
                {
                    // A bound type with an empty name falls back to whatever type name the finder
                    // currently shows.
                    ActivateControl(userDefinedControl.ControlProperties, this.prmFindTextUserDefinedControlType.Text, true);
                }
            }

            // The name comes only from the chosen column, never from typing.
            prmTextBoxUserDefinedControlName.ReadOnly = true;
        }

        /// <summary>
        /// Validates the hosted editor first: if it is invalid, it returns false without calling
        /// the base save. If it is valid, its serialized properties, the selected type Guid and the
        /// name are copied onto the bound object, which is marked active and designer-made before
        /// the base save runs.
        /// </summary>
        public override bool SaveData(bool byPass)
        {
            if( null != customControl )
            {
                if( true == customControl.Valid )
                   {

                    userDefinedControl.ControlProperties = customControl.SaveUserDefinedData();
                    userDefinedControl.ControlTypeUid = this.prmFindTextUserDefinedControlType.SelectedGuid;
                    userDefinedControl.Name = this.prmTextBoxUserDefinedControlName.Text;

					userDefinedControl.Inactive = false;

                    userDefinedControl.RDLDesigner = true;
                }
                else
                {
                    return false;
                }
            }

            return base.SaveData(byPass);
        }

        /// <summary>
        /// Raw text of the name box, which the column selection fills.
        /// </summary>
        public string UserDefinedControlName
        {
            get
            {
                return prmTextBoxUserDefinedControlName.Text;
            }
        }

        public string UserDefinedControlLabel
        {
            get
            {
                return prmTextBoxuserDefinedControlLabel.Text;
            }
        }

        public string UserDefinedControlType
        {
            get
            {
                return prmFindTextUserDefinedControlType.Text;
            }
        }

        /// <summary>
        /// Puts focus on the name box.
        /// </summary>
        public void SelectNameControl()
        {
            this.prmTextBoxUserDefinedControlName.Select();
        }

        /// <summary>
        /// An empty selection, as after Clear, is ignored. Otherwise the hosted editor is replaced
        /// by the design-time editor for the chosen type name, loaded with the bound object's
        /// current stored properties.
        /// </summary>
        private void prmFindTextUserDefinedControlType_SelectionChanged(object sender, System.EventArgs e)
        {
            if (Guid.Empty != prmFindTextUserDefinedControlType.SelectedGuid)
            {
                ActivateControl(userDefinedControl.ControlProperties, this.prmFindTextUserDefinedControlType.Text, true);
            }
        }

        /// <summary>
        /// A new column invalidates the old editor and type choice, so the hosted editor is removed
        /// and the type finder's data and selection are reset first. When a column is selected, its
        /// name becomes the parameter name and its SQL type drives the type list. If no type is
        /// found, an error box is shown and the type finder keeps the reset data.
        /// </summary>
        private void findRdlParamColumns_SelectionChanged(object sender, System.EventArgs e)
        {
            this.DisposePanelChildControls();

            ((ControlFindRdlReportParameterTypesDBAccess)prmFindTextUserDefinedControlType.FindDBAccess).InitializeXmlData();
            prmFindTextUserDefinedControlType.Clear();

            if (Guid.Empty != findRdlParamColumns.SelectedGuid)
            {
                // Get the column name Guid.
                Guid findRdlColumnsGuid = findRdlParamColumns.SelectedGuid;
                this.prmTextBoxUserDefinedControlName.Text = findRdlParamColumns.SelectedName;

                // Get the SQL Data Type for the report column.
                string sSqlDataType = ((ControlFindRdlColumnsDBAccess)findRdlParamColumns.FindDBAccess).GetSqlDataType(findRdlColumnsGuid);

                if (!string.IsNullOrEmpty(sSqlDataType))
                {
                    // Load the compatible parameter types based on the report column SQL data type.
                    LoadFindControlUserDefinedControlType(sSqlDataType);
                    prmFindTextUserDefinedControlType.Enabled = true;
                    return;
                }
                else
                {
                    // Incompatible column type.
                    StringBuilder sbMessage = new StringBuilder();
                    sbMessage.AppendFormat("The SQL data type for '{0}' could not be determined.", findRdlParamColumns.SelectedName);
                    System.Windows.Forms.MessageBox.Show(sbMessage.ToString(),
                        "Incompatible report column SQL Data Type",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Maps a SQL type name, case-insensitively through ToUpper, to the allowed control-type
        /// Guids. For example, "datetime2" gives the date range and timespan types, and "bit" gives
        /// numeric range. An unlisted type such as "image" shows an error box and leaves the list
        /// empty, so the filter block below is skipped and the finder's data is left as it was.
        /// </summary>
        private void LoadFindControlUserDefinedControlType(string sSqlDataType)
        {
            if (!string.IsNullOrEmpty(sSqlDataType))
            {
                List<Guid> lstControlType = new List<Guid>();

                switch (sSqlDataType.ToUpper())
                {
                    case "UNIQUEIDENTIFIER":
                        lstControlType.Add(SystemGuid.UserDefinedControl_Find);
                        break;
                    case "VARCHAR":
                    case "NVARCHAR":
                        lstControlType.Add(SystemGuid.UserDefinedControl_TextRange);
                        break;
                    case "DATETIME":
                    case "DATE":
                    case "DATETIME2":
                        lstControlType.Add(SystemGuid.UserDefinedControl_DateRange);
                        lstControlType.Add(SystemGuid.UserDefinedControl_Timespan);
                        break;
                    case "TINYINT":
                    case "BIT":
                        lstControlType.Add(SystemGuid.UserDefinedControl_NumericRange);
                        break;
                    case "DECIMAL":
                    case "REAL":
                    case "INT":
                    case "BIGINT":
                    case "FLOAT":
                    case "MONEY":
                        lstControlType.Add(SystemGuid.UserDefinedControl_NumericRange);
                        break;
                    case "XML":
                        lstControlType.Add(SystemGuid.UserDefinedControl_TextRange);
                        break;
                    default:
                        // Incompatible column type.
                        StringBuilder sbMessage = new StringBuilder();
                        sbMessage.AppendFormat("A pre-defined report parameter could not be found for the SQL data type {0}.  ", sSqlDataType);
                        sbMessage.AppendFormat("Please select another report column.");

                        System.Windows.Forms.MessageBox.Show(sbMessage.ToString(),
                            "Incompatible report column SQL Data Type",
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Error);
                        break;
                }
                
                // Rows come from the snapshot, but the live ListControlType table must still exist
                // in the context. The null check on _ObjectContext's table runs last, after the
                // snapshot check, so a control built without a context never reaches it.
                if (null != lstControlType
                    && 0 < lstControlType.Count
                    && null != dtInitialListControlType
                    && 0 < dtInitialListControlType.Rows.Count
                    && _ObjectContext.DataSet.Tables["ListControlType"] != null)
                {
                    List<AvailableReportParameter> lstReportParam = new List<AvailableReportParameter>();

                    for (int i = 0; i < dtInitialListControlType.Rows.Count; i++)
                    {
                        DataRow drLstControlType = dtInitialListControlType.Rows[i];
                        // new Guid(string) throws FormatException if a ControlTypeUid value is not
                        // a valid Guid string.
                        if (lstControlType.Contains(new Guid(drLstControlType["ControlTypeUid"].ToString())))
                        {
                            AvailableReportParameter arp = new AvailableReportParameter();
                            arp.ControlTypeUid = drLstControlType["ControlTypeUid"].ToString();

                            if (!drLstControlType.IsNull("ExternalID"))
                            {
                                arp.ExternalId = drLstControlType["ExternalID"].ToString();
                            }
                            arp.Name = drLstControlType["Name"].ToString();
                            // Inactive is unboxed as bool and UserDefined as short, so a DBNull or
                            // differently typed value throws InvalidCastException. Only ExternalID
                            // is checked for null. Both flags are stored as the strings "true" or
                            // "false".
                            arp.Inactive = (bool)drLstControlType["Inactive"] ? "true" : "false";
                            arp.DesignTimeClass = drLstControlType["DesignTimeClass"].ToString();
                            arp.RunTimeClass = drLstControlType["RunTimeClass"].ToString();
                            arp.UserDefined = (short)drLstControlType["UserDefined"] == 1 ? "true" : "false";

                            lstReportParam.Add(arp);
                        }
                    }
                    ((ControlFindRdlReportParameterTypesDBAccess)prmFindTextUserDefinedControlType.FindDBAccess).InitializeXmlData(lstReportParam);
                }
            }
        }

        /// <summary>
        /// Shows a message box when the column finder's ObjectContext matches neither the type
        /// finder's nor the parent form's.
        /// </summary>
        private void findRdlParamColumns_Click(object sender, System.EventArgs e)
        {
            if (prmFindTextUserDefinedControlType.ObjectContext != findRdlParamColumns.ObjectContext
                && ParentDOForm.ObjectContext != findRdlParamColumns.ObjectContext)
            {
                System.Windows.Forms.MessageBox.Show("NO MATCH");
            }
        }

		// for viewing existing ones, bDesignTimeMode must be set to true
		private void ActivateControl(string props, string typename, bool bDesignTime)
		{
			//clear off old control, if any
			DisposePanelChildControls();

			// The class name is looked up in ListControlType by the type's display name;
			// bDesignTime chooses between its design-time and run-time class.
			string controlClassName = GetControlClassNameString(typename, bDesignTime);
			if( null != controlClassName )
			{
				// The resolved type must derive from UserDefinedCustomControl; otherwise the "as"
				// cast gives null and the next line throws NullReferenceException.
				customControl = Framework.Activation.TypeResolver.CreateInstance( controlClassName  ) as UserDefinedCustomControl;

				customControl.AllowModifiedEvent = true;
				customControl.Name = prmTextBoxUserDefinedControlName.Text;
				// The editor is bound to the data object before it joins the panel, and its stored
				// properties are loaded only after it has been added.
				customControl.InitDOControl( DataObject );

				panelAnchor.Controls.Add( customControl );
				customControl.LoadUserDefinedData( props );

				// The panel is initialized only after the new editor is inside it.
				panelAnchor.InitDOControl( this.DataObject );
			}
		}

		private string GetControlClassNameString( string name, bool bDesignTime )
		{
			// return the UI class name of this control
			string className = null;
			
			// Uses the context of this control's data object, not _ObjectContext.
			ListControlTypeFactory factory = new ListControlTypeFactory( this.DataObject.Context );
			if( null != factory )
			{
				ListControlType t = factory.FindFirst("Name = {0}", name);
                if (bDesignTime)
                {
                    // If no ListControlType row has this name, t's value is not checked here
                    // before its class name is read.
                    className = t.DesignTimeClass;
                }
                else
                {
                    className = t.RunTimeClass;
                }
			}

			return className;
		}

        /// <summary>
        /// Detaches child controls from panelAnchor by index. As the note below says, they are not
        /// disposed, and the customControl field is not cleared here.
        /// </summary>
        private void DisposePanelChildControls()
        {
            for (int i = 0; i < panelAnchor.Controls.Count; i++)
            {
                Control con = panelAnchor.Controls[i];
                panelAnchor.Controls.RemoveAt(i);
                // Tried to call Dispose on the control.  However, when the control was recreated, a loading error resulted.
                // The loading error was due to the prmSearchTableColumns not being fully loaded
            }
        }

        /// <summary>
        /// Gives the base form control access to the name box.
        /// </summary>
        public override PrmTextBox NameTextBox
        {
            get
            {
                return this.prmTextBoxUserDefinedControlName;
            }
        }
		/// <summary>
		/// This control has no user-defined check box, so callers of the base property get null.
		/// </summary>
		public override cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox UserDefinedCheckBox
        {
            get
            {
                return null;
            }
        }
    }
}
