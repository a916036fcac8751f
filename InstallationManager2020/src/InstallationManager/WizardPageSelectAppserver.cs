/*
 * Scans a folder tree for PRM.config files on a background delegate, builds one table row per file
 * with its version, service, port, database settings and a status flag, and binds that table to
 * the grid so the user can pick which appservers to update. OnLoad reads the saved search path and
 * starts LoadAppserverList, GetAppserversList runs off the UI thread, and GetAppserversCallBack
 * hands its table to CreateDataGridView through Invoke. The column index fields are set while the
 * table is built and are then read by every grid handler. SelectCount and SelectAllState track the
 * selection between clicks. ValidatePage copies the selected rows into apps.PRMAppservers and
 * writes edited SQLServer and Database values back to their config files.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Security.Principal;
using System.IO;
using System.Xml;
using System.Data;
using System.Configuration;
using System.Drawing;

namespace InstallationManager
{
    public partial class WizardPageSelectAppserver : Wizard.WizardPage
    {
        /// <summary>
        /// Delegate type for GetAppserversList, so the scan can be started with BeginInvoke and
        /// finished with EndInvoke.
        /// </summary>
        delegate DataTable GetAppserversDelegate();
        private GetAppserversDelegate GetAppservers;

        /// <summary>
        /// Used with Control.Invoke to hand the finished table back to the UI thread.
        /// </summary>
        delegate void UpdateDataGridCallBack(DataTable AppserversList);

        /// <summary>
        /// Progress form created in LoadAppserverList and disposed in CreateDataGridView once the
        /// grid has been filled.
        /// </summary>
        FormSpinningProgress fsp = null;

        /// <summary>
        /// Number of rows whose select cell is true, kept by SelectCell, reset to 0 on browse and
        /// read in advanced mode to enable Next.
        /// </summary>
        private int SelectCount = 0;
        private string AppserverPath = "";
        /// <summary>
        /// Toggled by a header click on column 0; false means the next header click selects every
        /// selectable row.
        /// </summary>
        private bool SelectAllState = false;

        private const int CellSelectIndex = 0;
        /// <summary>
        /// Positions of columns in the table built by GetAppserversList; they stay 0 until that
        /// method runs, and must match the order in which it adds columns, e.g. SQLServer is the
        /// fifth column added, so index 4.
        /// </summary>
        private int CellSQLServerIndex = 0;
        private int CellDatabaseIndex = 0;
        private int CellMessageIndex = 0;
        private int CellFlagIndex = 0;
        private int CellPathIndex = 0;
        private int CellPRMConfigDocIndex = 0;

        /// <summary>
        /// When fewer than this many rows are loaded, CreateDataGridView selects them all
        /// automatically.
        /// </summary>
        private const int AppserverAutoSelectCount = 5;

        /// <summary>
        /// When true, config files with an older version than InstallVersion are left out of the
        /// list.
        /// </summary>
        private bool FilterVersion = false;
       
        //properties
        public string SelectStateText 
        {
            get
            {
                // The header shows the action the next click performs: "Select None" while
                // everything is selected, "Select All" otherwise.
                if (SelectAllState) { return "Select" + Environment.NewLine + "None"; } else { return "Select" + Environment.NewLine + "All"; }
            } 
        }

        //methods
        public WizardPageSelectAppserver():base()
        {
            // Parameterless constructor leaves FilterVersion false, so older versions are listed.
            InitializeComponent();
        }
        public WizardPageSelectAppserver(string Params) : base()
        {
            InitializeComponent();
            // Substring test, so any parameter string containing "FilterVersion" turns filtering
            // on.
            FilterVersion = Params.Contains("FilterVersion");
        }
        public override void OnLoad()
        {
            base.OnLoad();
            // Returns early in the designer so no settings, certificates or file scans are touched
            // there.
            if (this.DesignMode) { return; }

            //ensure admin rights
            WindowsIdentity identity = System.Security.Principal.WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(identity);
            // Admin rights are only demanded in AdvancedMode; without them Next is disabled and
            // loading stops, so the grid stays empty.
            if (AdvancedMode && !(principal.IsInRole(WindowsBuiltInRole.Administrator)))
            {
                MessageBox.Show("Application Server Update will require administrator rights.", "Installation Manager");
                SetControlEnable(ParentForm, "btnNext", false);
                return;
            }

            // Certificate information is loaded for the HotfixVersion setting before any scanning
            // starts.
            SSLProcessor.LoadCertificateInfoFromStore(apps.GetSettingByKey("HotfixVersion"));

            // Chained assignment gives the field and the text box the same saved path; the scan
            // reads the field, not the text box.
            AppserverPath = TextBoxAppserverPath.Text = apps.GetSettingByKey("AppServersUpdatePath");

            //execute the following in an Async delegate call
            GetAppservers = new GetAppserversDelegate(GetAppserversList);
            //create and show the spinning progress form
            LoadAppserverList();

            // Appends the target version to the heading only once, so calling OnLoad again does
            // not repeat the suffix.
            string InstallVersion = apps.GetSettingByKey("InstallVersion");
            if (!(labelUpdate.Text.Contains(InstallVersion))) { labelUpdate.Text += " to version " + InstallVersion; }
        }
        void LoadAppserverList()
        {
            // With an empty path no progress form is shown and no scan starts, so the grid stays
            // empty until Browse picks a folder.
            if (!string.IsNullOrEmpty(AppserverPath))
            {
                //create and show the spinning progress form
                fsp = new FormSpinningProgress(this);
                // Runs GetAppserversList asynchronously; GetAppserversCallBack is called on a
                // worker thread when it finishes.
                GetAppservers.BeginInvoke(new AsyncCallback(GetAppserversCallBack), 123456789);
            }
        }
        void GetAppserversCallBack(IAsyncResult ar)
        {
            // EndInvoke returns the table and rethrows anything GetAppserversList threw; because
            // this runs on a worker thread, the grid is only touched through Invoke, and not at
            // all once the page has been disposed.
            DataTable AppserversList = GetAppservers.EndInvoke(ar);
            if (!DataGridView.IsDisposed)
                DataGridView.Invoke(new UpdateDataGridCallBack(CreateDataGridView), new object[] { AppserversList });
        }
        private DataTable GetAppserversList()
        {
            // Column 0 is named with the current SelectStateText, so its header reflects
            // SelectAllState at the time of the scan; ValidatePage later copies these column names
            // through DataPropertyName.
            DataTable dt = new DataTable("PRMAppservers");
            DataColumn dc = null;
            dc = new DataColumn(SelectStateText, Type.GetType("System.Boolean"));
            dt.Columns.Add(dc);
            dc = new DataColumn("Version", Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("Service Name", Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("Port", Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("SQLServer", Type.GetType("System.String"));
            dt.Columns.Add(dc);
            CellSQLServerIndex = 4;
            dc = new DataColumn("Database", Type.GetType("System.String"));
            dt.Columns.Add(dc);
            CellDatabaseIndex = 5;
            dc = new DataColumn("Job Engine", Type.GetType("System.Boolean"));
            dt.Columns.Add(dc);
            dc = new DataColumn("Status", Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("Message", Type.GetType("System.String"));
            dt.Columns.Add(dc);
            CellMessageIndex = 8;
            dc = new DataColumn("Full Path", Type.GetType("System.String"));
            dt.Columns.Add(dc);
            CellPathIndex = 9;
            dc = new DataColumn("Flag", Type.GetType("System.String"));
            dt.Columns.Add(dc);
            CellFlagIndex = 10;
            dc = new DataColumn("PRMConfigDoc", Type.GetType("System.String"));
            dt.Columns.Add(dc);
            CellPRMConfigDocIndex = 11;

            // Directory errors such as a missing or inaccessible path are caught here and
            // reported, and the table is returned with whatever rows were added before the error.
            try
            {
                //search the AppserverPath for any PRM.config files
                DirectoryInfo di = new DirectoryInfo(AppserverPath);

                // Searches the whole subtree; each PRM.config found adds one row unless the
                // version rules below skip it with continue.
                foreach (FileInfo fi in di.GetFiles("PRM.config", SearchOption.AllDirectories))
                {
                    string Message = "";
                    // Row values as an object array; entries left null take the column default
                    // when added, which is DBNull, and the grid handlers treat a DBNull select
                    // cell as a row that cannot be selected.
                    object[] dr = new Object[dt.Columns.Count];

                    try
                    {
                        ConfigXmlDocument ConfigDoc = new ConfigXmlDocument();
                        ConfigDoc.Load(fi.FullName);

                        // The loaded document is passed through the converter before any values
                        // are read from it.
                        AppServerProcessor.ConvertPRMConfig(ConfigDoc, null);

                        //Default Select
                        dr[0] = false;
                        
                        //Default Flag
                        dr[CellFlagIndex] = (int)1;

                        //Path
                        dr[CellPathIndex] = fi.DirectoryName;

                        //version
                        XmlElement VersionElement = (XmlElement)ConfigDoc.SelectSingleNode("configuration/version");
                        // A missing version element throws here, and the inner catch turns the row
                        // into a corrupt-config row with flag 4.
                        string s = VersionElement.GetAttribute("Version");
                        if (!(String.IsNullOrEmpty(s)))
                        {
                            dr[1] = s;
                            //flag row if needs updating
                            int CompareVersion = DatabaseCommon.PrmVersion.CompareVersion(s, apps.GetSettingByKey("InstallVersion"), 3);
                            // A positive comparison is treated as a config newer than
                            // InstallVersion; a zero result leaves flag 1 and an empty message.
                            if (CompareVersion > 0)
                            {
                                // In AdvancedMode newer configs are listed but cannot be selected
                                // (flag 3); otherwise they are left out entirely.
                                if (AdvancedMode)
                                {
                                    Message = "newer version - cannot be updated.";
                                    dr[0] = null;
                                    dr[CellFlagIndex] = (int)3;
                                }
                                else continue;
                            }
                            else if (CompareVersion < 0)
                            {
                                // Older configs are dropped only when filtering; otherwise they
                                // get flag 2 and can be selected.
                                if (FilterVersion) { continue; }

                                Message = "older version - this will be updated to the current version.";
                                dr[CellFlagIndex] = (int)2;
                            }
                        }
                        else
                        {
                            // An empty Version attribute makes the row unselectable with flag 3,
                            // the same as a newer version.
                            dr[1] = "unknown";
                            Message = "unknown version - need to reinstall";
                            dr[0] = null;
                            dr[CellFlagIndex] = (int)3;
                        }

                        //service name & service name status
                        VersionElement = (XmlElement)ConfigDoc.SelectSingleNode("configuration/service");
                        // Without a service element the name is null, and the ToString call below
                        // throws, which marks the row as corrupt.
                        dr[2] = VersionElement != null ? VersionElement.GetAttribute("name") : null;
                        using (DatabaseCommon.PRMServiceController sc = new DatabaseCommon.PRMServiceController(dr[2].ToString(), Environment.MachineName))
                        {
                            // Status comes from the service of that name on the local machine.
                            dr[7] = sc.GetServiceStatus();
                        }

                        //Update the appserver port
                        VersionElement = (XmlElement)ConfigDoc.SelectSingleNode("configuration/serverendpoint");
                        dr[3] = VersionElement != null ? VersionElement.GetAttribute("Port") : null;

                        //SQLServer, database
                        VersionElement = (XmlElement)ConfigDoc.SelectSingleNode("configuration/dbconnection");
                        if (VersionElement != null)
                        {
                            // GetAttribute yields an empty string for an absent attribute, so a
                            // missing and an empty SQLServer are both caught by the check below.
                            dr[4] = VersionElement.GetAttribute("SQLServer") ?? "";
                            // The flag becomes a string with "0" appended, e.g. 2 becomes "20",
                            // and "200" when both values are missing; the " *" placeholder is what
                            // ValidatePage and KeyDown treat as a value still to be entered.
                            if ((string)dr[4] == "") { dr[CellFlagIndex] = dr[CellFlagIndex] + "0"; dr[4] = "Click to set SQLServer *"; }
                            dr[5] = VersionElement.GetAttribute("Database") ?? "";
                            if ((string)dr[5] == "") { dr[CellFlagIndex] = dr[CellFlagIndex] + "0"; dr[5] = "Click to set Database *"; }
                        }

                        //jobEngine
                        VersionElement = (XmlElement)ConfigDoc.SelectSingleNode("configuration/jobEngine");
                        if (VersionElement != null)
                        {
                            // Case-sensitive comparison: only exactly "True" counts as enabled.
                            dr[6] = VersionElement.GetAttribute("enabled") == "True";
                        }

                        dr[8] = Message;
                        // The whole document is kept in a hidden column so ValidatePage can edit
                        // and save it without reading the file again.
                        dr[CellPRMConfigDocIndex] = ConfigDoc.OuterXml;

                        dt.Rows.Add(dr);
                    }
                    catch (Exception x)
                    {
                        string junk = (string)x.Message;
                        // Any failure while loading or reading the file adds an unselectable row
                        // with flag 4; values set before the failure stay in the row.
                        dr[8] = "Prm.config file is corrupt - reinstall";
                        dr[0] = null;
                        dr[CellFlagIndex] = (int)4;

                        dt.Rows.Add(dr);
                    }
                }
            }
            catch (Exception x)
            {
                // This message box is shown from the worker thread that runs the scan.
                MessageBox.Show("The following error occured while trying to search for PRM.config files:" + Environment.NewLine + x.Message, "Installation Manager");
            }
            return dt;
        }
        /// <summary>
        /// Returns false, keeping the wizard on this page, when a selected row still lacks
        /// SQLServer or Database, or when the user cancels a confirmation; otherwise it stores the
        /// selection and returns true.
        /// </summary>
        public override bool ValidatePage()
        {
            bool ProceedMode = false;
            DataTable DT = new DataTable("PRMAppservers");
            foreach (DataGridViewColumn c in DataGridView.Columns)
            {
                // DataPropertyName is the bound table's column name, so DT gets the same names and
                // types, which lets the status line look up "Service Name" and "Version".
                DT.Columns.Add(c.DataPropertyName, c.ValueType);
            }

            foreach (DataGridViewRow r in DataGridView.Rows)
            {
                // Unselectable rows hold DBNull here; the first test keeps the bool cast from
                // failing on them.
                if ((r.Cells[0].Value != System.DBNull.Value) && ((bool)r.Cells[0].Value == true))
                {
                    // A " *" placeholder or an empty value counts as missing; the cell is focused
                    // and opened for editing, and validation stops at the first such row.
                    if (r.Cells[CellSQLServerIndex].Value.ToString().Contains(" *") || string.IsNullOrEmpty(r.Cells[CellSQLServerIndex].Value.ToString()))
                    {
                        r.Cells[CellMessageIndex].Value = "SQLServer name required";
                        r.Cells[CellMessageIndex].Style.BackColor = Color.IndianRed;
                        DataGridView.CurrentCell = r.Cells[CellSQLServerIndex];
                        DataGridView.CurrentCell.ReadOnly = false;
                        DataGridView.BeginEdit(true);
                        return false;
                    }
                    if (r.Cells[CellDatabaseIndex].Value.ToString().Contains(" *") || string.IsNullOrEmpty(r.Cells[CellDatabaseIndex].Value.ToString()))
                    {
                        r.Cells[CellMessageIndex].Value = "Database name required";
                        r.Cells[CellMessageIndex].Style.BackColor = Color.IndianRed;
                        DataGridView.CurrentCell = r.Cells[CellDatabaseIndex];
                        DataGridView.CurrentCell.ReadOnly = false;
                        DataGridView.BeginEdit(true);
                        return false;
                    }
                    //destination and source are the same for the dt
                    DataRow dr = DT.NewRow();
                    // Copies cells by position, relying on DT having its columns in the same order
                    // as the grid.
                    for (int i = 0; i < DataGridView.Columns.Count; i++)
                    {
                        dr[i] = r.Cells[i].Value == null ? DBNull.Value : r.Cells[i].Value;
                    }
                    DT.Rows.Add(dr);

                    SetStatusText(string.Format("Upgrade {0} from {1} to {2} Path: {3}", dr["Service Name"], dr["Version"], apps.GetSettingByKey("InstallVersion"), dr[CellPathIndex]), true);

                    //flags appended with '0' had a missing SQLServer or Database setting
                    if (r.Cells[CellFlagIndex].Value.ToString().EndsWith("0"))
                    {
                        //Update PRMConfig with the new SQLServer & Database settings

                        ConfigXmlDocument ConfigDoc = new ConfigXmlDocument();
                        // Rebuilds the document from the hidden column; the SQLServer and Database
                        // values written next were checked above and are no longer placeholders.
                        ConfigDoc.LoadXml((string)r.Cells[CellPRMConfigDocIndex].Value);
                        XmlElement VersionElement = (XmlElement)ConfigDoc.SelectSingleNode("configuration/dbconnection");
                        VersionElement.SetAttribute("SQLServer", (string)r.Cells[CellSQLServerIndex].Value);
                        VersionElement.SetAttribute("Database", (string)r.Cells[CellDatabaseIndex].Value);
                        AppServerProcessor.SavePRMConfig((string)r.Cells[CellPathIndex].Value, ConfigDoc);
                    }
                }
            }

            if (ProceedMode)
            {
                if (ShowMessageBox("The Appservers you are about to update include some that will be upgraded from an older version." + Environment.NewLine +
                    "Please verify the ones that are selected." + Environment.NewLine + Environment.NewLine +
                    "Press OK to continue." + Environment.NewLine + "Press Cancel to change the selection." + Environment.NewLine + " "
                    , MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Cancel) { return false; }
            }
            else
            {
                // With no rows selected the user must confirm continuing with an empty update
                // list.
                if ((DT.Rows.Count == 0) && ShowMessageBox("There are no Appservers selected for update." + Environment.NewLine + Environment.NewLine +
                    "Press OK to continue." + Environment.NewLine + "Press Cancel to change the selection." + Environment.NewLine + " "
                    , MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Cancel) { return false; }
            }

            // Later wizard steps receive only the selected rows through this table.
            apps.PRMAppservers = DT;

            //this had to be updated in the app to refresh the CommandList
            SetActionList(true);

            // Reports how many rows were copied, not SelectCount.
            SetStatusText(string.Format("{0} Appservers Selected for Update.", DT.Rows.Count), true);

            return true;
        }
        //Helper routines
        private void CreateDataGridView(DataTable AppserversList)
        {
            if (AppserversList != null)
            {
                BindingSource bindingSource = new BindingSource();
                // Columns are generated from the table, so grid column indexes equal table column
                // indexes, which the Cell*Index fields rely on.
                bindingSource.DataSource = new DataView(AppserversList);
                DataGridView.DataSource = bindingSource;

                // The flag and the stored config text are needed by the code but are not shown to
                // the user.
                DataGridView.Columns[CellFlagIndex].Visible = false;
                DataGridView.Columns[CellPRMConfigDocIndex].Visible = false;
                DataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                DataGridView.Columns[CellMessageIndex].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            }

            //close the spinning status form
            if (fsp != null) { fsp.Dispose(); fsp = null; }

            DataGridView.MultiSelect = true;
            // Handlers are removed and added again on every load so each click is handled once.
            DataGridView.CellClick -= new DataGridViewCellEventHandler(DataGridView_CellClick);
            DataGridView.CellDoubleClick -= new DataGridViewCellEventHandler(DataGridView_CellDoubleClick);
            DataGridView.CellClick += new DataGridViewCellEventHandler(DataGridView_CellClick);
            DataGridView.CellDoubleClick += new DataGridViewCellEventHandler(DataGridView_CellDoubleClick);

            // In AdvancedMode Next stays disabled until a row is selected, and the method returns
            // before the sorting change and the automatic selection below.
            if (AdvancedMode)
            {
                SetControlEnable(ParentForm, "btnNext", false);
                return;
            }

            foreach (DataGridViewColumn c in DataGridView.Columns)
            {
                // With sorting off, a click on the column 0 header only toggles select-all instead
                // of also reordering rows.
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
                if (c.Index == 0)
                {
                    c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
            }

            SetStatusText("Please Select the Dralano Appserver(s).", true);

            //select them all if there are less than 5 available
            if (DataGridView.Rows.Count < AppserverAutoSelectCount)
            {
                // Simulates a header click on column 0; with SelectAllState false it flips to true
                // and every selectable row is set to selected.
                DataGridView_CellClick(null, new DataGridViewCellEventArgs(0, -1));
                SetStatusText(string.Format("{0} Appservers Selected for Update.", DataGridView.Rows.Count), true);
            }
        }
        private void DataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a Full Path cell opens that folder through the shell.
            if ((e.RowIndex != -1) && (e.ColumnIndex == DataGridView.Columns[CellPathIndex].Index))
            {
                System.Diagnostics.Process.Start(DataGridView.Rows[e.RowIndex].Cells[CellPathIndex].Value.ToString());
            }
        }
        private void DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Guards against the call from ButtonBrowse before any table has been bound.
            if (DataGridView.Columns.Count == 0) { return; }

            if (e.RowIndex == -1) //column header click
            {
                if (e.ColumnIndex == 0) //select checkbox
                {
                    // Flips the state first, then forces each selectable row to the new value;
                    // rows with a DBNull select cell are skipped.
                    SelectAllState = !SelectAllState;

                    DataGridView.Columns[e.ColumnIndex].HeaderCell.Value = SelectStateText;
                    for (int i = 0; i < DataGridView.Rows.Count; i++)
                    {
                        if ((DataGridView.Rows[i].Cells[0].Value != System.DBNull.Value))
                            SelectCell(0, i, SelectAllState);
                    }
                }
            }
            else // row click
            {
                // Clicks on an unselectable row move the current cell to Message and stop here,
                // except on Full Path so double-click still works there.
                if (DataGridView.Rows[e.RowIndex].Cells[0].Value == System.DBNull.Value)
                {
                    if (e.ColumnIndex != DataGridView.Columns[CellPathIndex].Index)
                    {
                        DataGridView.CurrentCell = DataGridView[CellMessageIndex, e.RowIndex];
                    }
                    return; 
                }
                if (e.ColumnIndex == 0) //select checkbox
                {
                    SelectCell(0, e.RowIndex);
                }
            }

            //edit cell mode
            if ((e.RowIndex != -1) && ((e.ColumnIndex == CellSQLServerIndex) || (e.ColumnIndex == CellDatabaseIndex)))
            {
                // After a click the current cell is the clicked one, so only SQLServer and
                // Database cells are opened for editing.
                DataGridView.CurrentCell.ReadOnly = false;
                DataGridView.BeginEdit(true);
            }

            if (AdvancedMode)
            {
                // In AdvancedMode Next is enabled only while at least one row is selected.
                SetControlEnable(ParentForm, "btnNext", SelectCount > 0);
            }
        }
        /// <summary>
        /// With ForceValue, sets the cell only if it differs and adjusts SelectCount; without it,
        /// toggles the cell, reports the change and adjusts SelectCount for column 0; either way
        /// returns the cell's new value.
        /// </summary>
        private bool SelectCell(int CellIndex, int RowIndex, bool? ForceValue = null)
        {
            // Commits any pending edit so the value read below is current.
            DataGridView.EndEdit();

            //if the ForceValue is provided and not the same as the current value, set the cell to the ForceValue and return it
            if (ForceValue != null)
            {
                // Example: forcing true on a cell that is already true changes nothing and leaves
                // SelectCount as it was.
                if ((bool)DataGridView.Rows[RowIndex].Cells[CellIndex].Value != ForceValue)
                {
                    DataGridView.Rows[RowIndex].Cells[CellIndex].Value = ForceValue;
                    this.SelectCount = (bool)ForceValue == false ? SelectCount - 1 : SelectCount + 1;
                }
                return (bool)DataGridView.Rows[RowIndex].Cells[CellIndex].Value;
            }

            if ((bool)DataGridView.Rows[RowIndex].Cells[CellIndex].Value == true)
            {
                SetStatusText(string.Format("Appserver Deselected - {0}", DataGridView.Rows[RowIndex].Cells["Service Name"].Value), true);
                DataGridView.Rows[RowIndex].Cells[CellIndex].Value = false;
                //Update SelectCount
                if (CellIndex == 0) { this.SelectCount--; }
            }
            else
            {
                SetStatusText(string.Format("Appserver Selected - {0}", DataGridView.Rows[RowIndex].Cells["Service Name"].Value), true);
                DataGridView.Rows[RowIndex].Cells[CellIndex].Value = true;
                //Update SelectCount
                if (CellIndex == 0) { this.SelectCount++; }
            }
            return (bool)DataGridView.Rows[RowIndex].Cells[CellIndex].Value;
        }
        private void DataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Return on a SQLServer or Database cell still showing its placeholder opens it for
            // editing and marks the key as handled.
            if (e.KeyData == Keys.Return)
            {
                if ((DataGridView.CurrentCell.ColumnIndex == CellSQLServerIndex) || (DataGridView.CurrentCell.ColumnIndex == CellDatabaseIndex))
                {
                    if (DataGridView.CurrentCell.Value.ToString().Contains(" *"))
                    {
                        DataGridView.CurrentCell.ReadOnly = false;
                        DataGridView.BeginEdit(true);
                        e.Handled = true;
                    }
                }
            }
        }
        /// <summary>
        /// Colors the Version cell by the first digit of the flag: 1 green, 2 yellow, 3 red; flag 4
        /// colors Version and Message red. Appended zeros do not change this, e.g. "20" is still
        /// yellow.
        /// </summary>
        private void DataGridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            //Flag CellValue 1-ok, 2-ok update to the current version 3-newer version or version is unknown 4-corrupt config
            for (int i = e.RowIndex; i <= e.RowIndex + e.RowCount - 1; i++)
            {
                DataGridViewRow row = DataGridView.Rows[i];


                // The flag index was set by GetAppserversList before the table was bound, so it is
                // valid when rows are added.
                if (row.Cells[CellFlagIndex].Value.ToString().StartsWith("4"))
                {
                    row.Cells["Version"].Style.BackColor = Color.IndianRed;
                    row.Cells["Message"].Style.BackColor = Color.IndianRed;
                }
                if (row.Cells[CellFlagIndex].Value.ToString().StartsWith("3"))
                {
                    row.Cells["Version"].Style.BackColor = Color.IndianRed;
                }
                else
                {
                    if (row.Cells[CellFlagIndex].Value.ToString().StartsWith("2"))
                    {
                        row.Cells["Version"].Style.BackColor = Color.Yellow;
                    }
                    else if (row.Cells[CellFlagIndex].Value.ToString().StartsWith("1"))
                    {
                        row.Cells["Version"].Style.BackColor = Color.SpringGreen;
                    }
                }
            }
        }
        private void ButtonBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog())
            {
                // The dialog opens at the current search path.
                folderBrowserDialog1.SelectedPath = TextBoxAppserverPath.Text;
                folderBrowserDialog1.ShowNewFolderButton = true;
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The chosen folder is saved as the new search path, so it is used again the
                    // next time the page loads.
                    AppserverPath = TextBoxAppserverPath.Text = folderBrowserDialog1.SelectedPath;
                    //save newly selected AppserversUpdatePath
                    apps.SetSettingByKey("AppServersUpdatePath", AppserverPath, true);

                    //set up the reload of the DataGrid
                    SelectAllState = true;
                    // With SelectAllState preset to true, the simulated header click flips it to
                    // false and deselects every row, so the header reads "Select All" when the
                    // list is rebuilt.
                    DataGridView_CellClick(null, new DataGridViewCellEventArgs(0, -1));
                    DataGridView.CellClick -= new DataGridViewCellEventHandler(DataGridView_CellClick);
                    DataGridView.CellDoubleClick -= new DataGridViewCellEventHandler(DataGridView_CellDoubleClick);
                    // The handlers removed above are attached again by CreateDataGridView; the
                    // count is cleared because the rows are about to be replaced.
                    SelectCount = 0;
                    LoadAppserverList();
                }
            }
        }
        /// <summary>
        /// Hides an inherited member of the same name; handling the event replaces the grid's
        /// default error dialog with a trace entry.
        /// </summary>
        private new void DataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            LocalTrace("DataGridView DataError - " + e.Exception.Message);
            e.Cancel = true;
        }
    }
}
