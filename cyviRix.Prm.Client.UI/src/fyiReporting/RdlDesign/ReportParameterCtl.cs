/*
 * Edits a report's RDL definition from the parameter controls a user lays out for it, then stores
 * the edited RDL with the report's database record. Construction reads the view or table name from
 * the command text of the dataset named "Data", loads that source's column metadata into
 * _SqlColumnProperties, finds or creates the control group entity, and hosts a docked
 * ControlReportParameterGroup bound to it. Apply reads the control entities back from the shared
 * object context and turns each into a typed ReportParameter matched to a column. From that one
 * list it rewrites the command text, ReportParameters, QueryParameters, the DS_ReportParameters
 * dataset, the Code element, a hidden footer textbox and the PageHeader, and saves last. Readers
 * of the old command text and old Code run before the writers that replace them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;
using System.Text;
using System.Data;
using System.Resources;
using System.Runtime.InteropServices;
using System.Drawing;

namespace fyiReporting.RdlDesign
{
    /// <summary>
    /// Property page used to define the parameters of a report.
    /// </summary>
    internal class ReportParameterCtl : System.Windows.Forms.UserControl, IProperty
    {
        /// <summary>
        /// Editor over the report XML. Every read and write of the RDL in this class goes through
        /// it, and UpdatePrmDatabase saves its ReportDocument, so the stored RDL holds all edits
        /// made through it.
        /// </summary>
        private DesignXmlDraw _Draw;
        /// <summary>
        /// Child editor created and docked in InitControlReportParameterGroup; the user edits the
        /// parameter controls in it, and Apply later reads them back from the object context.
        /// </summary>
        private ControlReportParameterGroup _ControlReportParameterGroup;
        /// <summary>
        /// Column metadata keyed by column name; each inner dictionary maps a property name to its
        /// text. It is filled at construction and read by GetReportParameters, which takes the CLR
        /// type entry stored under RDLConstants.DATABASE_COLUMN_PROPERTY_NAME__CLR_DATA_TYPE.
        /// </summary>
        private Dictionary<string, Dictionary<string, string>> _SqlColumnProperties = null;
        /// <summary>
        /// Entity cache shared with the child control. Its DataSet tables are cleared and read
        /// directly, its factories create and find entities, and UpdatePrmDatabase commits it. The
        /// one-argument constructor passes null here.
        /// </summary>
        private Neo.Core.ObjectContext _prmObjectContext = null;
        /// <summary>
        /// InitializeComponent adds nothing, so this stays null and the check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Chains to the full constructor with empty Guids, an empty report name and no object
        /// context.
        /// </summary>
        internal ReportParameterCtl(DesignXmlDraw dxDraw)
            : this(dxDraw, Guid.Empty, Guid.Empty, String.Empty, null)
        {
        }
        /// <summary>
        /// Identifies the report whose header record and RDL row are fetched and updated.
        /// </summary>
        private Guid _prmReportUid = Guid.Empty;
        /// <summary>
        /// Guid.Empty means no control group is stored for the report yet;
        /// CreateDefaultUserDefinedControlGroupDBEntries then creates one and writes its Uid here.
        /// </summary>
        private Guid _prmUserDefinedControlGroupUid = Guid.Empty;
        /// <summary>
        /// Used as the new control group's Name, as the child control's Name and as the text of the
        /// report-title textbox in the page header.
        /// </summary>
        private string _prmReportName = String.Empty;
        internal ReportParameterCtl(DesignXmlDraw dxDraw, Guid prmReportUid, Guid prmUserDefinedControlGroupUid, string prmReportName
            , Neo.Core.ObjectContext prmObjectContext)
        {
            // All fields are assigned before InitControlReportParameterGroup runs, because it
            // reads _Draw, both Uids, the name and the object context.
            _Draw = dxDraw;
            _prmReportUid = prmReportUid;
            _prmUserDefinedControlGroupUid = prmUserDefinedControlGroupUid;
            _prmReportName = prmReportName;
            _prmObjectContext = prmObjectContext;
            
            InitializeComponent();

            // Must follow InitializeComponent; it adds the child control to Controls, and it can
            // throw, in which case construction fails.
            this.InitControlReportParameterGroup();
        }

        protected override void Dispose(bool disposing)
        {
            // Only the managed container is released, and only on an explicit Dispose, not from a
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        }
        #endregion


        /// <summary>
        /// Returns true in every case, so Apply is never blocked by a validation check in this
        /// class.
        /// </summary>
        public bool IsValid()
        {
            return true;
        }

        /// <summary>
        /// The parameter list is built once and shared by every writer below. GetReportParameters
        /// and GetSQLCommandText throw for unsupported controls or column types, and both run
        /// before the first RDL write, so such a failure leaves the document unchanged. The select
        /// list and table name are read before UpdateRdlCommandText replaces the command text, the
        /// version number is read before UpdateRdlCodeNode replaces Code, and UpdatePrmDatabase
        /// runs last so the saved RDL contains every edit.
        /// </summary>
        public void Apply()
        {
            // Helper that computes the page header height from the parameter list.
            DesignerGeneratedRDL oDesignerGeneratedRDL = new DesignerGeneratedRDL();
            // Helper that generates the VB code and the expression that sets the parameter
            // descriptions, both from the same parameter list.
            DesignerGeneratedVBScript oDesignerGeneratedVBScript = new DesignerGeneratedVBScript();

            //Derive SQLSelectList.  SQLSelectList is used to specify the columns 
            //Example:  SELECT PatientUid, FirstName, LastName, Birthdate, Gender 
            string SQLSelectList = GetSelectListFromCommandText();
            //NOTE:  GetSelectListFromCommandText uses the <CommandText> element in the RDL.
            //NOTE:  Though a bit silly, the element's content is also referred to as a command text.

            //Derive sTableOrView.  sTableOrView is used to determine database attributes of the parameter.
            //Example:  SELECT PatientUid, FirstName, LastName, Birthdate, Gender FROM vRDLPatient
            string TableOrView = GetReportDbViewOrTableName();

            //Use the sTableOrView and sqlColumnProperties hashtable to derive the parameter objects.  
            //The parameter objects hold all the information required to generate RDL.
            List<ReportParameter> reportParameterList = GetReportParameters();

            //Generate the new <CommandText> element as shown below.  
            //Remember that the <CommandText> element's content is referred to as the command text
            //Example:  CommandText = "SELECT PatientUid, FirstName, LastName, Birthdate, Gender FROM vRDLPatient WHERE @PatientUid IS NULL OR PatientUid = @PatientUid"
            string CommandText = GetSQLCommandText(SQLSelectList, TableOrView, reportParameterList);

            //Update the <CommandText> element.
            UpdateRdlCommandText(CommandText);

            //Update the <ReportParameters> element.
            UpdateRdlReportParameters(reportParameterList);

            //Update the <QueryParameters> element.
            UpdateRdlQueryParameters(reportParameterList);

            //Create (or update if it already exists) the <DataSet> element named DS_ReportParameters.  
            //The DS_ReportParameters dataset is used to create the rows in the "Report Parameters" table for each report parameter.  
            UpdateRdlReportParametersDataset(reportParameterList);

            //Header information
            StringBuilder sbCode = new StringBuilder();
            // Read from the current Code element, so the number comes from the script being
            // replaced; without a version marker it is 0.
            int iReportVersionNumber = GetReportVersionNumber();

            //Append the 'settype' function
            sbCode.Append(oDesignerGeneratedVBScript.GetVBCodeDefaultScript(reportParameterList, false, iReportVersionNumber));

            //Update the <Code> element with the sbCode string if necessary.
            UpdateRdlCodeNode(sbCode.ToString());

            //Derive the column and header widths required by the PageHeader element 
            decimal dWidth = 0; int iNumColumns = 0; GetReportDataTableWidth(ref dWidth, ref iNumColumns);

            //Get VBScript used to set dynamic values of group footer
            string sValue = oDesignerGeneratedVBScript.GetVBScriptSetParamDescRdlExpression(reportParameterList, false);

            //UpdateRdlSetVBScriptParams is depricated.  Replacement function used below
            UpdateRdlSetVBScriptParamsWithoutReplacingFooter(sValue, iNumColumns);

            //Update the page header element so that page header includes dialog information
            //Update the textboxes nodes in Page header with the derived parameters
            decimal dHeight = oDesignerGeneratedRDL.GetReportRdlPageHeaderHeight_ReturnDecimal(reportParameterList);
            // Height comes from the parameter count through the RDL helper, and width and column
            // count come from the ReportData table, so the centered titles span the data table.
            UpdateRdlPageHeader(dHeight, dWidth, iNumColumns, reportParameterList);

            //Save changes to the DB
            UpdatePrmDatabase();

            //Dispose of designer generated rdl vbscript objects/variables
            oDesignerGeneratedRDL = null;
            oDesignerGeneratedVBScript = null;
        }

        /// <summary>
        /// Runs once from the constructor. The view name is taken from the RDL, its column metadata
        /// is fetched, the control group entity is prepared, and only then is the child control
        /// created, configured, bound to the entity and loaded. The column metadata must be fetched
        /// before ReportColumns is set, and the entity prepared before InitDOControl.
        /// </summary>
        private void InitControlReportParameterGroup()
        {
            try
            {
                // Empty when the report has no "Data" dataset or its command text has no FROM; the
                // empty name is still passed to the column lookup.
                string prmReportColumnOrViewName = this.GetReportDbViewOrTableName();

                // Passed by ref so the helper can fill or replace the dictionary held in
                // _SqlColumnProperties.
                this.AppSrvrMethod_GetReportColumns(prmReportColumnOrViewName, ref this._SqlColumnProperties);
                // Clears the cached report and control tables and loads this report's rows, so it
                // has to run before the child control binds and loads data.
                cyviRix.Prm.BusinessObject.ListUserDefinedControlGroup controlGroup = this.CreateDefaultUserDefinedControlGroupDBEntries();

                this._ControlReportParameterGroup = new ControlReportParameterGroup();
                // The child is added before its layout properties are set; Dock Fill makes it take
                // the whole page.
                this.Controls.Add(this._ControlReportParameterGroup);
                this._ControlReportParameterGroup.Cursor = System.Windows.Forms.Cursors.Default;
                this._ControlReportParameterGroup.Dock = System.Windows.Forms.DockStyle.Fill;
                this._ControlReportParameterGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this._ControlReportParameterGroup.Location = new System.Drawing.Point(0, 0);
                // The child control's Name carries the report name.
                this._ControlReportParameterGroup.Name = this._prmReportName;
                // The child control gets the same column metadata that GetReportParameters later
                // uses to match controls to columns.
                this._ControlReportParameterGroup.ReportColumns = this._SqlColumnProperties;
                this._ControlReportParameterGroup.PrmObjectContext = this._prmObjectContext;

                // The control group entity is wrapped as a general object so the child control can
                // bind to it through a data object.
                Neo.Core.IGeneralObject iGeneralObject = controlGroup;
                cyviRix.Prm.Client.Data.PrmDataObject docontrolreportparamterGroup = new cyviRix.Prm.Client.Data.PrmDataObject(iGeneralObject);
                // Binding must come before LoadData, which loads the controls of the bound group.
                _ControlReportParameterGroup.InitDOControl(docontrolreportparamterGroup);
                _ControlReportParameterGroup.LoadData();
            }
            catch (System.Exception ex)
            {
                string s = ex.Message;
                // Rethrows with the original stack trace, so the failure surfaces from the
                // constructor unchanged.
                throw;
            }
        }
        private cyviRix.Prm.BusinessObject.ListUserDefinedControlGroup CreateDefaultUserDefinedControlGroupDBEntries()
        {
            // The context is used through its object-store view to reach the underlying DataSet
            // tables.
            Neo.Core.IObjectStore os = this._prmObjectContext;
            //clear dataset
            if (os.DataSet.Tables["ListReport"] != null)
                os.DataSet.Tables["ListReport"].Clear();
            // Each table is cleared only if it exists, because a context that has not loaded an
            // entity type has no table for it.
            if (os.DataSet.Tables["ListReportRdl"] != null)
                os.DataSet.Tables["ListReportRdl"].Clear();
            if (os.DataSet.Tables["ListUserDefinedControl"] != null)
                os.DataSet.Tables["ListUserDefinedControl"].Clear();
            if (os.DataSet.Tables["ListUserDefinedControlGroup"] != null)
                os.DataSet.Tables["ListUserDefinedControlGroup"].Clear();

            // Fetches the report record through the named query, passing the report Uid under the
            // @ReportUid parameter name.
            cyviRix.Prm.BusinessObject.ListReportFactory listReportFactory = new cyviRix.Prm.BusinessObject.ListReportFactory(this._prmObjectContext);
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListReport> listReportCollection =
                listReportFactory.FetchEntityList("LoadReportDesignerReport", new object[] { "@ReportUid",
                    this._prmReportUid});

            //NOTE:  if the database does not already include an entry for the ControlGroup, then this function creates an 'empty' 
            //       ListUserDefinedControlgroup entity object.
            cyviRix.Prm.BusinessObject.ListUserDefinedControlGroupFactory listUserDefinedControlGroupFactory = 
                new cyviRix.Prm.BusinessObject.ListUserDefinedControlGroupFactory(this._prmObjectContext);
            cyviRix.Prm.BusinessObject.ListUserDefinedControlGroup listUserDefinedControlGroup = null;
            // A stored Uid selects lookup; Guid.Empty, the default from the short constructor,
            // selects creation.
            if (this._prmUserDefinedControlGroupUid != Guid.Empty)
            {
                listUserDefinedControlGroup = listUserDefinedControlGroupFactory.FindObject(this._prmUserDefinedControlGroupUid);
            }
            else
            {
                // The new group is named after the report, marked active, not for immunization,
                // user defined with the value 1 and owned by the RDL designer, and stamped with
                // the current time and user.
                listUserDefinedControlGroup = listUserDefinedControlGroupFactory.CreateObject();
                listUserDefinedControlGroup.Name = this._prmReportName;
                listUserDefinedControlGroup.Notes = string.Empty;
                listUserDefinedControlGroup.Immunization = false;
                listUserDefinedControlGroup.Inactive = false;
                listUserDefinedControlGroup.RDLDesigner = true;
                listUserDefinedControlGroup.UserDefined = 1;
                listUserDefinedControlGroup.LastModifiedDate = DateTime.Now;
                listUserDefinedControlGroup.LastModifiedByUid = cyviRix.Prm.Client.Data.PrmApplication.RuntimeContext.CurrentUserGuid;

                // Replaces Guid.Empty with the new entity's Uid, so the field now identifies the
                // group held in the context.
                this._prmUserDefinedControlGroupUid = listUserDefinedControlGroup.UserDefinedControlGroupUid;

                cyviRix.Prm.BusinessObject.ListUserDefinedControlFactory listUserDefinedControlFactory = null;
                listUserDefinedControlFactory = new cyviRix.Prm.BusinessObject.ListUserDefinedControlFactory(this._prmObjectContext);
            }
            // Either the found group or the new one; the caller binds the child control to it.
            return listUserDefinedControlGroup;
        }

        /// <summary>
        /// Builds one typed parameter per control entity in the context, sorted by SortOrder
        /// ascending, so that order drives the order of WHERE terms, report parameters and header
        /// lines. An absent or empty control table gives an empty list. Each control's type Uid
        /// picks the subclass, and an unknown type throws. A control whose name matches no column
        /// keeps its default SQLColumnName, and GetSQLCommandText, UpdateRdlReportParameters and
        /// UpdateRdlQueryParameters skip entries whose SQLColumnName is empty.
        /// </summary>
        private List<ReportParameter> GetReportParameters()
        {
            List<ReportParameter> collection = new List<ReportParameter>();
            Neo.Core.IObjectStore os = this._prmObjectContext;
            if (os.DataSet.Tables["ListUserDefinedControl"] != null && os.DataSet.Tables["ListUserDefinedControl"].Rows.Count > 0)
            {
                cyviRix.Prm.BusinessObject.ListUserDefinedControlFactory listUserDefinedControlFactory = new cyviRix.Prm.BusinessObject.ListUserDefinedControlFactory(_prmObjectContext);
                // Takes every control entity held by the context, including those the child
                // control loaded or added, not only the saved ones.
                Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListUserDefinedControl> listUserDefinedControl = listUserDefinedControlFactory.FindAllObjects() as Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListUserDefinedControl>;
                ((Neo.Core.IEntityObjectList)listUserDefinedControl).Sort("SortOrder", Neo.Core.SortDirection.Ascending);

                // Each entity stores its settings as an XML fragment in ControlProperties; the
                // XPath lookups below read single values from it.
                foreach (cyviRix.Prm.BusinessObject.ListUserDefinedControl item in listUserDefinedControl)
                {
                    XmlDocument xmlDoc = new System.Xml.XmlDocument();
                    // LoadXml throws if ControlProperties is not well-formed XML, which aborts
                    // Apply before any RDL write.
                    xmlDoc.LoadXml(item.ControlProperties);

                    //Can't create the ReportParameter abstract base class as there are 
                    // ReportTextParameters, ReportCheckBoxParameters, ReportFindParameters, etc.
                    if (item.ControlTypeUid == RDLConstants.GUID_FIND_CONTROL)
                    {
                        // Selection and conjunction texts are upper-cased and compared with the
                        // enum names; for example "multi" becomes "MULTI" and matches
                        // ParameterSelectionType.MULTI. A missing or unrecognised text leaves the
                        // parameter's default value.
                        ReportFindParameter prm = new ReportFindParameter();
                        prm.FindTableName = GetUserDefinedControlProperty(xmlDoc, "//UserDefinedControls//Control//FindTableName");
                        string sSelectionType = GetUserDefinedControlProperty(xmlDoc, "//UserDefinedControls//Control//SelectType");
                        if (!string.IsNullOrEmpty(sSelectionType))
                        {
                            if (sSelectionType.ToUpper() == ParameterSelectionType.MULTI.ToString())
                            {
                                prm.SelectionType = ParameterSelectionType.MULTI;
                            }
                            else if (sSelectionType.ToUpper() == ParameterSelectionType.SINGLE.ToString())
                            {
                                prm.SelectionType = ParameterSelectionType.SINGLE;
                            }
                        }
                        // Same rule for the conjunction: "or", "and" and "none" in any case map to
                        // OR, AND and NONE; anything else keeps the default, which
                        // GetSQLCommandText then uses to choose the WHERE form.
                        string sConjunctionType = GetUserDefinedControlProperty(xmlDoc, "//UserDefinedControls//Control//Conjunction");
                        if (!string.IsNullOrEmpty(sConjunctionType))
                        {
                            if (sConjunctionType.ToUpper() == ParameterConjunction.OR.ToString())
                            {
                                prm.ConjunctionValue = ParameterConjunction.OR;
                            }
                            else if (sConjunctionType.ToUpper() == ParameterConjunction.AND.ToString())
                            {
                                prm.ConjunctionValue = ParameterConjunction.AND;
                            }
                            else if (sConjunctionType.ToUpper() == ParameterConjunction.NONE.ToString())
                            {
                                prm.ConjunctionValue = ParameterConjunction.NONE;
                            }
                        }
                        collection.Add(prm);
                    }
                    else if (item.ControlTypeUid == RDLConstants.GUID_TEXT_RANGE_CONTROL)
                    {
                        // Both operator Uid elements and the conditional operator Uid must be
                        // present and in Guid format; a missing or empty element gives null, and
                        // the Guid constructor then throws.
                        ReportTextRangeParameter prm = new ReportTextRangeParameter();
                        prm.RelationalOperatorName1 = GetUserDefinedControlProperty(xmlDoc, "//UserDefinedControls//Control//RelationalOperatorName1");
                        prm.RelationalOperatorUid1 = new Guid(GetUserDefinedControlProperty(xmlDoc, "//UserDefinedControls//Control//RelationalOperatorUid1"));
                        prm.Value1 = GetUserDefinedControlProperty(xmlDoc, "//UserDefinedControls//Control//Value1");
                        prm.ConditionalOperatorName1 = GetUserDefinedControlProperty(xmlDoc, "//UserDefinedControls//Control//ConditionalOperatorName1");
                        prm.ConditionalOperatorUid1 = new Guid(GetUserDefinedControlProperty(xmlDoc, "//UserDefinedControls//Control//ConditionalOperatorUid1"));
                        prm.RelationalOperatorName2 = GetUserDefinedControlProperty(xmlDoc, "//UserDefinedControls//Control//RelationalOperatorName2");
                        prm.RelationalOperatorUid2 = new Guid(GetUserDefinedControlProperty(xmlDoc, "//UserDefinedControls//Control//RelationalOperatorUid2"));
                        prm.Value2 = GetUserDefinedControlProperty(xmlDoc, "//UserDefinedControls//Control//Value2");
                        collection.Add(prm);
                    }
                    else if (item.ControlTypeUid == RDLConstants.GUID_TIMESPAN_CONTROL)
                    {
                        ReportTimespanParameter prm = new ReportTimespanParameter();
                        // A timespan control carries one Uid, read from the element named Uid; the
                        // same rule applies that it must be present and a valid Guid.
                        prm.TimespanUid = new Guid(GetUserDefinedControlProperty(xmlDoc, "//UserDefinedControls//Control//Uid"));
                        collection.Add(prm);
                    }
                    else if (item.ControlTypeUid == RDLConstants.GUID_DATE_RANGE_CONTROL)
                    {
                        // Laid out like the numeric range, plus two optional flags that make a
                        // bound use the current date.
                        ReportDateRangeParameter prm = new ReportDateRangeParameter();
                        string sUseCurrentDateForValue = String.Empty;
                        prm.RelationalOperatorName1 = GetUserDefinedControlProperty(xmlDoc, "//UserDefinedControls//Control//RelationalOperatorName1");
                        prm.RelationalOperatorUid1 = new Guid(GetUserDefinedControlProperty(xmlDoc, "//UserDefinedControls//Control//RelationalOperatorUid1"));
                        prm.Value1 = GetUserDefinedControlProperty(xmlDoc, "//UserDefinedControls//Control//Value1");
                        sUseCurrentDateForValue = GetUserDefinedControlProperty(xmlDoc, "//UserDefinedControls//Control//UseCurrentDateForValue1");
                        if (!string.IsNullOrEmpty(sUseCurrentDateForValue))
                        {
                            // Any case of "true" gives true and any other non-empty text gives
                            // false; a missing or empty element leaves the property at its
                            // default.
                            prm.UseCurrentDateForValue1 = (sUseCurrentDateForValue.ToUpper() == "TRUE") ? true : false;
                        }
                        prm.ConditionalOperatorName1 = GetUserDefinedControlProperty(xmlDoc, "//UserDefinedControls//Control//ConditionalOperatorName1");
                        prm.ConditionalOperatorUid1 = new Guid(GetUserDefinedControlProperty(xmlDoc, "//UserDefinedControls//Control//ConditionalOperatorUid1"));
                        prm.RelationalOperatorName2 = GetUserDefinedControlProperty(xmlDoc, "//UserDefinedControls//Control//RelationalOperatorName2");
                        prm.RelationalOperatorUid2 = new Guid(GetUserDefinedControlProperty(xmlDoc, "//UserDefinedControls//Control//RelationalOperatorUid2"));
                        prm.Value2 = GetUserDefinedControlProperty(xmlDoc, "//UserDefinedControls//Control//Value2");
                        sUseCurrentDateForValue = GetUserDefinedControlProperty(xmlDoc, "//UserDefinedControls//Control//UseCurrentDateForValue2");
                        if (!string.IsNullOrEmpty(sUseCurrentDateForValue))
                        {
                            prm.UseCurrentDateForValue2 = (sUseCurrentDateForValue.ToUpper() == "TRUE") ? true : false;
                        }
                        collection.Add(prm);
                    }
                    else if (item.ControlTypeUid == RDLConstants.GUID_NUMERIC_RANGE_CONTROL)
                    {
                        // Same two-bound layout as the text range: operator, value, a conditional
                        // operator joining the bounds, then the second operator and value.
                        ReportNumericRangeParameter prm = new ReportNumericRangeParameter();
                        prm.RelationalOperatorName1 = GetUserDefinedControlProperty(xmlDoc, "//UserDefinedControls//Control//RelationalOperatorName1");
                        prm.RelationalOperatorUid1 = new Guid(GetUserDefinedControlProperty(xmlDoc, "//UserDefinedControls//Control//RelationalOperatorUid1"));
                        prm.Value1 = GetUserDefinedControlProperty(xmlDoc, "//UserDefinedControls//Control//Value1");
                        prm.ConditionalOperatorName1 = GetUserDefinedControlProperty(xmlDoc, "//UserDefinedControls//Control//ConditionalOperatorName1");
                        prm.ConditionalOperatorUid1 = new Guid(GetUserDefinedControlProperty(xmlDoc, "//UserDefinedControls//Control//ConditionalOperatorUid1"));
                        prm.RelationalOperatorName2 = GetUserDefinedControlProperty(xmlDoc, "//UserDefinedControls//Control//RelationalOperatorName2");
                        prm.RelationalOperatorUid2 = new Guid(GetUserDefinedControlProperty(xmlDoc, "//UserDefinedControls//Control//RelationalOperatorUid2"));
                        prm.Value2 = GetUserDefinedControlProperty(xmlDoc, "//UserDefinedControls//Control//Value2");
                        collection.Add(prm);
                    }
                    else
                    {
                        // The message names the control type from the XML and the unmatched type
                        // Uid; throwing here stops Apply before anything is written.
                        StringBuilder sb = new StringBuilder();
                        sb.AppendFormat("The User Defined Control '{0}' is not supported.  Corresponding ControlTypeUid is '{1}'.",
                            GetUserDefinedControlProperty(xmlDoc, "//UserDefinedControls//Control//ControlType"), item.ControlTypeUid.ToString());
                        sb.AppendFormat("Exception thrown by GetReportParameters().");
                        throw new Exception(sb.ToString());
                    }
                    // Every branch above either added exactly one parameter or threw, so the last
                    // element is the one just built and the shared fields can be set once here.
                    ReportParameter rp = collection[collection.Count - 1];
                    rp.ControlTypeUid = item.ControlTypeUid;
                    // Taken from the XML, so it is null when the fragment has no ControlType
                    // element.
                    rp.ControlType = GetUserDefinedControlProperty(xmlDoc, "//UserDefinedControls//Control//ControlType");
                    // The control's Name is what gets matched against column names below.
                    rp.ControlName = item.Name;
                    // The label becomes the prompt; if it is empty, the matched column name
                    // replaces it below.
                    rp.Prompt = item.Label;

                    //Populating remaining info using sqlColumnProperites Hashtable
                    //foreach key=sqlColumnProperites Hashtable name is returned (key is a column name)
                    //This allows the addition of the column control if it actually exists in view
                    //Means the IssueXXXX,PatientXXXX, and GroupXXXX will not be added 
                    string sCLRType = string.Empty;
                    //Special case for BirthDateRangeParameter
                    string sControlName = (rp.ControlName.ToUpper() == "PATIENTAGERANGE") ? "Birthdate" : rp.ControlName;
                    // Linear, case-insensitive scan of the column keys; the first match sets the
                    // column fields and stops the scan. For example, a control named
                    // "PatientAgeRange" is matched as "Birthdate", so a key "BirthDate" matches
                    // and the parameter name becomes "@PatientAgeRange".
                    foreach (KeyValuePair<string, Dictionary<string, string>> columnProperties in this._SqlColumnProperties)
                    {
                        if (columnProperties.Key.ToUpper() == sControlName.ToUpper())
                        {
                            foreach (KeyValuePair<string, string> columnProperty in columnProperties.Value)
                            {
                                // Only the CLR type entry is needed; if a column lacks it,
                                // sCLRType stays empty and that empty text is what GetCLRType
                                // receives.
                                if (columnProperty.Key == RDLConstants.DATABASE_COLUMN_PROPERTY_NAME__CLR_DATA_TYPE)
                                {
                                    sCLRType = columnProperty.Value;
                                    break;
                                }
                            }

                            // The column key's own casing is kept: a control named "patientuid"
                            // matching key "PatientUid" yields SQLColumnName "PatientUid" and
                            // ParameterName "@PatientUid".
                            rp.SQLColumnName = columnProperties.Key;
                            rp.DataType = GetCLRType(columnProperties.Key, sCLRType);
                            //Special case for BirthDateRangeParameter
                            rp.ParameterName = (columnProperties.Key.ToUpper() == "BIRTHDATE") ? "@PatientAgeRange" : "@" + columnProperties.Key;
                            // A non-empty label wins; an empty or null one falls through to the
                            // column name.
                            if (!string.IsNullOrEmpty(rp.Prompt))
                                break;
                            rp.Prompt = columnProperties.Key;
                            break;
                        }
                    }
                }
            }
            // Empty when the control table has no rows; the writers in Apply then remove the
            // parameter-related RDL elements.
            return collection;
        }
        /// <summary>
        /// Returns the text of the first node the XPath selects in document order; with the
        /// "//UserDefinedControls//Control//Name" form used here, the element may sit at any depth.
        /// A missing node and an empty node both give null, so callers cannot tell them apart and
        /// test with IsNullOrEmpty.
        /// </summary>
        private string GetUserDefinedControlProperty(System.Xml.XmlNode doc, string xpath)
        {
            System.Xml.XmlNode node = doc.SelectSingleNode(xpath);
            if (node == null)
                return null;
            if (node.InnerText == "")
                return null;
            return node.InnerText;
        }

        /// <summary>
        /// Resolves the type-name text from the column metadata with Type.GetType; for example
        /// "System.Int32" gives the Int32 type. Any exception raised while resolving is replaced by
        /// one that names the column and the type text.
        /// </summary>
        private Type GetCLRType(string sColumnName, string sCLRType)
        {
            Type type = Type.GetType("System.String");
            try
            {
                type = Type.GetType(sCLRType);
            }
            catch
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("Unknown SQL Data Type encountered for column '{0}'.  Unknown SQL Data Type is '{1}'.  ",
                   sColumnName, sCLRType);
                sb.AppendFormat("Exception thrown by DialogReportWizard.DeriveCLRType().");
                throw new Exception(sb.ToString());
            }
            return type;
        }

        /// <summary>
        /// Writes the whole edited RDL document, serialized with InnerXml, into the RDL row found
        /// by the report Uid filter, using the first matching row, then commits the context's
        /// pending changes. Apply calls it last so every earlier RDL edit is in the saved text.
        /// </summary>
        private void UpdatePrmDatabase()
        {
            //Get updated report definition
            XmlDocument updatedReportDocument = _Draw.ReportDocument;

            cyviRix.Prm.BusinessObject.ListReportRdlFactory listReportRdlFactory = new cyviRix.Prm.BusinessObject.ListReportRdlFactory(_prmObjectContext);
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListReportRdl> listReportRdl = listReportRdlFactory.Find("ReportUid={0}", new object[] { this._prmReportUid });
            cyviRix.Prm.BusinessObject.ListReportRdl item = listReportRdl[0];
            // The definition is stored as the document's full XML text, replacing the previous
            // definition.
            item.ReportDefinition = updatedReportDocument.InnerXml;      
            _prmObjectContext.SaveChanges(true, 30, null, null);
        }

        /// <summary>
        /// Creates a new tasks object per call and passes the dictionary by ref, so the task can
        /// supply the column metadata for the given view or table name.
        /// </summary>
        private void AppSrvrMethod_GetReportColumns(string sTableOrViewName, ref Dictionary<string, Dictionary<string, string>> sqlColumnProperties)
        {
            ApplicationServerRdlDesignerTasks rdlDesignerTasks = new ApplicationServerRdlDesignerTasks();
            rdlDesignerTasks.AppSrvrMethod_GetReportColumns(sTableOrViewName, ref sqlColumnProperties);
        }
        /// <summary>
        /// Sums the widths of the ReportData table's columns in inches and counts them; the table
        /// name is compared case-insensitively. Both outputs are reset to zero first, so a report
        /// without a ReportData table gives 0 and 0. Example: widths "1in", "2in" and "72pt" give 1
        /// + 2 + 72/72 = 4 inches over 3 columns.
        /// </summary>
        private void GetReportDataTableWidth(ref decimal dTotWidth, ref int iNumColumns)
        {
            dTotWidth = 0;
            iNumColumns = 0;
            string sUnits = string.Empty;
            string sTempWidth = string.Empty;
            decimal dTempWidth = 0;

            XmlNode xNodeReport = _Draw.GetReportNode();
            XmlNode xNodeBody = _Draw.GetNamedChildNode(xNodeReport, "Body");
            if (xNodeBody != null)
            {
                // Looks for a Table under each ReportItems child of Body and ignores other Body
                // children.
                foreach (XmlNode xNodeReportItems in xNodeBody)
                {
                    if (xNodeReportItems.Name != "ReportItems")
                        continue;
                    XmlNode xNodeTable = DesignXmlDraw.FindNextInHierarchy(xNodeReportItems, new string[] { "Table" });

                    if (xNodeTable != null)
                    {
                        XmlAttribute attrib = xNodeTable.Attributes["Name"];
                        if (attrib != null)
                        {
                            // Only the first ReportData table counts; the method returns after it
                            // even if it has no TableColumns.
                            if (attrib.Value.ToUpper() == "REPORTDATA")
                            {
                                XmlNode tmpNode = DesignXmlDraw.FindNextInHierarchy(xNodeTable, new string[] { "TableColumns" });
                                if (tmpNode != null)
                                {
                                    sTempWidth = string.Empty;
                                    dTempWidth = 0;
                                    foreach (XmlNode node in tmpNode.ChildNodes)
                                    {
                                        if (node.NodeType == XmlNodeType.Element)
                                            if (node.Name.ToUpper() == "TABLECOLUMN")
                                            {
                                                // A column without a Width reads as "0", which is
                                                // shorter than three characters, so it adds 0 inches
                                                // but is still counted.
                                                sTempWidth = _Draw.GetElementValue(node, "Width", "0");
                                                GetRdlNumberValue(sTempWidth, ref dTempWidth, ref sUnits);

                                                //Column widths not given in inches are taken as points
                                                if (sUnits.ToUpper().Trim() != "IN")
                                                {
                                                    dTempWidth = dTempWidth / 72.0M;
                                                }

                                                dTotWidth = dTotWidth + dTempWidth;
                                                iNumColumns = iNumColumns + 1;
                                            }
                                    }
                                }
                                //only one ReportData TableDataset in a report
                                //kill the foreach loop ASAP
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Splits an RDL size into number and unit by taking the last two characters as the unit
        /// and parsing the rest with the invariant culture, so "1.5in" gives 1.5 and "in", and
        /// "10pt" gives 10 and "pt". Trimmed text shorter than three characters gives 0 and "in".
        /// Unparsable number text gives 0 but keeps the unit, so "abcpt" gives 0 and "pt".
        /// </summary>
        private void GetRdlNumberValue(string sValue, ref decimal dValue, ref string sUnits)
        {
            dValue = 0;
            sUnits = "in";  //inches is the default units

            string s = sValue.Trim();
            if (!string.IsNullOrEmpty(s) && s.Length >= 3)
            {
                //Get the units 
                sUnits = s.Substring(s.Length - 2);
                string sTemp = s.Substring(0, s.Length - 2);
                try
                {
                    dValue = Convert.ToDecimal(sTemp, CultureInfo.InvariantCulture);
                }
                catch
                {
                    dValue = 0;
                }
            }
        }

        /// <summary>
        /// Update the <PageHeader> element in the RDL for this particular report
        /// <PageHeader> element contains the report and parameter names
        /// </summary>
        /// <param name="dHeightOfPageHeader">The total height of the pageHeader</param>
        /// <param name="dWidthOfPageHeader">The total width of the pageHeader.  This is neccessary to auto-center the titles on the ReportData table</param>
        /// <param name="iNumColumns">The number of columns in the ReportData table</param>
        /// <param name="reportParameterList">The translated PRM report parameters</param>
        private void UpdateRdlPageHeader(decimal dHeightOfPageHeader, decimal dWidthOfPageHeader, int iNumColumns, List<ReportParameter> reportParameterList)
        {

            #region Parameters

            //Load parameters or default values   
            string sTextboxHeight = RDLConstants.REPORT_PAGEHEADER_TEXTBOX_HEIGHT.ToString(CultureInfo.InvariantCulture).Trim() + "in";
            // Running Top offset in inches; each textbox below adds to it. With top margin m,
            // textbox height h and gap g, the title sits at m, the execution time at m+h+g, and
            // the k-th parameter line at m+(k+1)(h+g).
            decimal dTemp = 0M;
            string sTextboxTopInInches = string.Empty;
            // Height comes from the caller; width is the ReportData total, so the centered
            // textboxes span the data table.
            string sHeight = dHeightOfPageHeader.ToString(CultureInfo.InvariantCulture).Trim() + "in";
            string sWidth = dWidthOfPageHeader.ToString(CultureInfo.InvariantCulture).Trim() + "in";

            #endregion

            // Any existing PageHeader is removed and rebuilt on every Apply, so hand edits to the
            // header do not survive.
            XmlNode xNodeReport = _Draw.GetReportNode();

            //Remove existing PageHeader element
            _Draw.RemoveElement(xNodeReport, "PageHeader");

            //Add Pageheader
            XmlNode oPageHeader = _Draw.CreateElement(xNodeReport, "PageHeader", null);
            // The header prints on the first and last pages as well as the pages between them.
            _Draw.SetElement(oPageHeader, "Height", sHeight);
            _Draw.SetElement(oPageHeader, "PrintOnFirstPage", "true");
            _Draw.SetElement(oPageHeader, "PrintOnLastPage", "true");

            //Add ReportItems tag
            XmlNode oPageHeaderReportItems = _Draw.CreateElement(oPageHeader, "ReportItems", null);

            #region Add textbox for ReportName

            //Add textbox
            XmlNode textBox1 = _Draw.CreateElement(oPageHeaderReportItems, "Textbox", null);
            // The title textbox has a fixed name and shows the report name passed to the
            // constructor as a literal value.
            _Draw.SetElementAttribute(textBox1, "Name", "PageHeader_ReportName");
            // The first textbox starts at the top margin from zero.
            dTemp = dTemp + RDLConstants.REPORT_PAGEHEADER_TOP_MARGIN;
            sTextboxTopInInches = dTemp.ToString(CultureInfo.InvariantCulture).Trim() + "in";
            _Draw.SetElement(textBox1, "Top", sTextboxTopInInches);
            _Draw.SetElement(textBox1, "Left", "0in");
            _Draw.SetElement(textBox1, "Width", sWidth);
            _Draw.SetElement(textBox1, "Height", sTextboxHeight);
            _Draw.SetElement(textBox1, "Value", _prmReportName);
            _Draw.SetElement(textBox1, "DataElementOutput", "Auto");
            _Draw.SetElement(textBox1, "CanGrow", "true");

            //Add style
            XmlNode textStyle1 = _Draw.CreateElement(textBox1, "Style", null);
            // Title styling: 15pt bold Verdana, centered horizontally and vertically, with no
            // visible border.
            _Draw.SetElement(textStyle1, "FontSize", "15pt");
            _Draw.SetElement(textStyle1, "FontWeight", "Bold");
            _Draw.SetElement(textStyle1, "TextAlign", "Center");
            _Draw.SetElement(textStyle1, "PaddingLeft", "2pt");
            _Draw.SetElement(textStyle1, "PaddingRight", "2pt");
            _Draw.SetElement(textStyle1, "PaddingTop", "2pt");
            _Draw.SetElement(textStyle1, "PaddingBottom", "2pt");
            _Draw.SetElement(textStyle1, "FontFamily", "Verdana");
            _Draw.SetElement(textStyle1, "VerticalAlign", "Middle");

            XmlNode textStyle1BorderStyle = _Draw.CreateElement(textStyle1, "BorderStyle", null);
            _Draw.SetElement(textStyle1BorderStyle, "Default", "None");
            _Draw.SetElement(textStyle1BorderStyle, "Left", "None");
            _Draw.SetElement(textStyle1BorderStyle, "Right", "None");
            _Draw.SetElement(textStyle1BorderStyle, "Top", "None");
            _Draw.SetElement(textStyle1BorderStyle, "Bottom", "None");
            XmlNode textStyle1BorderColor = _Draw.CreateElement(textStyle1, "BorderColor", null);
            _Draw.SetElement(textStyle1BorderColor, "Default", "Black");
            _Draw.SetElement(textStyle1BorderColor, "Left", "Black");
            _Draw.SetElement(textStyle1BorderColor, "Right", "Black");
            _Draw.SetElement(textStyle1BorderColor, "Top", "Black");
            _Draw.SetElement(textStyle1BorderColor, "Bottom", "Black");
            XmlNode textStyle1BorderWidth = _Draw.CreateElement(textStyle1, "BorderWidth", null);
            _Draw.SetElement(textStyle1BorderWidth, "Default", "1pt");
            _Draw.SetElement(textStyle1BorderWidth, "Left", "1pt");
            _Draw.SetElement(textStyle1BorderWidth, "Right", "1pt");
            _Draw.SetElement(textStyle1BorderWidth, "Top", "1pt");
            _Draw.SetElement(textStyle1BorderWidth, "Bottom", "1pt");

            #endregion

            #region Add textbox Execution Time

            //Add textbox
            XmlNode textBox2 = _Draw.CreateElement(oPageHeaderReportItems, "Textbox", null);
            // The second line shows the report's execution time, formatted with the standard "D"
            // long date pattern.
            _Draw.SetElementAttribute(textBox2, "Name", "PageHeader_ExecutionTime");
            // Moves down by one textbox height plus the spacing constant; each parameter line
            // below repeats this step.
            dTemp = dTemp + RDLConstants.REPORT_PAGEHEADER_TEXTBOX_HEIGHT + RDLConstants.REPORT_PAGEHEADER_HEIGHT_BETWEEN_TEXTBOXES;
            sTextboxTopInInches = dTemp.ToString(CultureInfo.InvariantCulture).Trim() + "in";
            _Draw.SetElement(textBox2, "Top", sTextboxTopInInches);
            _Draw.SetElement(textBox2, "Left", "0in");
            _Draw.SetElement(textBox2, "Width", sWidth);
            _Draw.SetElement(textBox2, "Height", sTextboxHeight);
            // An RDL expression evaluated when the report runs, not a fixed string.
            _Draw.SetElement(textBox2, "Value", "=Globals!ExecutionTime");
            _Draw.SetElement(textBox2, "DataElementOutput", "Auto");
            _Draw.SetElement(textBox2, "CanGrow", "true");

            //Add style
            XmlNode textStyle2 = _Draw.CreateElement(textBox2, "Style", null);
            _Draw.SetElement(textStyle2, "FontSize", "8pt");
            _Draw.SetElement(textStyle2, "FontWeight", "Bold");
            _Draw.SetElement(textStyle2, "TextAlign", "Center");
            _Draw.SetElement(textStyle2, "PaddingLeft", "2pt");
            _Draw.SetElement(textStyle2, "PaddingRight", "2pt");
            _Draw.SetElement(textStyle2, "PaddingTop", "2pt");
            _Draw.SetElement(textStyle2, "PaddingBottom", "2pt");
            _Draw.SetElement(textStyle2, "FontFamily", "Verdana");
            _Draw.SetElement(textStyle2, "VerticalAlign", "Middle");
            _Draw.SetElement(textStyle2, "Format", "D");

            XmlNode textStyle2BorderStyle = _Draw.CreateElement(textStyle2, "BorderStyle", null);
            _Draw.SetElement(textStyle2BorderStyle, "Default", "None");
            _Draw.SetElement(textStyle2BorderStyle, "Left", "None");
            _Draw.SetElement(textStyle2BorderStyle, "Right", "None");
            _Draw.SetElement(textStyle2BorderStyle, "Top", "None");
            _Draw.SetElement(textStyle2BorderStyle, "Bottom", "None");
            XmlNode textStyle2BorderColor = _Draw.CreateElement(textStyle2, "BorderColor", null);
            _Draw.SetElement(textStyle2BorderColor, "Default", "Black");
            _Draw.SetElement(textStyle2BorderColor, "Left", "Black");
            _Draw.SetElement(textStyle2BorderColor, "Right", "Black");
            _Draw.SetElement(textStyle2BorderColor, "Top", "Black");
            _Draw.SetElement(textStyle2BorderColor, "Bottom", "Black");
            XmlNode textStyle2BorderWidth = _Draw.CreateElement(textStyle2, "BorderWidth", null);
            _Draw.SetElement(textStyle2BorderWidth, "Default", "1pt");
            _Draw.SetElement(textStyle2BorderWidth, "Left", "1pt");
            _Draw.SetElement(textStyle2BorderWidth, "Right", "1pt");
            _Draw.SetElement(textStyle2BorderWidth, "Top", "1pt");
            _Draw.SetElement(textStyle2BorderWidth, "Bottom", "1pt");

            #endregion

            #region Add textboxes for parameters

            //Add textboxes for each param
            if (reportParameterList != null)
            {
                // One centered 8pt line per parameter, in list order, below the execution time.
                foreach (ReportParameter param in reportParameterList)
                {
                    XmlNode textBoxN = _Draw.CreateElement(oPageHeaderReportItems, "Textbox", null);
                    // Each textbox is named "Param" plus its column name, for example
                    // "ParamPatientUid".
                    _Draw.SetElementAttribute(textBoxN, "Name", "Param" + param.SQLColumnName);
                    dTemp = dTemp + RDLConstants.REPORT_PAGEHEADER_TEXTBOX_HEIGHT + RDLConstants.REPORT_PAGEHEADER_HEIGHT_BETWEEN_TEXTBOXES;
                    sTextboxTopInInches = dTemp.ToString(CultureInfo.InvariantCulture).Trim() + "in";
                    _Draw.SetElement(textBoxN, "Top", sTextboxTopInInches);
                    _Draw.SetElement(textBoxN, "Left", "0in");
                    _Draw.SetElement(textBoxN, "Width", sWidth);
                    _Draw.SetElement(textBoxN, "Height", sTextboxHeight);
                    //Use ParamDesc Function
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    // Builds an expression such as ="Patient : " & Code.GetParamDescPatientUid()
                    // for column PatientUid; the label drops every case-sensitive occurrence of
                    // "Uid", and the call names a function in the report's Code element.
                    sb.AppendFormat("=\"{0} : \" & Code.GetParamDesc{1}()", param.SQLColumnName.Replace("Uid", ""), param.SQLColumnName);
                    _Draw.SetElement(textBoxN, "Value", sb.ToString().Trim());

                    _Draw.SetElement(textBoxN, "DataElementOutput", "Auto");
                    _Draw.SetElement(textBoxN, "CanGrow", "true");

                    //Add style
                    XmlNode textStyleN = _Draw.CreateElement(textBoxN, "Style", null);
                    // Unlike the two lines above, parameter lines set no FontWeight.
                    _Draw.SetElement(textStyleN, "TextAlign", "Center");
                    _Draw.SetElement(textStyleN, "PaddingLeft", "2pt");
                    _Draw.SetElement(textStyleN, "PaddingRight", "2pt");
                    _Draw.SetElement(textStyleN, "PaddingTop", "2pt");
                    _Draw.SetElement(textStyleN, "PaddingBottom", "2pt");
                    _Draw.SetElement(textStyleN, "FontFamily", "Verdana");
                    _Draw.SetElement(textStyleN, "FontSize", "8pt");
                    _Draw.SetElement(textStyleN, "VerticalAlign", "Middle");

                    XmlNode textStyleNBorderStyle = _Draw.CreateElement(textStyleN, "BorderStyle", null);
                    _Draw.SetElement(textStyleNBorderStyle, "Default", "None");
                    _Draw.SetElement(textStyleNBorderStyle, "Left", "None");
                    _Draw.SetElement(textStyleNBorderStyle, "Right", "None");
                    _Draw.SetElement(textStyleNBorderStyle, "Top", "None");
                    _Draw.SetElement(textStyleNBorderStyle, "Bottom", "None");
                    XmlNode textStyleNBorderColor = _Draw.CreateElement(textStyleN, "BorderColor", null);
                    _Draw.SetElement(textStyleNBorderColor, "Default", "Black");
                    _Draw.SetElement(textStyleNBorderColor, "Left", "Black");
                    _Draw.SetElement(textStyleNBorderColor, "Right", "Black");
                    _Draw.SetElement(textStyleNBorderColor, "Top", "Black");
                    _Draw.SetElement(textStyleNBorderColor, "Bottom", "Black");
                    XmlNode textStyleNBorderWidth = _Draw.CreateElement(textStyleN, "BorderWidth", null);
                    _Draw.SetElement(textStyleNBorderWidth, "Default", "1pt");
                    _Draw.SetElement(textStyleNBorderWidth, "Left", "1pt");
                    _Draw.SetElement(textStyleNBorderWidth, "Right", "1pt");
                    _Draw.SetElement(textStyleNBorderWidth, "Top", "1pt");
                    _Draw.SetElement(textStyleNBorderWidth, "Bottom", "1pt");
                }
            }

            #endregion
        }
        /// <summary>
        /// Drops the ReportData table's whole Footer; when sValue is non-empty, it builds a new
        /// footer with one hidden row whose single cell spans all columns and holds a textbox named
        /// SetVBScriptParams with sValue as its value. Any other footer content is lost.
        /// </summary>
        private void UpdateRdlSetVBScriptParams(string sValue, int iNumDataTableColumns)
        {
            XmlNode xNodeReport = _Draw.GetReportNode();
            XmlNode xNodeBody = _Draw.GetNamedChildNode(xNodeReport, "Body");
            if (xNodeBody != null)
            {
                // Only the first ReportItems found under Body is searched for tables.
                XmlNode xNodeReportItems = DesignXmlDraw.FindNextInHierarchy(xNodeBody, new string[] { "ReportItems" });
                foreach (XmlNode xNodeTable in xNodeReportItems)
                {
                    if (xNodeTable.Name != "Table")
                        continue;

                    XmlAttribute attrib = xNodeTable.Attributes["Name"];
                    if (attrib != null)
                    {
                        if (attrib.Value.ToUpper() == "REPORTDATA")
                        {
                            _Draw.RemoveElement(xNodeTable, "Footer");

                            if (!string.IsNullOrEmpty(sValue))
                            {
                                XmlNode xNodeFooter = _Draw.CreateElement(xNodeTable, "Footer", null);
                                XmlNode xNodeTableRows = _Draw.CreateElement(xNodeFooter, "TableRows", null);
                                XmlNode xNodeTableRow = _Draw.CreateElement(xNodeTableRows, "TableRow", null);
                                // A 0.1pt hidden row keeps the textbox in the report without
                                // showing it.
                                _Draw.SetElement(xNodeTableRow, "Height", "0.1pt");
                                _Draw.SetElement(xNodeTableRow, "Visibility", "false");
                                XmlNode xNodeTableCells = _Draw.CreateElement(xNodeTableRow, "TableCells", null);
                                XmlNode xNodeTableCell = _Draw.CreateElement(xNodeTableCells, "TableCell", null);
                                // ColSpan equals the data table's column count, for example "5"
                                // for five columns, so the one cell covers the full row.
                                _Draw.SetElement(xNodeTableCell, "ColSpan", iNumDataTableColumns.ToString().Trim());
                                XmlNode xNodeTextBoxItems = _Draw.CreateElement(xNodeTableCell, "ReportItems", null);
                                XmlNode xNodeTextBox = _Draw.CreateElement(xNodeTextBoxItems, "Textbox", null);
                                _Draw.SetElementAttribute(xNodeTextBox, "Name", "SetVBScriptParams");
                                _Draw.SetElement(xNodeTextBox, "Value", sValue);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Keeps the rest of the ReportData footer. Footer and TableRows are obtained through
        /// FindCreateNextInHierarchy, and the rows are searched for a textbox named
        /// SetVBScriptParams, case-insensitively, along TableCells, TableCell, ReportItems,
        /// Textbox. A match gets sValue, even an empty one; with no match, a hidden row holding
        /// that textbox is appended, but only for a non-empty sValue.
        /// </summary>
        private void UpdateRdlSetVBScriptParamsWithoutReplacingFooter(string sValue, int iNumDataTableColumns)
        {
            XmlNode xNodeReport = _Draw.GetReportNode();
            XmlNode xNodeBody = _Draw.GetNamedChildNode(xNodeReport, "Body");
            if (xNodeBody != null)
            {
                XmlNode xNodeReportItems = DesignXmlDraw.FindNextInHierarchy(xNodeBody, new string[] { "ReportItems" });
                foreach (XmlNode xNodeTable in xNodeReportItems)
                {
                    if (xNodeTable.Name != "Table")
                        continue;
                    XmlAttribute attrib = xNodeTable.Attributes["Name"];
                    if (attrib != null)
                    {
                        if (attrib.Value.ToUpper() == "REPORTDATA")
                        {
                            // Set on the first match so both the cell loop and the row loop stop,
                            // and the appending branch is skipped.
                            bool bSetVBScriptParamsFound = false;

                            XmlNode xNodeFooter = _Draw.FindCreateNextInHierarchy(xNodeTable, new string[] { "Footer" });
                            XmlNode xNodeTableRows = _Draw.FindCreateNextInHierarchy(xNodeFooter, new string[] { "TableRows" });
                            foreach (XmlNode xNodeTableRow in xNodeTableRows)
                            {
                                if (xNodeTableRow.Name != "TableRow")
                                    continue;
                                foreach (XmlNode xNodeTableCells in xNodeTableRow)
                                {
                                    if (xNodeTableCells.Name != "TableCells")
                                        continue;

                                    XmlNode xNodeTextBox = DesignXmlDraw.FindNextInHierarchy(xNodeTableCells, new string[] { "TableCell", "ReportItems", "Textbox" });
                                    if (xNodeTextBox != null)
                                    {
                                        XmlAttribute tempAttribute = xNodeTextBox.Attributes["Name"];
                                        if (tempAttribute != null)
                                        {
                                            if (tempAttribute.Value.ToUpper() == "SETVBSCRIPTPARAMS")
                                            {
                                                _Draw.SetElement(xNodeTextBox, "Value", sValue);
                                                bSetVBScriptParamsFound = true;
                                                break;
                                            }
                                        }
                                    }
                                }
                                // Leaves the row loop after the inner loop found the textbox.
                                if (bSetVBScriptParamsFound)
                                    break;
                            }

                            //We need to add the SetVBScriptParams textbox to the footer
                            //Lets create a new TableRow and put it in xNodeTableRow
                            if (!bSetVBScriptParamsFound)
                            {
                                if (!string.IsNullOrEmpty(sValue))
                                {
                                    XmlNode xNodeTableRow = _Draw.CreateElement(xNodeTableRows, "TableRow", null);
                                    // The appended row is 0.01pt high and hidden, so it runs the
                                    // expression without taking visible space.
                                    _Draw.SetElement(xNodeTableRow, "Height", "0.01pt");
                                    _Draw.SetElement(xNodeTableRow, "Visibility", "false");
                                    XmlNode xNodeTableCells = _Draw.CreateElement(xNodeTableRow, "TableCells", null);
                                    XmlNode xNodeTableCell = _Draw.CreateElement(xNodeTableCells, "TableCell", null);
                                    // Spans every data column, for example ColSpan "4" for four
                                    // columns, so the row has exactly one cell.
                                    _Draw.SetElement(xNodeTableCell, "ColSpan", iNumDataTableColumns.ToString().Trim());
                                    XmlNode xNodeTextBoxItems = _Draw.CreateElement(xNodeTableCell, "ReportItems", null);
                                    XmlNode xNodeTextBox = _Draw.CreateElement(xNodeTextBoxItems, "Textbox", null);
                                    _Draw.SetElementAttribute(xNodeTextBox, "Name", "SetVBScriptParams");
                                    _Draw.SetElement(xNodeTextBox, "Value", sValue);
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds ReportParameters from scratch; an empty list leaves the report without the
        /// element. Only parameters with a column are written, each named after the column. The
        /// data type is the CLR type name after its first dot, for example "System.DateTime"
        /// becomes "DateTime", but the listed control parameter types and the patient age range are
        /// forced to "String". The values of Nullable and AllowBlank are written as lower-case
        /// bools.
        /// </summary>
        private void UpdateRdlReportParameters(List<ReportParameter> reportParameterList)
        {
            XmlNode xNodeReport = _Draw.GetReportNode();
            //Remove existing elements
            _Draw.RemoveElement(xNodeReport, "ReportParameters");
            // Checked after the removal, so an empty list still clears parameters left from a
            // previous Apply.
            if (reportParameterList.Count <= 0)
                return;

            //Create Parmeters and ParameterList element
            XmlNode parameters = _Draw.SetElement(xNodeReport, "ReportParameters", null);

            foreach (ReportParameter param in reportParameterList)
            {
                if (!string.IsNullOrEmpty(param.SQLColumnName))
                {
                    XmlNode oReportParam = _Draw.CreateElement(parameters, "ReportParameter", null);
                    _Draw.SetElementAttribute(oReportParam, "Name", param.SQLColumnName);

                    string sDataType = param.DataType.ToString();
                    // Only the text after the first dot is kept, so a type name without a dot is
                    // used unchanged.
                    if (sDataType.IndexOf(".") > -1)
                        sDataType = sDataType.Remove(0, sDataType.IndexOf(".") + 1);

                    if ((param is ReportFindParameter) || (param is ReportTextParameter) ||
                        (param is ReportCheckboxParameter) || (param is ReportTimespanParameter) ||
                        (param is ReportDateRangeParameter) || (param is ReportNumericRangeParameter))
                    {
                        //Special case for parameter from custom controls
                        sDataType = "String";
                    }
                    else if (param.ControlName.ToUpper() == "PATIENTAGERANGE")
                    {
                        //Special case for BirthDateRangeParameter
                        sDataType = "String";
                    }

                    _Draw.SetElement(oReportParam, "DataType", sDataType);
                    _Draw.SetElement(oReportParam, "Nullable", param.AllowNull.ToString().ToLower());
                    // DefaultValue and Prompt must be non-null here because their Length is read;
                    // a default is written only when it is non-empty.
                    if (param.DefaultValue.Length > 0)
                    {
                        // Remove the default node if it exists
                        _Draw.RemoveElement(oReportParam, "DefaultValue");
                        if (!string.IsNullOrEmpty(param.DefaultValue))
                        {
                            XmlNode oDefaultValue = _Draw.GetCreateNamedChildNode(oReportParam, "DefaultValue");
                            XmlNode oValues = _Draw.GetCreateNamedChildNode(oDefaultValue, "Values");
                            // The default is passed through RDL.XmlUtil.XmlAnsi before it is
                            // written as the single Value.
                            _Draw.CreateElement(oValues, "Value", RDL.XmlUtil.XmlAnsi(param.DefaultValue));
                        }
                    }
                    _Draw.SetElement(oReportParam, "AllowBlank", param.AllowBlank.ToString().ToLower());
                    // An empty prompt adds no Prompt element.
                    if (param.Prompt.Length > 0)
                        _Draw.SetElement(oReportParam, "Prompt", param.Prompt);
                }
            }
        }
        private void UpdateRdlQueryParameters(List<ReportParameter> reportParameterList)
        {
            XmlNode xNodeReport = _Draw.GetReportNode();
            XmlNode xNodeDataSets = _Draw.GetNamedChildNode(xNodeReport, "DataSets");

            if (xNodeDataSets != null)
            {
                foreach (XmlNode xNodeDataSet in xNodeDataSets)
                {
                    if (xNodeDataSet.Name != "DataSet")
                        continue;

                    XmlAttribute attrib = xNodeDataSet.Attributes["Name"];
                    if (attrib != null)
                    {
                        if (attrib.Value.ToUpper() == "DATA")
                        {
                            XmlNode xNodeQuery = DesignXmlDraw.FindNextInHierarchy(xNodeDataSet, new string[] { "Query" });
                            // Remove the parameter tag from our main dataset, and any existing query parameters if they exist
                            _Draw.RemoveElement(xNodeQuery, "QueryParameters");
                            // The old element is removed before this check, so an empty list still
                            // clears stale query parameters.
                            if (reportParameterList.Count <= 0)
                                return;
                            XmlNode xNodeQueryParametersXML = _Draw.CreateElement(xNodeQuery, "QueryParameters", null);
                            foreach (ReportParameter param in reportParameterList)
                            {
                                if (!string.IsNullOrEmpty(param.SQLColumnName))
                                {
                                    string QueryParameterName = "@" + param.SQLColumnName;
                                    string QueryParameterValue = "Parameters!" + param.SQLColumnName + ".Value";
                                    XmlNode xNodeCurrentQueryParameterXML = _Draw.CreateElement(xNodeQueryParametersXML, "QueryParameter", null);
                                    _Draw.SetElementAttribute(xNodeCurrentQueryParameterXML, "Name", QueryParameterName);
                                    _Draw.SetElement(xNodeCurrentQueryParameterXML, "Value", QueryParameterValue);
                                }
                            }
                            // At least one entry was written, so the element is kept and the
                            // search ends.
                            if(xNodeQueryParametersXML.HasChildNodes)
                                break;
                            // No parameter had a column, so the empty element is removed instead
                            // of being left in the query.
                            _Draw.RemoveElement(xNodeQuery, "QueryParameters");
                            return;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Keeps the DS_ReportParameters dataset in step with the list; the dataset name is
        /// compared case-insensitively. If the dataset exists, its Fields are replaced by one
        /// String field per parameter, for example "ParamDescPatientUid" used as both Name and
        /// DataField, and with an empty list the dataset is removed. If it is absent and parameters
        /// exist, it is created with a Text query "ReportParameters" on data source DS1. Nothing
        /// happens when the report has no DataSets element.
        /// </summary>
        private void UpdateRdlReportParametersDataset(List<ReportParameter> reportParameterList)
        {
            //Use to Determine whether the ReportParameterDataSet exists
            bool bReportParamtersDataSetFound = false;

            XmlNode xNodeReport = _Draw.GetReportNode();
            XmlNode xNodeDataSets = _Draw.GetNamedChildNode(xNodeReport, "DataSets");

            //UPdate + create Needed stuff
            if (xNodeDataSets != null)
            {
                foreach (XmlNode xNodeDataSet in xNodeDataSets)
                {
                    if (xNodeDataSet.Name != "DataSet")
                        continue;

                    XmlAttribute attrib = xNodeDataSet.Attributes["Name"];
                    if (attrib != null)
                    {
                        //DS_ReportParameters dataset exists...
                        if (attrib.Value.ToUpper() == "DS_REPORTPARAMETERS")
                        {
                            // Records that the dataset exists, so the creation branch below is
                            // skipped even when the dataset was just removed for an empty list.
                            bReportParamtersDataSetFound = true;
                            if (reportParameterList.Count > 0)
                            {
                                _Draw.RemoveElement(xNodeDataSet, "Fields");
                                XmlNode xNodeNewFields = _Draw.CreateElement(xNodeDataSet, "Fields", null);

                                string newFieldName = string.Empty;
                                if (reportParameterList.Count > 0)
                                {
                                    foreach (ReportParameter param in reportParameterList)
                                    {
                                        newFieldName = "ParamDesc" + param.SQLColumnName;
                                        XmlNode xNodeNewField = _Draw.CreateElement(xNodeNewFields, "Field", null);
                                        _Draw.SetElementAttribute(xNodeNewField, "Name", newFieldName);
                                        _Draw.SetElement(xNodeNewField, "DataField", newFieldName);
                                        _Draw.SetElement(xNodeNewField, "rd:TypeName", "System.String");
                                    }
                                }
                            }
                            else
                            {
                                //remove DS_ReportParameters dataset since no parameters are present
                                xNodeDataSet.ParentNode.RemoveChild(xNodeDataSet);
                            }
                        }
                    }
                }
                //The dataset DS_ReportParameters does not exist, so we must now create the node in the xml
                if (!bReportParamtersDataSetFound && reportParameterList.Count > 0)
                {
                    //Recreate the report node
                    xNodeReport = _Draw.GetReportNode();
                    xNodeDataSets = _Draw.GetNamedChildNode(xNodeReport, "DataSets");

                    // The new dataset is appended after the existing datasets.
                    XmlNode xNodeDataSet = _Draw.CreateElement(xNodeDataSets, "DataSet", null);
                    _Draw.SetElementAttribute(xNodeDataSet, "Name", "DS_ReportParameters");

                    XmlNode xNodeQuery = _Draw.CreateElement(xNodeDataSet, "Query", null);
                    _Draw.SetElement(xNodeQuery, "DataSourceName", "DS1");
                    _Draw.SetElement(xNodeQuery, "CommandType", "Text");
                    _Draw.SetElement(xNodeQuery, "CommandText", "ReportParameters");

                    //Create New Fields XMLNode
                    XmlNode xNodeNewFields = _Draw.CreateElement(xNodeDataSet, "Fields", null);

                    //Add the report parameter fields
                    string newFieldName = string.Empty;
                    foreach (ReportParameter param in reportParameterList)
                    {
                        newFieldName = "ParamDesc" + param.SQLColumnName;
                        XmlNode xNodeNewField = _Draw.CreateElement(xNodeNewFields, "Field", null);
                        _Draw.SetElementAttribute(xNodeNewField, "Name", newFieldName);
                        _Draw.SetElement(xNodeNewField, "DataField", newFieldName);
                        _Draw.SetElement(xNodeNewField, "rd:TypeName", "System.String");
                    }
                }
            }
        }
        /// <summary>
        /// Reads the number between "$VersionNumber:" and the next "$" in the Code text, so "'
        /// $VersionNumber: 3$" gives " 3", which becomes 3. The text is parsed as a decimal with
        /// the current culture and converted to int with rounding to the nearest even value, so
        /// "2.5" gives 2. Without the marker, or without a Code element, the result is 0. A marker
        /// with no closing "$" makes the substring length negative and throws.
        /// </summary>
        private int GetReportVersionNumber()
        {
            int RetVal = 0;
            XmlNode xNodeReport = _Draw.GetReportNode();

            XmlNode xNodeCode = _Draw.GetNamedChildNode(xNodeReport, "Code");
            string VBCode = (xNodeCode == null) ? string.Empty : xNodeCode.InnerText;

            int StartIndex = VBCode.IndexOf("$VersionNumber:", 0);
            if (StartIndex > 0)
            {
                int EndIndex = VBCode.IndexOf("$", StartIndex + ("$VersionNumber:".Length));
                String sVersionNumberUnaltered = VBCode.Substring(StartIndex, EndIndex - StartIndex + 1);

                //Replace unwanted characters from sVersionNumberUnaltered
                string sVersionNumberAltered = sVersionNumberUnaltered.Replace("$VersionNumber:", "");
                sVersionNumberAltered = sVersionNumberAltered.Replace("$", "");
                RetVal = Convert.ToInt32(Convert.ToDecimal(sVersionNumberAltered));
            }
            return RetVal;
        }
        /// <summary>
        /// Writes the trimmed code into the Code element, or removes Code when only whitespace is
        /// left, so no empty Code element remains.
        /// </summary>
        private void UpdateRdlCodeNode(string sCode)
        {
            XmlNode xNodeReport = _Draw.GetReportNode();

            if (sCode.Trim().Length > 0)
            {
                _Draw.SetElement(xNodeReport, "Code", sCode.Trim());
            }
            else
            {
                _Draw.RemoveElement(xNodeReport, "Code");
            }
        }
        /// <summary>
        /// Replaces the inner text of Query and CommandText in the first DataSet named "Data",
        /// compared case-insensitively, then stops. Without a DataSets element or such a dataset,
        /// nothing changes.
        /// </summary>
        private void UpdateRdlCommandText(string sCommandText)
        {
            XmlNode xNodeReport = _Draw.GetReportNode();
            XmlNode xNodeDataSets = _Draw.GetNamedChildNode(xNodeReport, "DataSets");
            if (xNodeDataSets != null)
            {
                foreach (XmlNode xNodeDataSet in xNodeDataSets)
                {
                    if (xNodeDataSet.Name != "DataSet")
                        continue;

                    XmlAttribute attrib = xNodeDataSet.Attributes["Name"];
                    if (attrib != null)
                    {
                        if (attrib.Value.ToUpper() == "DATA")
                        {
                            XmlNode xNodeCommandText = DesignXmlDraw.FindNextInHierarchy(xNodeDataSet, new string[] { "Query", "CommandText" });
                            xNodeCommandText.InnerText = sCommandText;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Takes the first word after the first upper-case "FROM" in the Data dataset's command
        /// text. For "SELECT A, B FROM vRDLPatient WHERE x" the steps give "FROM vRDLPatient WHERE
        /// x", then "vRDLPatient WHERE x" once FROM is removed and the text trimmed, then
        /// "vRDLPatient". With nothing after the name, as in "... FROM vX", no space is found and
        /// "vX" is returned whole. Lower-case "from" or no Data dataset gives an empty string.
        /// </summary>
        private string GetReportDbViewOrTableName()
        {
            string RetVal = string.Empty;
            XmlNode xNodeReport = _Draw.GetReportNode();
            XmlNode xNodeDataSets = _Draw.GetNamedChildNode(xNodeReport, "DataSets");

            if (xNodeDataSets != null)
            {
                foreach (XmlNode xNodeDataSet in xNodeDataSets)
                {
                    if (xNodeDataSet.Name != "DataSet")
                        continue;

                    XmlAttribute attrib = xNodeDataSet.Attributes["Name"];
                    if (attrib != null)
                    {
                        if (attrib.Value.ToUpper() == "DATA")
                        {
                            //find the query
                            XmlNode xNodeCommandText = DesignXmlDraw.FindNextInHierarchy(xNodeDataSet, new string[] { "Query", "CommandText" });
                            string sQuery = (xNodeCommandText == null) ? "" : xNodeCommandText.InnerText;

                            int iIndex = sQuery.IndexOf("FROM");
                            if (iIndex < 0)
                                break;

                            RetVal = sQuery.Substring(iIndex);
                            // Replace removes every "FROM" in the remaining text, not only the
                            // leading keyword, before the first space is located.
                            RetVal = RetVal.Replace("FROM", "").Trim();
                            iIndex = RetVal.IndexOf(" ");
                            if (iIndex <= 0)
                                break;

                            RetVal = RetVal.Substring(0, iIndex).Trim();
                            break;
                        }
                    }
                }
            }
            return RetVal;
        }
        /// <summary>
        /// Returns the text between the first upper-case "SELECT" and the first "FROM" of the Data
        /// dataset's command text, trimmed; "SELECT PatientUid, FirstName FROM vX" gives
        /// "PatientUid, FirstName". If either keyword is missing, the result is an empty string.
        /// Apply calls this before UpdateRdlCommandText, so the list comes from the old query and
        /// survives the rewrite.
        /// </summary>
        private string GetSelectListFromCommandText()
        {
            string RetVal = string.Empty;
            XmlNode xNodeReport = _Draw.GetReportNode();
            XmlNode xNodeDataSets = _Draw.GetNamedChildNode(xNodeReport, "DataSets");

            if (xNodeDataSets != null)
            {
                foreach (XmlNode xNodeDataSet in xNodeDataSets)
                {
                    if (xNodeDataSet.Name != "DataSet")
                        continue;

                    XmlAttribute attrib = xNodeDataSet.Attributes["Name"];
                    if (attrib != null)
                    {
                        if (attrib.Value.ToUpper() == "DATA")
                        {
                            //find the query
                            XmlNode xNodeCommandText = DesignXmlDraw.FindNextInHierarchy(xNodeDataSet, new string[] { "Query", "CommandText" });
                            string sQuery = (xNodeCommandText == null) ? "" : xNodeCommandText.InnerText;

                            int iIndex = sQuery.IndexOf("SELECT");
                            int iIndex2 = sQuery.IndexOf("FROM");
                            if (iIndex < 0 || iIndex2 < 0)
                                break;

                            RetVal = sQuery.Substring(iIndex, iIndex2 - iIndex);
                            RetVal = RetVal.Replace("SELECT", "");
                            RetVal = RetVal.Replace("FROM", "");
                            RetVal = RetVal.Trim();
                            break;
                        }
                    }
                }
            }
            return RetVal;
        }
        private string GetSQLCommandText(string sSQLSelectList, string sTableOrView, List<ReportParameter> reportParameterList)
        {
            StringBuilder sbCommandText = new StringBuilder();
            string SQLSelectList = string.Empty;
            string SQLWhereClause = string.Empty;

            SQLSelectList = sSQLSelectList;

            //Define the WhereClause clause (
            //sbWhereClause begins w/'WHERE @PartientUid IS NULL OR PatientUid = @PatientUid AND @PAT_LastName IS NULL OR @PAT_LastName = LIKE '%' + @PAT_LastName + '%'
            if (reportParameterList != null)
            {
                string sParamFieldName = string.Empty;
                string sParamFieldDataType = string.Empty;
                foreach (ReportParameter curParam in reportParameterList)
                {
                    if (string.IsNullOrEmpty(curParam.SQLColumnName))
                        continue;
                    sParamFieldName = curParam.SQLColumnName;
                    // The full CLR name, for example "System.Guid", compared upper-case below to
                    // choose the SQL form.
                    sParamFieldDataType = curParam.DataType.ToString();

                    // Added before every term except the first, so terms never start with AND.
                    if (!string.IsNullOrEmpty(SQLWhereClause))
                    {
                        SQLWhereClause += " AND ";
                    }

                    if (curParam is ReportFindParameter)
                    {
                        ReportFindParameter tempParam = curParam as ReportFindParameter;
                        // OR and NONE share one form. A Guid column keeps the IN_@ marker inside
                        // an IN list; a string column is matched against Split(@Col, ','), so
                        // "a,b" selects rows whose column is "a" or "b". Any other type throws.
                        if (tempParam.ConjunctionValue == ParameterConjunction.OR || tempParam.ConjunctionValue == ParameterConjunction.NONE)
                        {
                            if (sParamFieldDataType.ToUpper() == "SYSTEM.GUID")
                            {
                                SQLWhereClause = SQLWhereClause +
                                    "((" + sParamFieldName + " IS NOT NULL AND " + sParamFieldName +
                                    " IN (IN_@" + sParamFieldName + ")) OR (" + sParamFieldName + " IS NULL))";
                            }
                            else if (sParamFieldDataType.ToUpper() == "SYSTEM.STRING")
                            {
                                SQLWhereClause = SQLWhereClause + "((@" + sParamFieldName + " IS NOT NULL AND " + sParamFieldName +
                                    " IN (SELECT Element FROM Split(@" + sParamFieldName + ",','))) OR (@" + sParamFieldName + " IS NULL))";
                            }
                            else
                            {
                                string sTemp = "Currently, only System.String and System.Guid are the only supported parameter types.";
                                sTemp += "  Exception thrown in DialogReportWizard.GetSQLCOmmandText.";
                                throw new Exception(sTemp);
                            }
                        }
                        else if (tempParam.ConjunctionValue == ParameterConjunction.AND)
                        {
                            if (tempParam.SelectionType == ParameterSelectionType.SINGLE)
                            {
                                // Single select under AND compares the column directly, for
                                // example ((Gender = @Gender) OR (@Gender IS NULL)); a NULL
                                // parameter disables the filter.
                                SQLWhereClause = SQLWhereClause + "((" + sParamFieldName + " = @" + sParamFieldName + ") OR (@" + sParamFieldName + " IS NULL))";
                            }
                            else if (tempParam.SelectionType == ParameterSelectionType.MULTI)
                            {
                                if (sParamFieldDataType.ToUpper() == "SYSTEM.GUID" || sParamFieldDataType.ToUpper() == "SYSTEM.STRING")
                                {
                                    // Multi select under AND leaves the AND_@ marker for Guid and
                                    // string columns; other types throw.
                                    SQLWhereClause = SQLWhereClause + "((@" + sParamFieldName + " IS NOT NULL AND AND_@" + sParamFieldName + ") OR (@" + sParamFieldName + " IS NULL))";
                                }
                                else
                                {
                                    string sTemp = "Currently, only System.String and System.Guid are the only supported parameter types.";
                                    sTemp += "  Exception thrown in DialogReportWizard.GetSQLCOmmandText.";
                                    throw new Exception(sTemp);
                                }
                            }
                        }
                    }
                    else if (curParam is ReportTextRangeParameter)
                    {
                        // Range and timespan parameters only add a marker named after the column,
                        // for example (TEXTRANGE_@LastName).
                        SQLWhereClause = SQLWhereClause + "(TEXTRANGE_@" + sParamFieldName + ")";
                    }
                    else if (curParam is ReportNumericRangeParameter)
                    {
                        SQLWhereClause = SQLWhereClause + "(NUMERICRANGE_@" + sParamFieldName + ")";
                    }
                    else if (curParam is ReportDateRangeParameter)
                    {
                        SQLWhereClause = SQLWhereClause + "(DATERANGE_@" + sParamFieldName + ")";
                    }
                    else if (curParam is ReportTimespanParameter)
                    {
                        SQLWhereClause = SQLWhereClause + "(TIMESPAN_@" + sParamFieldName + ")";
                    }
                    else
                    {
                        // A parameter subclass with no WHERE form stops command text generation;
                        // the message names the control type and its Uid.
                        StringBuilder sb = new StringBuilder();
                        sb.AppendFormat("The User Defined Control '{0}' is not supported.  Corresponding ControlTypeUid is '{1}'.",
                        curParam.ControlType.ToUpper(), curParam.ControlTypeUid.ToString());
                        sb.AppendFormat("Exception thrown by GetSQLCommandText().");
                        throw new Exception(sb.ToString());
                    }
                }
            }

            //Determine sCommandText
            sbCommandText.AppendFormat("SELECT {0} FROM {1}", SQLSelectList, sTableOrView);
            // Without any term the command is just the select list and source, with no WHERE.
            if (!string.IsNullOrEmpty(SQLWhereClause))
            {
                sbCommandText.AppendFormat(" WHERE {0} ", SQLWhereClause);
            }
            return sbCommandText.ToString();
        }
    }
}
