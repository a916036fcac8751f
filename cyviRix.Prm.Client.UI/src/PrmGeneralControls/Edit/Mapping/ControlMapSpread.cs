/*
 * Edits the MapItem rows of one MapSource in a spread grid whose from-item, to-item and
 * substitution-text columns sit at indices 1, 2 and 3. Init finds the MapSource, either taken from
 * the bound data object or queried with keys read from the parent form's ControlContext. It then
 * sets up the column cell types and locks, and loads the matching items sorted by DisplayOrder.
 * Cell edits come back through find-control SelectionChanged and text EditingStopped handlers into
 * UpdateDataObjectFromCell, which writes them to the row's MapItem and creates one for the blank
 * trailing row. Up/down buttons swap adjacent rows and their DisplayOrder values, and SaveData
 * refuses to save while ValidateDirRules finds a uniqueness rule broken, reporting problems
 * through MapIssueRaised and red cells.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Mapping
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using FarPoint.Win.Spread;
    using cyviRix.Prm.BusinessObject;
    using cyviRix.Prm.Client.Data;
    using cyviRix.Prm.Client.UI.BaseControls;
    using cyviRix.Prm.Client.UI.BaseControls.Spread;
    using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
    using cyviRix.Prm.Client.UtilityLibrary;
    using Neo.Core;

    [DesignTimeVisible(false)]
    public class ControlMapSpread : PrmDOUserControl
    {
        /// <summary>
        /// The MapSource whose items are edited; InitDOControl sets it when the bound entity is a
        /// MapSource, otherwise Init looks it up, and loading, initialization and validation all
        /// dereference it.
        /// </summary>
        public MapSource mapsource;
        /// <summary>
        /// Column indices of the from-item, to-item and substitution cells; ValidateDirRules and
        /// the switch in UpdateDataObjectFromCell use the literals 1, 2 and 3 for the same columns,
        /// so renumbering needs those spots changed too.
        /// </summary>
        private const int MAPITEMFROM_COL = 1;
        private const int MAPITEMTO_COL = 2;
        private const int MAPITEMSUB_COL = 3;
        /// <summary>
        /// Lookup keys filled from ControlContext by Init when mapsource is still null; fromUidKey
        /// and toUidKey are also set by FindFromUid and FindToUid, and the two item keys filter
        /// LoadSpread for the two special parent forms and prefill new items.
        /// </summary>
        public Guid mapSourceUidKey = Guid.Empty;
        public Guid fromUidKey = Guid.Empty;
        public Guid toUidKey = Guid.Empty;
        public Guid fromMapItemUidKey = Guid.Empty;
        public Guid toMapItemUidKey = Guid.Empty;
        /// <summary>
        /// Read by Init from ControlContext; GetSortedMapItems passes it as null when empty.
        /// </summary>
        string substitutionTextKey = string.Empty;
        /// <summary>
        /// These controls are given the MapSource's find table names and hidden by
        /// InitMapSourceFindControls; GetMapItemObjectName uses only their FindDBAccess to turn
        /// item Guids into display names, and Dispose releases them.
        /// </summary>
        private FindTextControl ftctrlFrom = new FindTextControl();
        private FindTextControl ftctrlTo = new FindTextControl();
        /// <summary>
        /// Copied into mapsource by the two findTextControlMapSource handlers, and only when not
        /// Guid.Empty.
        /// </summary>
        private Guid MapSourceFromUid = Guid.Empty;
        private Guid MapSourceToUid = Guid.Empty;
        private bool showOnlyDetails = true;
        /// <summary>
        /// Set by InitSpread only when the MapSource has a from or to find table;
        /// SetSpreadAccessibility reads it so InitSpread is run lazily.
        /// </summary>
        private bool spreadInitialized;
        private IContainer components;
        private PrmPanel prmPanel1;
        private PrmButton buttonDown;
        private PrmPanel prmPanelSpread;
        private PrmSpreadSingleSheetNeo spreadList;
        private PrmButton buttonUp;

        enum MoveDirection
        {
            UP = 0,
            DOWN = 1
        }

        /// <summary>
        /// Raised with a MapIssueEventInfo as the event args: ERROR for validation or duplicate-row
        /// failures, NOERROR when a left row is not a duplicate.
        /// </summary>
        public event EventHandler MapIssueRaised;
        /// <summary>
        /// Raised by spreadList_DataObjectDeleted when the entity list holds a single item at the
        /// time of deletion.
        /// </summary>
        public event EventHandler MapItemsEmpty;

        public ControlMapSpread()
            : base()
        {
            InitializeComponent();
        }

        #region Control Event Handlers

        /// <summary>
        /// Captures the MapSource before base initialization so that Init later skips the
        /// ControlContext lookup; for any other entity type mapsource keeps its current value.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            if (dataObject.EO is MapSource)
            {
                mapsource = (MapSource)dataObject.EO;
            }

            base.InitDOControl(dataObject);
        }

        /// <summary>
        /// Init builds and fills the grid after the base load, and Modified is cleared last so the
        /// control starts unmodified whatever the filling did.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            Init();

            Modified = false;
        }

        /// <summary>
        /// Validation runs before the base save; on failure base.SaveData is never called, and the
        /// reason has already been shown through red cells and MapIssueRaised.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (!ValidateDirRules())
            {
                return false;
            }

            return base.SaveData(bBypassRequiredCheck);
        }

        #endregion Control Event Handlers

        #region Properties

        /// <summary>
        /// RowCount includes the blank trailing row, so 1 or 0 rows both report no items; with two
        /// real items plus the blank row it is 3 and the result is true.
        /// </summary>
        public bool ContainsMapItems
        {
            get
            {
                // Check more than 1 as excess row is always added at spread
                return spreadList.RowCount > 1 ? true : false;
            }
        }

        /// <summary>
        /// Re-runs Init and unlocks the from column only for a non-empty key while row 0 has no
        /// MapItem; when the grid already holds items, or the key is empty, the from column is
        /// locked instead.
        /// </summary>
        public Guid FindFromUid
        {
            set
            {
                fromUidKey = value;
                if (fromUidKey != Guid.Empty && spreadList.GetDataObjectForRow(0) == null)
                {
                    Init();
                    spreadList.Columns[MAPITEMFROM_COL].Locked = false;
                }
                else
                {
                    spreadList.Columns[MAPITEMFROM_COL].Locked = true;
                }
            }
        }

        /// <summary>
        /// Like FindFromUid but also requires fromUidKey to be set already, so FindFromUid has to
        /// be assigned first for this setter to unlock the to column.
        /// </summary>
        public Guid FindToUid
        {
            set
            {
                toUidKey = value;
                if (toUidKey != Guid.Empty && fromUidKey != Guid.Empty && spreadList.GetDataObjectForRow(0) == null)
                {
                    Init();
                    spreadList.Columns[MAPITEMTO_COL].Locked = false;
                }
                else
                {
                    spreadList.Columns[MAPITEMTO_COL].Locked = true;
                }
            }
        }

        /// <summary>
        /// Hands the list straight to the grid without running Init or LoadSpread.
        /// </summary>
        public IList EntityList
        {
            set
            {
                spreadList.EntityList = value;
            }
        }

        public bool ShowOnlyDetails
        {
            set
            {
                if (value == true)
                    showOnlyDetails = value;
            }
        }
        #endregion Properties

        #region Event Raising Functions

        /// <summary>
        /// The sender argument is ignored; subscribers always receive this control as sender.
        /// </summary>
        private void OnMapIssueRaised(object sender, EventArgs evtArgs)
        {
            if (MapIssueRaised != null)
            {
                MapIssueRaised(this, evtArgs);
            }
        }

        private void OnMapItemsEmpty(object sender, EventArgs evtArgs)
        {
            if (MapItemsEmpty != null)
            {
                MapItemsEmpty(this, evtArgs);
            }
        }

        #endregion Event Raising Functions

        #region Spread Color Assignments

        /// <summary>
        /// Sets the back ground color for a row to the specified color or resets it to default
        /// </summary>
        /// <param name="row">row on which the color is to be changed</param>
        /// <param name="color">color to set for the row</param>
        /// <param name="reset">the color passed wil be replaced by the default spread color if set to true</param>
        private void SetRowBackColor(int row, Color color, bool reset)
        {
            // Applies the color, or the reset, to every column of the row one cell at a time.
            foreach (Column column in spreadList.Columns)
            {
                SetCellBackColor(row, column.Index, reset, color);
            }
        }

        /// <summary>
        /// When reset is true the color argument is ignored and the cell returns to the spread's
        /// default back color.
        /// </summary>
        private void SetCellBackColor(int row, int col, bool reset, Color color)
        {
            if (reset)
                this.spreadList.Cells[row, col].ResetBackColor();
            else
                this.spreadList.Cells[row, col].BackColor = color;
        }

        #endregion Spread Color Assignments

        #region Validation

        /// <summary>
        /// this function checks the user input for the mapping rules
        /// </summary>
        /// <returns>true if no rules violated, false if rule error</returns>
        private bool ValidateDirRules()
        {
            // Two passes: the first snapshots every row that has a MapItem and clears earlier red
            // marks; the second checks each item against the snapshot for the MapSource's
            // direction and returns false at the first offending item. For example, with Outgoing
            // and rows 0 and 2 sharing a to-item, checking row 0 finds two matches, turns both
            // to-cells red, raises one ERROR and returns false without checking the later rows.
            List<MapItemRow> subsTextsList = new List<MapItemRow>();

            foreach (Row iRow in spreadList.Rows)
            {
                MapItem entity = (MapItem)spreadList.GetDataObjectForRow(iRow.Index);
                if (entity != null)
                {
                    // The snapshot keeps the row index so the right cells can be colored when a
                    // duplicate group is found.
                    MapItemRow mapRow = new MapItemRow(entity.SubstitutionText, entity.FindTableToItemUid, iRow.Index);
                    subsTextsList.Add(mapRow);
                    // Columns 3 and 2 are the substitution and to-item cells; resetting them
                    // before any check removes red left by an earlier failed save, and
                    // Color.Transparent is ignored because reset is true.
                    SetCellBackColor(iRow.Index, 3, true, Color.Transparent);
                    SetCellBackColor(iRow.Index, 2, true, Color.Transparent);
                }
            }
            foreach (Row iRow in spreadList.Rows)
            {
                MapItem mapItem = (MapItem)spreadList.GetDataObjectForRow(iRow.Index);
                if (mapItem != null)
                {
                    // Outgoing requires every to-item to appear in only one row; the matches
                    // include the item's own row, so a count above 1 means a duplicate.
                    if (mapsource.MapDirection == MapSource.MapDirections.Outgoing)
                    {
                        List<MapItemRow> mapRows = subsTextsList.FindAll(delegate (MapItemRow m) { return m.findTableToItemUid == mapItem.FindTableToItemUid; });

                        if (mapRows.Count > 1)
                        {
                            foreach (MapItemRow toRow in mapRows)
                            {
                                SetCellBackColor(toRow.rowIndex, 2, false, Color.Red);
                            }
                            MapIssueEventInfo evtInfo = new MapIssueEventInfo(MapIssueEventInfo.IssueType.ERROR, "OUTGOING map direction requires all items in 'Map To Item' column to be unique!");
                            OnMapIssueRaised(this, evtInfo);
                            return false;
                        }
                    }

                    // Incoming requires unique substitution texts; the comparison is C# string
                    // equality, so differing case counts as different, and null and empty are not
                    // equal.
                    if (mapsource.MapDirection == MapSource.MapDirections.Incoming)
                    {
                        List<MapItemRow> mapRows = subsTextsList.FindAll(delegate (MapItemRow m) { return m.substitutionText == mapItem.SubstitutionText; });

                        if (mapRows.Count > 1)
                        {
                            foreach (MapItemRow fromRow in mapRows)
                            {
                                SetCellBackColor(fromRow.rowIndex, 3, false, Color.Red);
                            }
                            MapIssueEventInfo evtInfo = new MapIssueEventInfo(MapIssueEventInfo.IssueType.ERROR, "INCOMING map direction requires all items in 'Substitution Text' column to be unique!");
                            OnMapIssueRaised(this, evtInfo);
                            return false;
                        }
                    }

                    // Both checks both rules and colors every duplicate group of either kind
                    // before raising a single ERROR, so the user sees both columns marked at once.
                    if (mapsource.MapDirection == MapSource.MapDirections.Both)
                    {
                        List<MapItemRow> mapFromRows = subsTextsList.FindAll(delegate (MapItemRow m) { return m.substitutionText == mapItem.SubstitutionText; });
                        List<MapItemRow> mapToRows = subsTextsList.FindAll(delegate (MapItemRow m) { return m.findTableToItemUid == mapItem.FindTableToItemUid; });

                        if (mapFromRows.Count > 1)
                        {
                            foreach (MapItemRow fromRow in mapFromRows)
                            {
                                SetCellBackColor(fromRow.rowIndex, 3, false, Color.Red);
                            }
                        }
                        if (mapToRows.Count > 1)
                        {
                            foreach (MapItemRow toRow in mapToRows)
                            {
                                SetCellBackColor(toRow.rowIndex, 2, false, Color.Red);
                            }
                        }
                        if (mapFromRows.Count > 1 || mapToRows.Count > 1)
                        {
                            MapIssueEventInfo evtInfo = new MapIssueEventInfo(MapIssueEventInfo.IssueType.ERROR, "BOTH map direction requires all items in 'Map To Item' and 'Substitution Text' columns to be unique!");
                            OnMapIssueRaised(this, evtInfo);
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Holds the two validated values and the row index of one MapItem for ValidateDirRules.
        /// </summary>
        internal class MapItemRow
        {
            public string substitutionText;
            public Guid findTableToItemUid;
            public int rowIndex;

            public MapItemRow(string subsText, Guid toUid, int rowIdx)
            {
                substitutionText = subsText;
                findTableToItemUid = toUid;
                rowIndex = rowIdx;
            }
        }

        #endregion Validation

        #region Initialization routines

        /// <summary>
        /// Names the find tables on the hidden find controls so that their FindDBAccess searches
        /// the MapSource's tables; Init runs this before LoadSpread, which depends on it for
        /// display names.
        /// </summary>
        private void InitMapSourceFindControls()
        {
            if (mapsource.FindTableFromUid != Guid.Empty)
            {
                ftctrlFrom.Visible = false;
                ftctrlFrom.FindTableName = mapsource.FindTableFrom.Id;
            }

            if (mapsource.FindTableToUid != Guid.Empty)
            {
                ftctrlTo.Visible = false;
                ftctrlTo.FindTableName = mapsource.FindTableTo.Id;
            }
        }

        /// <summary>
        /// Does nothing unless the MapSource has a from or to find table, leaving spreadInitialized
        /// false. For each side that has a table, SystemGuid.ListFindTable_DiagnosisCode10 tables
        /// get a new PrmColumnFindDiagnosis cell type, and any other table reuses the column's
        /// existing PrmColumnFindControl; both get the table name and a SelectionChanged handler. A
        /// side without a table has its column locked.
        /// </summary>
        private void InitSpread()
        {
            using (PrmSuspendLayout layout = new PrmSuspendLayout(spreadList))
            {
                if (mapsource.FindTableFromUid != Guid.Empty || mapsource.FindTableToUid != Guid.Empty)
                {
                    // GetDefaultProperty is hooked in here so that reading the item-Guid
                    // properties from the grid returns the cell's find value object.
                    spreadList.EditModePermanent = true;
                    spreadList.GetDataObjectValueMethod = GetDefaultProperty;

                    if (mapsource.FindTableFrom != null)
                    {
                        if (mapsource.FindTableFromUid != SystemGuid.ListFindTable_DiagnosisCode10) // Guid for ICD10 List FindTable
                        {
                            ((FindTextControl)((PrmColumnFindControl)spreadList.Columns[MAPITEMFROM_COL].CellType).FindControl).FindTableName = mapsource.FindTableFrom.Id;
                            ((FindTextControl)((PrmColumnFindControl)spreadList.Columns[MAPITEMFROM_COL].CellType).FindControl).SelectionChanged += new EventHandler(FindControlFromMapItem_SelectionChanged);
                            spreadList.Columns[MAPITEMFROM_COL].Locked = false;
                        }
                        else
                        {
                            // The diagnosis cell type replaces the column's cell type, so the
                            // casts to PrmColumnFindControl used for other tables no longer apply
                            // to this column afterwards.
                            PrmColumnFindDiagnosis PcFindDx = new PrmColumnFindDiagnosis();
                            spreadList.Columns[MAPITEMFROM_COL].CellType = PcFindDx;
                            ((PrmColumnFindDiagnosis)spreadList.Columns[MAPITEMFROM_COL].CellType).FindControl.FindTableName = mapsource.FindTableFrom.Id;
                            ((PrmColumnFindDiagnosis)spreadList.Columns[MAPITEMFROM_COL].CellType).FindControl.SelectionChanged += new EventHandler(FindControlFromMapItem_SelectionChanged);
                            spreadList.Columns[MAPITEMFROM_COL].Locked = false;
                        }
                    }
                    else
                    {
                        spreadList.Columns[MAPITEMFROM_COL].Locked = true;
                    }

                    if (mapsource.FindTableTo != null)
                    {
                        ((FindTextControl)((PrmColumnFindControl)spreadList.Columns[MAPITEMTO_COL].CellType).FindControl).FindTableName = mapsource.FindTableTo.Id;
                        ((FindTextControl)((PrmColumnFindControl)spreadList.Columns[MAPITEMTO_COL].CellType).FindControl).SelectionChanged += new EventHandler(FindControlToMapItem_SelectionChanged);
                        spreadList.Columns[MAPITEMTO_COL].Locked = false;

                        if (mapsource.FindTableToUid != SystemGuid.ListFindTable_DiagnosisCode10)
                        {
                            ((FindTextControl)((PrmColumnFindControl)spreadList.Columns[MAPITEMTO_COL].CellType).FindControl).FindTableName = mapsource.FindTableTo.Id;
                            ((FindTextControl)((PrmColumnFindControl)spreadList.Columns[MAPITEMTO_COL].CellType).FindControl).SelectionChanged += new EventHandler(FindControlToMapItem_SelectionChanged);
                            spreadList.Columns[MAPITEMTO_COL].Locked = false;
                        }
                        else
                        {
                            PrmColumnFindDiagnosis PcFindDx = new PrmColumnFindDiagnosis();
                            spreadList.Columns[MAPITEMTO_COL].CellType = PcFindDx;
                            ((PrmColumnFindDiagnosis)spreadList.Columns[MAPITEMTO_COL].CellType).FindControl.FindTableName = mapsource.FindTableTo.Id;
                            ((PrmColumnFindDiagnosis)spreadList.Columns[MAPITEMTO_COL].CellType).FindControl.SelectionChanged += new EventHandler(FindControlToMapItem_SelectionChanged);
                            spreadList.Columns[MAPITEMTO_COL].Locked = false;
                        }

                    }
                    else
                    {
                        spreadList.Columns[MAPITEMTO_COL].Locked = true;
                    }

                    ((PrmTextCellType)spreadList.Columns[MAPITEMSUB_COL].CellType).EditingStopped += new EventHandler(ControlMapSource_EditingStopped);

                    // Insurance Payer Requirement. Remove Map From column as 'Id' is manual and static.
                    if (ParentDOForm.Text == "Insurance Payer")
                    {
                        this.spreadList.Columns[MAPITEMFROM_COL].Visible = false;
                    }

                    // Procedure Code Requirement. Remove Map To column as 'Name' is manual and static.
                    if (ParentDOForm.Text == "Procedure Code")
                    {
                        this.spreadList.Columns[MAPITEMTO_COL].Visible = false;
                    }

                    // The last column of the grid is always made read-only here, whichever MapItem
                    // property it shows.
                    this.spreadList.Columns[spreadList.Columns.Count - 1].Locked = true;

                    // Set only inside the find-table check, so a MapSource without find tables
                    // keeps SetSpreadAccessibility able to retry later.
                    spreadInitialized = true;
                }
            }
        }

        /// <summary>
        /// Runs InitSpread only if it has not yet completed, which lets find-table selections
        /// configure the grid once.
        /// </summary>
        private void SetSpreadAccessibility()
        {
            if (!spreadInitialized)
            {
                InitSpread();
            }
        }

        /// <summary>
        /// With no mapsource, each ControlContext key that is present overwrites its field and
        /// missing keys keep the current value. The MapSource is then queried by its own Guid
        /// together with both find table Guids, and the first match is used. The grid is enabled
        /// only when a MapSource with a from find table exists; without a MapSource the method
        /// stops, leaving the grid disabled and empty.
        /// </summary>
        private void Init()
        {
            if (mapsource == null)
            {
                // The casts require these context values to be stored as a Guid, or as a string
                // for SubstitutionText.
                if (ParentDOForm.ControlContext["MapSourceUid"] != null)
                    mapSourceUidKey = (Guid)ParentDOForm.ControlContext["MapSourceUid"];
                if (ParentDOForm.ControlContext["FindTableFromUid"] != null)
                    fromUidKey = (Guid)ParentDOForm.ControlContext["FindTableFromUid"];
                if (ParentDOForm.ControlContext["FindTableToUid"] != null)
                    toUidKey = (Guid)ParentDOForm.ControlContext["FindTableToUid"];
                if (ParentDOForm.ControlContext["FindTableFromItemUid"] != null)
                    fromMapItemUidKey = (Guid)ParentDOForm.ControlContext["FindTableFromItemUid"];
                if (ParentDOForm.ControlContext["FindTableToItemUid"] != null)
                    toMapItemUidKey = (Guid)ParentDOForm.ControlContext["FindTableToItemUid"];
                if (ParentDOForm.ControlContext["SubstitutionText"] != null)
                    substitutionTextKey = (string)ParentDOForm.ControlContext["SubstitutionText"];

                MapSourceFactory mapFactory = new MapSourceFactory(base.DataObject.Context);
                IEntityObjectList<MapSource> mapSources = mapFactory.Find("MapSourceUid={0} AND FindTableFromUid={1} AND FindTableToUid={2}", mapSourceUidKey, fromUidKey, toUidKey);
                if (mapSources.Count > 0)
                {
                    mapsource = mapSources[0];
                }
            }
            spreadList.Enabled = (mapsource != null && mapsource.FindTableFromUid != Guid.Empty);
            if (mapsource == null)
                return;
            // The order matters: the find controls must know their tables before LoadSpread looks
            // up names, and InitSpread must set the cell types before LoadSpread writes matching
            // cell values.
            InitMapSourceFindControls();
            InitSpread();
            LoadSpread();

        }

        /// <summary>
        /// Picks the items three ways: the "Insurance Payer" form filters by fromMapItemUidKey, the
        /// "Procedure Code" form by toMapItemUidKey, and any other form builds a filter from the
        /// ControlContext keys that are present. Each placeholder number is taken from args.Count
        /// just before the matching Add, so they stay in step. For example, with only the from
        /// table and substitution keys present the filter is "MapSourceUid={0} AND
        /// MapSource.FindTableFromUid={1} AND SubstitutionText={2}".
        /// </summary>
        private void LoadSpread()
        {
            using (PrmSuspendLayout layout = new PrmSuspendLayout(spreadList))
            {
                IEntityObjectList<MapItem> mapItems = null;
                StringBuilder filter = new StringBuilder();
                ArrayList args = new ArrayList();

                if (ParentDOForm.Text == "Insurance Payer")
                {
                    mapItems = this.mapsource.MapItemMapSource.Find("FindTableFromItemUid={0}", fromMapItemUidKey);
                }
                else if (ParentDOForm.Text == "Procedure Code")
                {
                    mapItems = this.mapsource.MapItemMapSource.Find("FindTableToItemUid={0}", toMapItemUidKey);
                }
                else
                {
                    filter.Append("MapSourceUid={" + args.Count.ToString() + "}");
                    args.Add(mapsource.MapSourceUid);

                    if (ParentDOForm.ControlContext["FindTableFromUid"] != null)
                    {
                        object obj = ParentDOForm.ControlContext["FindTableFromUid"];
                        filter.Append(" AND MapSource.FindTableFromUid={" + args.Count.ToString() + "}");
                        // Context entries may be wrapped in a ControlContextValue, whose Value is
                        // passed; otherwise the raw value is cast.
                        if (obj is ControlContextValue)
                        {
                            args.Add(((ControlContextValue)obj).Value);
                        }
                        else
                        {
                            args.Add((Guid)obj);
                        }
                    }

                    if (ParentDOForm.ControlContext["FindTableToUid"] != null)
                    {
                        object obj = ParentDOForm.ControlContext["FindTableToUid"];
                        filter.Append(" AND MapSource.FindTableToUid={" + args.Count.ToString() + "}");
                        if (obj is ControlContextValue)
                        {
                            args.Add(((ControlContextValue)obj).Value);
                        }
                        else
                        {
                            args.Add((Guid)obj);
                        }
                    }

                    if (ParentDOForm.ControlContext["MapItemMapSource.SubstitutionText"] != null)
                    {
                        object obj = ParentDOForm.ControlContext["MapItemMapSource.SubstitutionText"];
                        filter.Append(" AND SubstitutionText={" + args.Count.ToString() + "}");
                        if (obj is ControlContextValue)
                        {
                            args.Add(((ControlContextValue)obj).Value);
                        }
                        else
                        {
                            args.Add((string)obj);
                        }
                    }
                    if (ParentDOForm.ControlContext["MapItemMapSource.FindTableFromItemUid"] != null)
                    {
                        object obj = ParentDOForm.ControlContext["MapItemMapSource.FindTableFromItemUid"];
                        filter.Append(" AND FindTableFromItemUid={" + args.Count.ToString() + "}");
                        if (obj is ControlContextValue)
                        {
                            args.Add(((ControlContextValue)obj).Value);
                        }
                        else
                        {
                            args.Add((Guid)obj);
                        }
                    }
                    if (ParentDOForm.ControlContext["MapItemMapSource.FindTableToItemUid"] != null)
                    {
                        object obj = ParentDOForm.ControlContext["MapItemMapSource.FindTableToItemUid"];
                        filter.Append(" AND FindTableToItemUid={" + args.Count.ToString() + "}");
                        if (obj is ControlContextValue)
                        {
                            args.Add(((ControlContextValue)obj).Value);
                        }
                        else
                        {
                            args.Add((Guid)obj);
                        }
                    }

                    mapItems = this.mapsource.MapItemMapSource.Find(filter.ToString(), args.ToArray());
                }
                // When nothing matches, the grid keeps whatever EntityList and rows it already
                // had.
                if (mapItems != null && mapItems.Count > 0)
                {
                    // Sorting by DisplayOrder makes row order follow the stored order that MoveRow
                    // and CreateNewMapItemObject maintain.
                    mapItems.Sort("DisplayOrder", SortDirection.Ascending);

                    // The old list and its rows are cleared before the new list is bound, so rows
                    // from an earlier load do not remain.
                    if (spreadList.EntityList != null)
                    {
                        spreadList.EntityList.Clear();
                        spreadList.RowCount = 0;
                    }
                    spreadList.EntityList = mapItems;

                    // The row counter follows the sorted list, relying on the grid placing bound
                    // items in list order.
                    int row = 0;
                    foreach (MapItem mapItem in mapItems)
                    {
                        string objectName = string.Empty;
                        // A from cell is filled when the item has a from Guid, or, for a
                        // SystemGuid.ListFindTable_DiagnosisCode10 table, a stored name. Code
                        // tables get their name from the hidden find control's lookup, and
                        // diagnosis tables use MapItemFromName as stored on the item.
                        if (mapItem.FindTableFromItemUid != Guid.Empty ||
                            (mapItem.MapSource.FindTableFromUid == SystemGuid.ListFindTable_DiagnosisCode10 & !string.IsNullOrEmpty(mapItem.MapItemFromName)))
                        {
                            // Code
                            if (mapItem.MapSource.FindTableFromUid != SystemGuid.ListFindTable_DiagnosisCode10)
                            {
                                objectName = GetMapItemObjectName("MapSourceFrom", mapItem.FindTableFromItemUid);

                                PrmCellFindControlValue cellFindValue = new PrmCellFindControlValue(objectName, mapItem.FindTableFromItemUid, null);
                                spreadList.Cells[row, MAPITEMFROM_COL].Value = cellFindValue;
                            }
                            // Dx
                            else
                            {
                                objectName = mapItem.MapItemFromName;

                                PrmCellFindDiagnosisValue cellFindValue = new PrmCellFindDiagnosisValue(objectName, mapItem.FindTableFromItemUid, null);
                                spreadList.Cells[row, MAPITEMFROM_COL].Value = cellFindValue;
                            }

                        }

                        // Same rules as the from side, applied to the to Guid, the to find table
                        // and MapItemToName.
                        if (mapItem.FindTableToItemUid != Guid.Empty ||
                            (mapItem.MapSource.FindTableToUid == SystemGuid.ListFindTable_DiagnosisCode10 && !string.IsNullOrEmpty(mapItem.MapItemToName)))
                        {
                            // Code
                            if (mapItem.MapSource.FindTableToUid != SystemGuid.ListFindTable_DiagnosisCode10)
                            {
                                objectName = GetMapItemObjectName("MapSourceTo", mapItem.FindTableToItemUid);

                                PrmCellFindControlValue cellFindValue = new PrmCellFindControlValue(objectName, mapItem.FindTableToItemUid, null);
                                spreadList.Cells[row, MAPITEMTO_COL].Value = cellFindValue;
                            }
                            // Dx
                            else
                            {
                                objectName = mapItem.MapItemToName;

                                PrmCellFindDiagnosisValue cellFindValue = new PrmCellFindDiagnosisValue(objectName, mapItem.FindTableToItemUid, null);
                                spreadList.Cells[row, MAPITEMTO_COL].Value = cellFindValue;
                            }
                        }
                        row++;
                    }
                }
            }
        }

        /// <summary>
        /// The origin string selects which hidden find control does the lookup; any other origin
        /// leaves the object null and returns null. The found object's property named by the
        /// control's display-name column becomes the result, and null is returned when no object or
        /// no value is found.
        /// </summary>
        private string GetMapItemObjectName(string origin, Guid mapItemUid)
        {
            string displayName = string.Empty;
            object mapItemObject = null;

            if (origin == "MapSourceFrom")
            {
                mapItemObject = ftctrlFrom.FindDBAccess.FindGuid(mapItemUid);
                displayName = ftctrlFrom.FindDBAccess.XmlFindAttributes.DisplayNameColumn;
            }

            if (origin == "MapSourceTo")
            {
                displayName = ftctrlTo.FindDBAccess.XmlFindAttributes.DisplayNameColumn;
                mapItemObject = ftctrlTo.FindDBAccess.FindGuid(mapItemUid);
            }

            if (mapItemObject != null)
            {
                object objectName = ((IGeneralObject)(IEntityObject)mapItemObject).GetProperty(displayName);
                if (objectName != null) return (string)objectName;
            }

            return null;
        }

        /// <summary>
        /// Creates a MapItem with a fresh Guid in the MapSource's context, binds it to the row and
        /// refreshes that row. DisplayOrder is RowCount - 1, the blank trailing row's index: with 3
        /// items plus the blank row it becomes 3, placing the item last. When the row filled was
        /// the last one, a new blank row is added so one always trails. Returns null if the context
        /// creates nothing.
        /// </summary>
        private MapItem CreateNewMapItemObject(int rowIdx)
        {
            using (PrmSuspendLayout layout = new PrmSuspendLayout(this.spreadList))
            {
                IEntityObject mapItem = mapsource.Context.CreateObject(typeof(MapItem), Guid.NewGuid());
                if (mapItem != null)
                {
                    ((MapItem)mapItem).MapSourceUid = mapsource.MapSourceUid;
                    ((MapItem)mapItem).SubstitutionText = string.Empty;
                    ((MapItem)mapItem).DisplayOrder = (short)(spreadList.RowCount - 1);
                    this.spreadList.SetEntityObjectForRow(rowIdx, mapItem);
                    this.spreadList.RefreshData(this.spreadList.Rows[rowIdx]);

                    if (this.spreadList.RowCount - 1 == rowIdx)
                    {
                        spreadList.RowCount++;
                    }
                    return (MapItem)mapItem;
                }
                return null;
            }
        }

        /// <summary>
        /// Used as the grid's GetDataObjectValueMethod: for FindTableFromItemUid and
        /// FindTableToItemUid it returns the active row's find or diagnosis cell value and sets
        /// handled; for any other property, or an empty cell, it leaves handled false and returns
        /// null. It reads the active row rather than the object o it is given.
        /// </summary>
        public Object GetDefaultProperty(object o, string name, string datatype, ref bool handled)
        {
            handled = false;
            if (name == "FindTableFromItemUid")
            {
                if (spreadList.Cells[spreadList.ActiveRowIndex, MAPITEMFROM_COL].Value != null)
                {
                    if (spreadList.Cells[spreadList.ActiveRowIndex, MAPITEMFROM_COL].Value is PrmCellFindControlValue)
                    {
                        PrmCellFindControlValue cellFindControlValue = (PrmCellFindControlValue)spreadList.Cells[spreadList.ActiveRowIndex, MAPITEMFROM_COL].Value;
                        if (cellFindControlValue != null)
                        {
                            handled = true;
                            return cellFindControlValue;
                        }
                    }
                    else if (spreadList.Cells[spreadList.ActiveRowIndex, MAPITEMFROM_COL].Value is PrmCellFindDiagnosisValue)
                    {
                        PrmCellFindDiagnosisValue PrmFindDxValue = (PrmCellFindDiagnosisValue)spreadList.Cells[spreadList.ActiveRowIndex, MAPITEMFROM_COL].Value;
                        if (PrmFindDxValue != null)
                        {
                            handled = true;
                            return PrmFindDxValue;
                        }
                    }
                }
            }

            if (name == "FindTableToItemUid")
            {
                if (spreadList.Cells[spreadList.ActiveRowIndex, MAPITEMTO_COL].Value != null)
                {
                    if (spreadList.Cells[spreadList.ActiveRowIndex, MAPITEMTO_COL].Value is PrmCellFindControlValue)
                    {
                        PrmCellFindControlValue cellFindControlValue = (PrmCellFindControlValue)spreadList.Cells[spreadList.ActiveRowIndex, MAPITEMTO_COL].Value;
                        if (cellFindControlValue != null)
                        {
                            handled = true;
                            return cellFindControlValue;
                        }
                    }
                    else if (spreadList.Cells[spreadList.ActiveRowIndex, MAPITEMTO_COL].Value is PrmCellFindDiagnosisValue)
                    {
                        PrmCellFindDiagnosisValue PrmFindDxValue = (PrmCellFindDiagnosisValue)spreadList.Cells[spreadList.ActiveRowIndex, MAPITEMTO_COL].Value;
                        if (PrmFindDxValue != null)
                        {
                            handled = true;
                            return PrmFindDxValue;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Fetches items through the "LoadMapItems" stored procedure in a new default context,
        /// passing the MapSource's from and to find tables; item keys equal to Guid.Empty and an
        /// empty substitution key are sent as null. The list is sorted on the given property, and
        /// null is returned when the fetch gives none.
        /// </summary>
        private IEntityObjectList<MapItem> GetSortedMapItems(string sortOnProp)
        {
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                IEntityObjectList<MapItem> mapItemList = (IEntityObjectList<MapItem>)context.FetchEntityList(
                    "LoadMapItems",
                    "@FromFindTableUid", mapsource.FindTableFromUid,
                    "@ToFindTableUid", mapsource.FindTableToUid,
                    "@FindTableFromItemUid", fromMapItemUidKey == Guid.Empty ? null : (object)fromMapItemUidKey,
                    "@FindTableToItemUid", toMapItemUidKey == Guid.Empty ? null : (object)toMapItemUidKey,
                    "@SubstitutionText", substitutionTextKey == string.Empty ? null : substitutionTextKey);

                if (mapItemList != null)
                {
                    mapItemList.Sort(sortOnProp, SortDirection.Ascending);
                    return mapItemList;
                }
            }
            return null;
        }

        /// <summary>
        /// The three edit handlers call this with the active row. A from-column diagnosis value
        /// first yields the LexicalCode of its first selected item. A row without a MapItem, the
        /// blank trailing row, gets a new one, and the side whose column a ListProcedure or
        /// InsuranceCarrier parent hides is prefilled from the stored key. Only the edited column's
        /// fields are copied, and only when they differ.
        /// </summary>
        private void UpdateDataObjectFromCell(int row, int col)
        {
            long? lexLonglong = null;
            if (col == MAPITEMFROM_COL)
            {
                if (spreadList.Cells[spreadList.ActiveRowIndex, MAPITEMFROM_COL]?.Value is PrmCellFindDiagnosisValue)
                {
                    SelectedItemDiagnosis selDx = ((PrmCellFindDiagnosisValue)spreadList.Cells[spreadList.ActiveRowIndex, MAPITEMFROM_COL]?.Value).SelectedItems.Item(0) as SelectedItemDiagnosis;
                    lexLonglong = selDx?.LexicalCode;
                }
            }

            MapItem entity = (MapItem)spreadList.GetDataObjectForRow(spreadList.ActiveRowIndex);
            if (entity == null)
            {
                entity = CreateNewMapItemObject(row);

                if (this.ParentDOForm.DataObject.EO is ListProcedure)
                {
                    entity.FindTableToItemUid = toMapItemUidKey;
                }

                if (this.ParentDOForm.DataObject.EO is InsuranceCarrier)
                {
                    entity.FindTableFromItemUid = fromMapItemUidKey;
                }
            }

            switch (col)
            {
                case 1: //FROM column
                    if (this.spreadList.Cells[spreadList.ActiveRowIndex, MAPITEMFROM_COL].Value is PrmCellFindControlValue)
                    {
                        PrmCellFindControlValue cellFindControlValue = (PrmCellFindControlValue)this.spreadList.Cells[spreadList.ActiveRowIndex, MAPITEMFROM_COL].Value;
                        if (entity.FindTableFromItemUid != cellFindControlValue.SelectedGuid)
                        {
                            entity.FindTableFromItemUid = cellFindControlValue.SelectedGuid;
                            entity.MapItemFromName = cellFindControlValue.Text;
                        }
                    }

                    else if (this.spreadList.Cells[spreadList.ActiveRowIndex, MAPITEMFROM_COL].Value is PrmCellFindDiagnosisValue)
                    {
                        PrmCellFindDiagnosisValue PrmFindDxValue = (PrmCellFindDiagnosisValue)this.spreadList.Cells[spreadList.ActiveRowIndex, MAPITEMFROM_COL].Value;
                        if (entity.MapItemFromName != PrmFindDxValue.Text)
                        {
                            entity.MapItemFromName = PrmFindDxValue.Text;

                            // For the two AutoLinkDxPointer map sources the from Guid is built
                            // from the lexical code through ToGuid, or is a new random Guid when
                            // there is no code.
                            if (entity.MapSourceUid == SystemGuid.MapSource_AutoLinkDxPointerSP ||
                                entity.MapSourceUid == SystemGuid.MapSource_AutoLinkDxPointerSO)
                            {
                                entity.FindTableFromItemUid = lexLonglong.HasValue ? ToGuid(lexLonglong) : Guid.NewGuid();
                            }

                        }
                    }

                    break;

                case 2: //TO column
                    if (this.spreadList.Cells[spreadList.ActiveRowIndex, MAPITEMTO_COL].Value is PrmCellFindControlValue)
                    {
                        PrmCellFindControlValue cellFindControlValue = (PrmCellFindControlValue)this.spreadList.Cells[spreadList.ActiveRowIndex, MAPITEMTO_COL].Value;
                        if (entity.FindTableToItemUid != cellFindControlValue.SelectedGuid)
                        {
                            entity.FindTableToItemUid = cellFindControlValue.SelectedGuid;
                            entity.MapItemToName = cellFindControlValue.Text;
                        }
                    }

                    else if (this.spreadList.Cells[spreadList.ActiveRowIndex, MAPITEMTO_COL].Value is PrmCellFindDiagnosisValue)
                    {
                        PrmCellFindDiagnosisValue PrmFindDxValue = (PrmCellFindDiagnosisValue)this.spreadList.Cells[spreadList.ActiveRowIndex, MAPITEMTO_COL].Value;
                        if (entity.MapItemToName != PrmFindDxValue.Text)
                        {
                            entity.MapItemToName = PrmFindDxValue.Text;
                        }
                    }


                    break;

                case 3: //SUBS column
                    if (entity.SubstitutionText != (string)this.spreadList.Cells[row, col].Value)
                        entity.SubstitutionText = (string)this.spreadList.Cells[row, col].Value;
                    break;
            }

            // Raised after every call, even when no field changed.
            OnModifiedChanged(EventArgs.Empty);
        }

        /// <summary>
        /// Right-aligns the decimal digits of n in the 32-digit "N" form of Guid.Empty and parses
        /// the result, so 123 gives a Guid whose last three hex digits are 123 with zeros
        /// elsewhere; a null value gives Guid.Empty.
        /// </summary>
        public static Guid ToGuid(long? n)
        {
            if (!n.HasValue)
                return Guid.Empty;

            string left;
            string right;
            Guid emptyguid = Guid.Empty;

            left = emptyguid.ToString("N");
            right = n.ToString();

            return Guid.ParseExact(left.Substring(0, left.Length - right.Length) + right, "N");
        }

        /// <summary>
        /// Compares the row's MapItem with every other row's MapItem on from Guid, to Guid and
        /// substitution text, returning true at the first full match; a row without a MapItem is
        /// never a duplicate.
        /// </summary>
        private bool CheckDuplicateRows(int rowIdx)
        {
            MapItem middleRow = (MapItem)spreadList.GetDataObjectForRow(rowIdx);
            if (middleRow != null)
            {
                foreach (Row row in spreadList.Rows)
                {
                    if (rowIdx != row.Index)
                    {
                        MapItem entity = (MapItem)spreadList.GetDataObjectForRow(row.Index);
                        if (entity != null &&
                            (entity.FindTableFromItemUid == middleRow.FindTableFromItemUid &&
                            entity.FindTableToItemUid == middleRow.FindTableToItemUid &&
                            entity.SubstitutionText == middleRow.SubstitutionText))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        private void MoveRow(int ar, MoveDirection dir)
        {
            int prevCol;
            switch (dir)
            {
                case ControlMapSpread.MoveDirection.UP:
                    // Row 0 has nothing above it, and the blank trailing row has no MapItem to
                    // move. Otherwise both rows hold MapItems, because only the trailing row lacks one.
                    if (ar > 0 && spreadList.GetDataObjectForRow(ar) != null)
                    {
                        // When the active column is one of the two find columns it is moved to
                        // column 0 for the row move and restored afterwards.
                        prevCol = spreadList.ActiveColumnIndex;
                        if (prevCol == 1 || prevCol == 2)
                            spreadList.ActiveColumnIndex = 0;

                        MapItem prevation = (MapItem)spreadList.GetDataObjectForRow(ar - 1);
                        MapItem actiation = (MapItem)spreadList.GetDataObjectForRow(ar);

                        // The two neighbours exchange positions by a step of one each: with orders
                        // 2 and 3 at rows 2 and 3, moving row 3 up gives row 2's item 3 and row
                        // 3's item 2, and then the sheet rows swap to match.
                        prevation.DisplayOrder++;
                        actiation.DisplayOrder--;

                        spreadList.Sheet.MoveRow(ar - 1, ar, true);
                        spreadList.ActiveRowIndex = ar - 1;
                        spreadList.ActiveColumnIndex = prevCol;

                        OnModifiedChanged(EventArgs.Empty);
                    }
                    break;
                case ControlMapSpread.MoveDirection.DOWN:
                    // RowCount - 2 is the last item row because the final row is blank, so the
                    // last item and the blank row cannot move down: with 3 items and 4 rows, only
                    // rows 0 and 1 qualify.
                    if (ar < this.spreadList.Spread.ActiveSheet.RowCount - 2)
                    {
                        prevCol = spreadList.ActiveColumnIndex;
                        if (prevCol == 1 || prevCol == 2)
                            spreadList.ActiveColumnIndex = 0;

                        MapItem prevation = (MapItem)spreadList.GetDataObjectForRow(ar + 1);
                        MapItem actiation = (MapItem)spreadList.GetDataObjectForRow(ar);

                        prevation.DisplayOrder--;
                        actiation.DisplayOrder++;

                        spreadList.Sheet.MoveRow(ar, ar + 1, true);
                        spreadList.ActiveRowIndex = ar + 1;
                        spreadList.ActiveColumnIndex = prevCol;

                        OnModifiedChanged(EventArgs.Empty);
                    }
                    break;
                default:
                    break;
            }
        }

        #endregion Initialization routines

        #region Control Events

        /// <summary>
        /// The three edit handlers forward the active row and their own column to
        /// UpdateDataObjectFromCell.
        /// </summary>
        private void FindControlFromMapItem_SelectionChanged(object sender, EventArgs args)
        {
            UpdateDataObjectFromCell(spreadList.ActiveRowIndex, MAPITEMFROM_COL);
        }

        private void FindControlToMapItem_SelectionChanged(object sender, EventArgs args)
        {
            UpdateDataObjectFromCell(spreadList.ActiveRowIndex, MAPITEMTO_COL);
        }

        private void ControlMapSource_EditingStopped(object sender, EventArgs args)
        {
            UpdateDataObjectFromCell(spreadList.ActiveRowIndex, MAPITEMSUB_COL);
        }

        /// <summary>
        /// Copies a chosen from table into the MapSource and configures the grid if that has not
        /// been done yet.
        /// </summary>
        private void findTextControlMapSourceFrom_SelectionChanged(object sender, EventArgs e)
        {
            if (MapSourceFromUid != Guid.Empty)
            {
                mapsource.FindTableFromUid = this.MapSourceFromUid;
                this.SetSpreadAccessibility();
            }
        }

        private void findTextControlMapSourceTo_SelectionChanged(object sender, EventArgs e)
        {
            if (MapSourceToUid != Guid.Empty)
            {
                mapsource.FindTableToUid = this.MapSourceToUid;
                this.SetSpreadAccessibility();
            }
        }

        #endregion Control Events

        #region Spread Events

        /// <summary>
        /// The buttons move the active row; MoveRow ignores requests at the edges.
        /// </summary>
        private void buttonUp_Click(object sender, EventArgs e)
        {
            MoveRow(spreadList.ActiveRowIndex, MoveDirection.UP);
        }

        private void buttonDown_Click(object sender, EventArgs e)
        {
            MoveRow(spreadList.ActiveRowIndex, MoveDirection.DOWN);
        }

        /// <summary>
        /// The one-item check runs before the sheet row is removed; the row is then removed and the
        /// control marked modified.
        /// </summary>
        private void spreadList_DataObjectDeleted(object sender, PrmSpreadSingleSheetNeo.DataObjectEventArgs e)
        {
            if (spreadList.EntityList != null && spreadList.EntityList.Count == 1)
            {
                OnMapItemsEmpty(this, EventArgs.Empty);
            }
            this.spreadList.Spread.ActiveSheet.RemoveRows(e.Row, 1);
            Modified = true;
        }

        /// <summary>
        /// Checked for the row being left: a duplicate turns the whole row red and raises ERROR,
        /// otherwise the row's colors are reset and a NOERROR issue is raised so listeners can
        /// clear an earlier message.
        /// </summary>
        private void spreadList_LeaveCell(object sender, LeaveCellEventArgs e)
        {
            if (CheckDuplicateRows(e.Row))
            {
                SetRowBackColor(e.Row, Color.Red, false);
                MapIssueEventInfo evtInfo = new MapIssueEventInfo(MapIssueEventInfo.IssueType.ERROR, "An identical row already exists!");
                OnMapIssueRaised(this, evtInfo);
                return;
            }
            else
            {
                // Reset back colors of conflicting rows just now
                SetRowBackColor(e.Row, Color.Transparent, true);
                MapIssueEventInfo evtInfo = new MapIssueEventInfo(MapIssueEventInfo.IssueType.NOERROR, "");
                OnMapIssueRaised(this, evtInfo);
            }
        }

        #endregion Spread Events

        #region CleanUp

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The hidden find controls come from field initializers rather than from components,
            // so they are disposed here explicitly and set to null so a second Dispose skips them.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                if (ftctrlFrom != null)
                {
                    ftctrlFrom.Dispose();
                    ftctrlFrom = null;
                }
                if (ftctrlTo != null)
                {
                    ftctrlTo.Dispose();
                    ftctrlTo = null;
                }
            }
            base.Dispose(disposing);
        }

        #endregion CleanUp

        #region Component Designer generated code

        /// <summary>
        /// Builds the layout: the grid uses the "MapItem" column definition, allows creating and
        /// deleting items, starts with 10 rows and has its LeaveCell and DataObjectDeleted handlers
        /// attached, while the up and down buttons take their images from resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlMapSpread));
            this.prmPanel1 = new PrmPanel(this.components);
            this.buttonDown = new PrmButton(this.components);
            this.prmPanelSpread = new PrmPanel(this.components);
            this.spreadList = new PrmSpreadSingleSheetNeo();
            this.buttonUp = new PrmButton(this.components);
            this.prmPanel1.SuspendLayout();
            this.prmPanelSpread.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spreadList)).BeginInit();
            this.SuspendLayout();
            // 
            // prmPanel1
            // 
            this.prmPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmPanel1.Controls.Add(this.buttonDown);
            this.prmPanel1.Controls.Add(this.prmPanelSpread);
            this.prmPanel1.Controls.Add(this.buttonUp);
            this.prmPanel1.Location = new System.Drawing.Point(1, 3);
            this.prmPanel1.Name = "prmPanel1";
            this.prmPanel1.Size = new System.Drawing.Size(539, 226);
            this.prmPanel1.TabIndex = 20;
            // 
            // buttonDown
            // 
            this.buttonDown.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.buttonDown.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.buttonDown.Image = ((System.Drawing.Image)(resources.GetObject("buttonDown.Image")));
            this.buttonDown.Location = new System.Drawing.Point(495, 95);
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Size = new System.Drawing.Size(24, 24);
            this.buttonDown.TabIndex = 18;
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // prmPanelSpread
            // 
            this.prmPanelSpread.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmPanelSpread.Controls.Add(this.spreadList);
            this.prmPanelSpread.Location = new System.Drawing.Point(5, 8);
            this.prmPanelSpread.Name = "prmPanelSpread";
            this.prmPanelSpread.Size = new System.Drawing.Size(482, 214);
            this.prmPanelSpread.TabIndex = 15;
            // 
            // spreadList
            // 
            this.spreadList.ColumnDefinitionName = "MapItem";
            this.spreadList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spreadList.EditModePermanent = false;
            this.spreadList.EnableCreateNewItem = true;
            this.spreadList.EnableDeleteItem = true;
            this.spreadList.Location = new System.Drawing.Point(0, 0);
            this.spreadList.Name = "spreadList";
            this.spreadList.RowCount = 10;
            this.spreadList.Size = new System.Drawing.Size(482, 214);
            this.spreadList.TabIndex = 20;
            this.spreadList.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Fixed;
            this.spreadList.DataObjectDeleted += new PrmSpreadSingleSheetNeo.DataObjectEventHandler(this.spreadList_DataObjectDeleted);
            this.spreadList.LeaveCell += new FarPoint.Win.Spread.LeaveCellEventHandler(this.spreadList_LeaveCell);
            // 
            // buttonUp
            // 
            this.buttonUp.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.buttonUp.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.buttonUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonUp.Image")));
            this.buttonUp.Location = new System.Drawing.Point(495, 59);
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Size = new System.Drawing.Size(24, 24);
            this.buttonUp.TabIndex = 16;
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // ControlMapSpread
            // 
            this.Controls.Add(this.prmPanel1);
            this.Name = "ControlMapSpread";
            this.Size = new System.Drawing.Size(547, 235);
            this.prmPanel1.ResumeLayout(false);
            this.prmPanelSpread.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spreadList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
