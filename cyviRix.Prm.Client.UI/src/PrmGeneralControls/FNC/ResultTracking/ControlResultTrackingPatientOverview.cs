/*
 * Shows a patient's result-tracking records in a spreadsheet grid. Add is the entry point. It
 * chooses which records to show and assigns each record a column: one column per record, or one
 * per distinct date in Flowsheet mode. It then calls mSetRowHeaderOverview to lay out the rows and
 * mFillResultValues to fill them. The rows are twelve fixed detail rows, one row per active
 * medication, optional observation item rows, and a final Comment row. Header building must run
 * before filling, because it rebuilds the shared itemList and medications that the fill step reads
 * for row positions. When labs are merged, equivalent observation items share one row, through
 * lookups keyed by item uid and LOINC uid that are rebuilt on each Add.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Core.Qualifiers;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Filters;
using cyviRix.Prm.Client.UI.PrmGeneralForms.Misc;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ResultTracking
{
    /// <summary>
    /// Every query here goes through ParentDOForm.ObjectContext, which comes from the base class,
    /// so the control must be hosted before LoadDB or Add is called.
    /// </summary>
    public class ControlResultTrackingPatientOverview : PrmDOUserControl
    {
        #region Constants

        /// <summary>
        /// Shown in the Date row when the record has no value in the chosen date property.
        /// </summary>
        private const String _unknownDate = "Date Unknown";

        #endregion

        #region Declarations
        /// <summary>
        /// Filled by LoadDB, or on demand by GraphObservation when still null, and used to give the
        /// chart its patient.
        /// </summary>
        private Person _objPerson = null;
        /// <summary>
        /// Set through patientUid. An empty value makes LoadDB return early, and the value also
        /// filters the medication query in DisplayMedications.
        /// </summary>
        private System.Guid _PatientUid = System.Guid.Empty;
        /// <summary>
        /// Guid.Empty means no template. Otherwise mSetRowHeaderValues only creates item rows for
        /// values from orders of this template, and adds the template's own items as rows when no
        /// such order is shown.
        /// </summary>
        private System.Guid _selectedTemplateUid = System.Guid.Empty;
        /// <summary>
        /// dictionaryObservationOrderColumn
        /// </summary>
        private Dictionary<System.Guid, int> dictionaryObservationOrderColumn = new Dictionary<System.Guid, int>();
        /// <summary>
        /// Medication ids passed to Add; null or empty makes DisplayMedications return 0, so no
        /// medication rows appear.
        /// </summary>
        private int[] mnids;
        /// <summary>
        /// Emptied by mFillResultValues after the fixed rows are filled.
        /// </summary>
        readonly Dictionary<String, int> medsName = new Dictionary<string, int>();
        /// <summary>
        /// backup the viewResultTrackingList from caller to reload info without having a refresh.
        /// </summary>
        private IEntityObjectList<ViewResultTracking> _viewResultTrackingList;
        /// <summary>
        /// The wider record set that Add picks from; kept so Reload can repeat the last Add.
        /// </summary>
        private IEntityObjectList<ViewResultTracking> _allViewResultTrackingList;
        /// <summary>
        /// In Flowsheet mode, columns are grouped by date and the detail rows from Technician
        /// through Template are hidden and left empty.
        /// </summary>
        private ControlResultsPatientFilter.sortType _sortBy;
        /// <summary>
        /// The template's items in ascending DisplayOrder, fetched by Add; mSetRowHeaderValues
        /// turns them into rows when no template order is among the records.
        /// </summary>
        private IEntityObjectList<RelObservationObservationItem> _selectedTemplateItems;
        /// <summary>
        /// Chart forms opened by GraphObservation; Cleanup closes the form containing each one.
        /// </summary>
        ArrayList childForms = new ArrayList();
        /// <summary>
        /// Date Range
        /// </summary>
        private NeoDate _dateStart;
        /// <summary>
        /// Inclusive upper bound used by LoadDB and by the medication stop-date filter; a NeoDate
        /// without a value means no bound.
        /// </summary>
        private NeoDate _dateEnd;
        /// <summary>
        /// Set only through DateType and forwarded to mSetRowHeaderOverview.
        /// </summary>
        private ViewResultTracking.DateTypes _dateType;
        /// <summary>
        /// Name of the ViewResultTracking date property used for display, filtering and sorting;
        /// empty falls back to ResultDate in the places that read it.
        /// </summary>
        private string _dateValue;
        /// <summary>
        /// When true, observation item rows are built and filled after the medication rows; the
        /// constructor starts it false.
        /// </summary>
        private bool _displayItems;
        /// <summary>
        /// When true, items linked by a shared LOINC uid or by a map item are folded onto one row
        /// with one row key.
        /// </summary>
        private bool _mergeLabs;
        /// <summary>
        /// Rebuilt by each mSetRowHeaderValues call; mFillResultItemValues reads each entry's
        /// rowIndex from it, so it must never be read before the header step runs.
        /// </summary>
        private ControlResultsPatientOverviewItemList itemList;
        #endregion

        #region Properties

        /// <summary>
        /// patientUid
        /// </summary>
        public System.Guid patientUid
        {
            // Write-only, like the other setters here; the values are only read by the next
            // LoadDB, Add or Reload.
            set { _PatientUid = value; }
        }

        /// <summary>
        /// dateStart
        /// </summary>
        public NeoDate dateStart
        {
            set { _dateStart = value; }
        }

        /// <summary>
        /// dateEnd
        /// </summary>
        public NeoDate dateEnd
        {
            set { _dateEnd = value; }
        }

        /// <summary>
        /// DateType
        /// </summary>
        public ViewResultTracking.DateTypes DateType
        {
            set { _dateType = value; }
        }

        /// <summary>
        /// dateValue
        /// </summary>
        public string dateValue
        {
            set { _dateValue = value; }
        }

        /// <summary>
        /// displayItems
        /// </summary>
        public bool displayItems
        {
            // The rows are only rebuilt by Add, so a change shows after the next Add or Reload.
            set { _displayItems = value; }
        }

        public bool mergeLabs
        {
            // Read by InitializeMapUid on each Add; if false on the first call, the map items are
            // fetched on a later Add once it becomes true.
            set { _mergeLabs = value; }
        }

        /// <summary>
        /// Makes the map items load at most once for the life of the control, while the two lookups
        /// below are rebuilt on every Add.
        /// </summary>
        private bool _mapObservationItemsInitialized = false;
        /// <summary>
        /// Symmetric link table built from map items: a map from A to B stores B under A and A
        /// under B, without repeating a uid within a list.
        /// </summary>
        private Dictionary<System.Guid, List<System.Guid>> _mapObservationItems = new Dictionary<System.Guid, List<System.Guid>>();
        /// <summary>
        /// LOINC uid to canonical item uid, where the canonical item is the one whose row a merged
        /// value lands on. The first item registered with a LOINC claims it.
        /// </summary>
        private Dictionary<System.Guid, System.Guid> _lookupLoincToObservationItem = new Dictionary<System.Guid, System.Guid>();
        /// <summary>
        /// Item uid to canonical item uid; an item that matches no earlier one maps to itself.
        /// </summary>
        private Dictionary<System.Guid, System.Guid> _lookupObservationItemToObservationItem = new Dictionary<System.Guid, System.Guid>();

        #endregion
        #region Imperative Methods

        /// <summary>
        /// c'tor without db exception.  We don't want any 'flicker' in window.
        /// </summary>
        public ControlResultTrackingPatientOverview()
        {
            // Creates prmSpread1 and hooks its CellClick handler before any data arrives.
            InitializeComponent();

            // Item rows stay off until the displayItems setter turns them on.
            _displayItems = false;
        }

        /// <summary>
        /// Closes every window that contains a chart opened from this control; Dispose calls it.
        /// </summary>
        private void Cleanup()
        {
            foreach (var child in childForms)
            {
                Control tmp = (Control)child;
                // FindForm returns null for a control that has no form, and such entries are left
                // alone.
                if (tmp.FindForm() != null)
                {
                    tmp.FindForm().Close();
                }
            }
        }

        /// <summary>
        /// AppendDateRangeQualifier
        /// </summary>
        private bool AppendDateRangeQualifier(String strQualifier)
        {
            // It's possible to Load this object just by filter by patient...
            if (Uty.IsStringEmpty(_dateValue))
                return false;

            // The NeoDate bounds are written into the qualifier text through String.Format, so
            // their text form becomes part of the condition.
            if (_dateStart.HasValue)
                strQualifier += String.Format(" AND ({0} >= {1})", _dateValue, _dateStart);

            if (_dateEnd.HasValue)
                strQualifier += String.Format(" AND ({0} <= {1})", _dateValue, _dateEnd);

            // Returns true whenever a date property name is set, even when neither bound has a
            // value.
            return true;
        }


        /// <summary>
        /// Called once per Add, before any SetMapUid call, so that the canonical choices for that
        /// Add start from empty lookups.
        /// </summary>
        private void InitializeMapUid()
        {
            _lookupLoincToObservationItem = new Dictionary<Guid, Guid>();
            _lookupObservationItemToObservationItem = new Dictionary<Guid, Guid>();
            if (!_mapObservationItemsInitialized && _mergeLabs)
            {
                MapItemFactory factory = new MapItemFactory(ParentDOForm.ObjectContext);
                // Fetches active map items whose source and target tables are both the table whose
                // uid is given in the call.
                IEntityObjectList<MapItem> mapitems = factory.Find("MapSource.FindTableFromUid = {0} and MapSource.FindTableToUid = {0} and Inactive = {1}", new System.Guid("A01CFADF-D7DB-4AA6-AF55-F130825E6C1A"), false);
                foreach (MapItem mapitem in mapitems)
                {
                    // Records the link in both directions, so a lookup from either end of a map
                    // item finds the other.
                    if (!_mapObservationItems.ContainsKey(mapitem.FindTableFromItemUid))
                        _mapObservationItems.Add(mapitem.FindTableFromItemUid, new List<Guid>());
                    if (!_mapObservationItems[mapitem.FindTableFromItemUid].Contains(mapitem.FindTableToItemUid))
                        _mapObservationItems[mapitem.FindTableFromItemUid].Add(mapitem.FindTableToItemUid);

                    if (!_mapObservationItems.ContainsKey(mapitem.FindTableToItemUid))
                        _mapObservationItems.Add(mapitem.FindTableToItemUid, new List<Guid>());
                    if (!_mapObservationItems[mapitem.FindTableToItemUid].Contains(mapitem.FindTableFromItemUid))
                        _mapObservationItems[mapitem.FindTableToItemUid].Add(mapitem.FindTableFromItemUid);
                }
                // Set only inside the branch, so with merging off nothing is fetched and the flag
                // stays false.
                _mapObservationItemsInitialized = true;
            }
        }

        /// <summary>
        /// Tells whether a value would merge onto an item already registered in this Add, either by
        /// the same LOINC uid or through a map link to a registered item. It only reads the
        /// lookups; Add calls SetMapUid afterwards to register the match.
        /// </summary>
        private bool MergeMatch(ObservationValue objObservationValue)
        {
            // The null check guards the LOINC lookup; the map lookup that follows uses
            // ObservationItemUid alone and needs no loaded item.
            if (objObservationValue.ObservationItem != null && _lookupLoincToObservationItem.ContainsKey(objObservationValue.ObservationItem.LOINCUid))
                return true;
            if (_mapObservationItems.ContainsKey(objObservationValue.ObservationItemUid))
            {
                foreach (System.Guid guid in _mapObservationItems[objObservationValue.ObservationItemUid])
                {
                    if (_lookupObservationItemToObservationItem.ContainsKey(guid))
                        return true;
                }
            }           
            return false;
        }

        /// <summary>
        /// Returns the row key for an item, and registers the item on first sight. With merging on,
        /// an item whose LOINC or map link reaches a registered item takes that item's uid.
        /// Example: X with LOINC L gives X→X and L→X. Then Y with LOINC L gives Y→X. Then Z, mapped
        /// to Y but with LOINC M, gives Z→X and M→X. So X, Y and Z share one row.
        /// </summary>
        private System.Guid SetMapUid(ListObservationItem observationItem)
        {
            if (observationItem == null)
                return System.Guid.Empty;
            if (observationItem.ObservationItemUid == System.Guid.Empty)
                return System.Guid.Empty;
            // The cache makes repeat calls return the same uid without changing state, so calling
            // it twice for the same item is harmless.
            if (_lookupObservationItemToObservationItem.ContainsKey(observationItem.ObservationItemUid))
                return _lookupObservationItemToObservationItem[observationItem.ObservationItemUid];
            if (_mergeLabs)
            {
                if (_lookupLoincToObservationItem.ContainsKey(observationItem.LOINCUid))
                {
                    // This Add cannot meet a duplicate key, because an item already in the lookup
                    // returned above.
                    _lookupObservationItemToObservationItem.Add(observationItem.ObservationItemUid, _lookupLoincToObservationItem[observationItem.LOINCUid]);
                    return _lookupObservationItemToObservationItem[observationItem.ObservationItemUid];
                }
                if (_mapObservationItems.ContainsKey(observationItem.ObservationItemUid))
                {
                    foreach (System.Guid guid in _mapObservationItems[observationItem.ObservationItemUid])
                    {
                        if (_lookupObservationItemToObservationItem.ContainsKey(guid))
                        {
                            _lookupObservationItemToObservationItem.Add(observationItem.ObservationItemUid, _lookupObservationItemToObservationItem[guid]);
                            if (observationItem.LOINCUid != System.Guid.Empty)
                            {
                                // The LOINC is absent here, since a present one returned at the
                                // earlier check, and an empty LOINC is never registered.
                                _lookupLoincToObservationItem.Add(observationItem.LOINCUid, _lookupObservationItemToObservationItem[guid]);
                            }
                            return _lookupObservationItemToObservationItem[guid];
                        }
                    }
                }
            }
            // No match, or merging is off: the item becomes its own row key.
            _lookupObservationItemToObservationItem.Add(observationItem.ObservationItemUid, observationItem.ObservationItemUid);
            // Needed because this point is reached with merging off, where two items may share a
            // LOINC; the first keeps it.
            if (observationItem.LOINCUid != System.Guid.Empty && !_lookupLoincToObservationItem.ContainsKey(observationItem.LOINCUid))
            {
                _lookupLoincToObservationItem.Add(observationItem.LOINCUid, observationItem.ObservationItemUid);
            }
            return observationItem.ObservationItemUid;
        }

        /// <summary>
        /// A null value or one without an item has no row key and gets Guid.Empty.
        /// </summary>
        private System.Guid SetMapUid(ObservationValue objObservationValue)
        {
            if (objObservationValue == null)
                return System.Guid.Empty;
            if (objObservationValue.ObservationItemUid == System.Guid.Empty)
                return System.Guid.Empty;
            return SetMapUid(objObservationValue.ObservationItem);
        }

        /// <summary>
        /// Prefers the value's own name and falls back to its item's name. A value without an item
        /// returns its own name even when empty.
        /// </summary>
        private string SetMapName(ObservationValue objObservationValue)
        {
            if (objObservationValue.ObservationItemUid == System.Guid.Empty)
                return objObservationValue.Name;
            if (!String.IsNullOrEmpty(objObservationValue.Name))
                return objObservationValue.Name;
            return objObservationValue.ObservationItem.Name;
        }

        /// <summary>
        /// UpdateRowHeaderValues
        /// </summary>
        private int mSetRowHeaderValues(IEntityObjectList<ViewResultTracking> viewResultTrackingList, int sigCount)
        {
            // Builds itemList, one entry per distinct (row uid, name, lab name), and appends a row
            // for each entry after the fixed and medication rows. Only records with a column index
            // of 0 or more count. Returns 1 on every path.
            ObservationOrderFactory observationOrderFactory;
            ObservationOrder observationOrder = null;
            IEntityObjectList<ObservationValue> observationValueList = null;

            // A fresh list on each call, so rows from an earlier Add never carry over.
            itemList = new ControlResultsPatientOverviewItemList(_mergeLabs);

            String strLaboratoryName;

            RelObservationItemLaboratoryFactory relObservationItemLaboratoryFactory = new RelObservationItemLaboratoryFactory(ParentDOForm.ObjectContext);
            RelObservationItemLaboratory relObservationItemLaboratory;

            bool hasTemplate = false;

            // gather list of items.
            foreach (ViewResultTracking viewResultTracking in viewResultTrackingList)
            {

                observationOrderFactory = new ObservationOrderFactory(ParentDOForm.ObjectContext);
                // The record's ResultUid is used as the order key.
                observationOrder = observationOrderFactory.FindObject(viewResultTracking.ResultUid);

                if (observationOrder != null
                    && dictionaryObservationOrderColumn.ContainsKey(viewResultTracking.ResultUid)
                    && dictionaryObservationOrderColumn[viewResultTracking.ResultUid] >= 0)
                {
                    observationValueList = observationOrder.ObservationValueObservationOrder.GetSortedList(new ObservationValueComparer());

                    if (observationValueList != null
                        &&
                        observationValueList.Count > 0)
                    {
                        foreach (var observationValue in observationValueList)
                        {
                            // Once any value comes from an order of the selected template, the
                            // template's items are not appended separately below.
                            if (observationOrder.ObservationUid == _selectedTemplateUid)
                            {
                                hasTemplate = true;
                            }

                            string mapname = SetMapName(observationValue);
                            Guid mapuid = SetMapUid(observationValue);
                            strLaboratoryName = "";

                            // The lab name comes from the item-laboratory relation; a value with
                            // no relation gets an empty lab name, which is also part of the row
                            // key.
                            relObservationItemLaboratory = relObservationItemLaboratoryFactory.FindFirst("ObservationItemUid = {0} and LaboratoryUid = {1}", observationValue.ObservationItemUid, observationValue.LaboratoryUid);
                            if (relObservationItemLaboratory != null && relObservationItemLaboratory.Laboratory != null)
                            {
                                strLaboratoryName = relObservationItemLaboratory.Laboratory.Name;
                            }

                            ControlResultsPatientOverviewItemValue citem = null;
                            // With a template selected, values from other orders only join rows
                            // that already exist: citem stays null for them, so no row is made.
                            if (itemList.ContainsKey(mapuid, mapname, strLaboratoryName))
                            {
                                citem = itemList.GetValue(mapuid, mapname, strLaboratoryName);
                            }
                            else if (observationOrder.ObservationUid == _selectedTemplateUid || _selectedTemplateUid == Guid.Empty)
                            {
                                citem = new ControlResultsPatientOverviewItemValue();
                            }

                            if (citem != null)
                            {

                                // Name, lab uid and map uid are overwritten on each pass, so the
                                // last value seen sets them; guidTags and labs collect across all
                                // values.
                                citem.name = SetMapName(observationValue);
                                citem.rowIndex = 0;
                                citem.guidLab = observationValue.LaboratoryUid;
                                citem.guidTags.Add(observationValue.ObservationItemUid);
                                if (!citem.labs.Contains(strLaboratoryName))
                                {
                                    citem.labs.Add(strLaboratoryName);
                                }
                                citem.mapUid = mapuid;
                                itemList.Add(mapname, citem);
                            }

                        }
                    }
                }
            }
            // Need to add observation values from template
            if (!hasTemplate && _selectedTemplateUid != System.Guid.Empty && _selectedTemplateItems != null)
            {
                foreach (RelObservationObservationItem obsItem in _selectedTemplateItems)
                {
                    // Registers the item; the next call then returns the cached row key.
                    SetMapUid(obsItem.ObservationItem);
                    string rowname = obsItem.ObservationItem.Name;
                    Guid mapuid = SetMapUid(obsItem.ObservationItem);
                    // Template rows carry an empty lab name, so they match value rows whose lab
                    // relation was not found.
                    strLaboratoryName = "";

                    ControlResultsPatientOverviewItemValue citem = null;
                    if (itemList.ContainsKey(mapuid, rowname, strLaboratoryName))
                    {
                        citem = itemList.GetValue(mapuid, rowname, strLaboratoryName);
                    }
                    else
                    {
                        citem = new ControlResultsPatientOverviewItemValue();
                    }

                    if (citem != null)
                    {

                        citem.name = rowname;
                        citem.rowIndex = 0;
                        citem.guidLab = System.Guid.Empty;
                        citem.guidTags.Add(obsItem.ObservationItemUid);
                        if (!citem.labs.Contains(strLaboratoryName))
                        {
                            citem.labs.Add(strLaboratoryName);
                        }
                        citem.mapUid = mapuid;
                        itemList.Add(rowname, citem);
                    }
                }
            }

            // The count is 12 fixed rows plus the medication rows at this point, so the new rows
            // start right after the medication rows.
            prmSpread1.ActiveSheet.RowCount += itemList.Count;

            for (int i = 0; i < itemList.Count; i++)
            {
                String key = (String)itemList.GetKey(i);
                // 12 matches _rowDisplay.Values, the fixed row count. Example: with 2 medication
                // rows, entry 0 goes to row 14 and entry 3 to row 17.
                int itemDisplayIndex = 12 + sigCount + i;
                ControlResultsPatientOverviewItemValue item = (ControlResultsPatientOverviewItemValue)itemList[key];
                item.rowIndex = itemDisplayIndex;
                // Stored back under the same key with its row index, which mFillResultItemValues
                // reads to place values.
                itemList[key] = item;

                String name = item.name + item.labNames();

                prmSpread1.ActiveSheet.RowHeader.Cells[itemDisplayIndex, 0].Value = name;
                // The uid collection in Tag is what prmSpread1_CellClick turns into a graph when
                // the row header is clicked.
                prmSpread1.ActiveSheet.RowHeader.Cells[itemDisplayIndex, 0].Tag = item.guidTags;
                prmSpread1.ActiveSheet.Rows.Get(itemDisplayIndex).Label = name;
                prmSpread1.ActiveSheet.RowHeader.Cells[itemDisplayIndex, 0].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;

                // Displays the row name as a link over its whole length, marking it as clickable
                // for graphing.
                PrmHyperLinkCellType linkLookup = new PrmHyperLinkCellType();
                prmSpread1.ActiveSheet.RowHeader.Cells[itemDisplayIndex, 0].CellType = linkLookup;
                linkLookup.LinkColor = Color.DarkSlateBlue;
                linkLookup.Text = name;
                linkLookup.LinkArea = new LinkArea(0, linkLookup.Text.Length);
                linkLookup = null;
            }
            return 1;
        }

        /// <summary>
        /// UpdateRowHeaderValues
        /// </summary>
        private int mSetRowHeaderOverview(IEntityObjectList<ViewResultTracking> viewResultTrackingList,
            int intObservationItemUidPos, NeoDate startDate, NeoDate endDate, ViewResultTracking.DateTypes dateType)
        {

            // Lays out the rows: 12 fixed detail rows in _rowDisplay order, then medication rows,
            // then item rows when enabled, then one Comment row. It returns the total row count,
            // which mFillResultValues needs. Example: 12 fixed + 2 medications + 5 items + 1
            // comment = 20.
            prmSpread1.ActiveSheet.RowCount = 0;

            prmSpread1.ActiveSheet.RowHeader.Visible = true;
            prmSpread1.ActiveSheet.ColumnHeader.Visible = false;

            // A null list or missing context leaves zero rows and returns 0.
            if(viewResultTrackingList == null)
                return prmSpread1.ActiveSheet.RowCount;

            if (ParentDOForm.ObjectContext == null)
                return prmSpread1.ActiveSheet.RowCount;

            TextCellType textCellTypeForRow = new TextCellType();
            textCellTypeForRow.WordWrap = false;
            prmSpread1.ActiveSheet.RowHeader.DefaultStyle.CellType = textCellTypeForRow;

            foreach (Column col in prmSpread1.ActiveSheet.RowHeader.Columns)
            {
                col.Border = new FarPoint.Win.LineBorder(Color.LightGray, 1, true, true, true, true);
            }

            // Values is both the fixed row count and the first free index, so this allocates rows
            // 0 to 11.
            prmSpread1.ActiveSheet.RowCount = (int)_rowDisplay.Values;

            prmSpread1.ActiveSheet.RowHeader.Cells[(int)_rowDisplay.Date, 0].Value = "Date";
            prmSpread1.ActiveSheet.Rows.Get((int)_rowDisplay.Date).Label = "Date";
            prmSpread1.ActiveSheet.RowHeader.Cells[(int)_rowDisplay.Date, 0].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;

            prmSpread1.ActiveSheet.RowHeader.Cells[(int)_rowDisplay.Status, 0].Value = "Status";
            prmSpread1.ActiveSheet.Rows.Get((int)_rowDisplay.Status).Label = "Status";
            prmSpread1.ActiveSheet.RowHeader.Cells[(int)_rowDisplay.Status, 0].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;

            prmSpread1.ActiveSheet.RowHeader.Cells[(int)_rowDisplay.Provider, 0].Value = "Provider";
            prmSpread1.ActiveSheet.Rows.Get((int)_rowDisplay.Provider).Label = "Provider";
            prmSpread1.ActiveSheet.RowHeader.Cells[(int)_rowDisplay.Provider, 0].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;

            prmSpread1.ActiveSheet.RowHeader.Cells[(int)_rowDisplay.PerformedBy, 0].Value = "SO/SP";
            prmSpread1.ActiveSheet.Rows.Get((int)_rowDisplay.PerformedBy).Label = "Technician";
            prmSpread1.ActiveSheet.RowHeader.Cells[(int)_rowDisplay.PerformedBy, 0].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;

            // Hidden rows still hold their index, so the fill loop in mFillResultValues keeps
            // stepping over them in Flowsheet mode.
            prmSpread1.ActiveSheet.Rows.Get((int)_rowDisplay.PerformedBy).Visible = !(_sortBy == ControlResultsPatientFilter.sortType.Flowsheet);

            prmSpread1.ActiveSheet.RowHeader.Cells[(int)_rowDisplay.Type, 0].Value = "Type";
            prmSpread1.ActiveSheet.Rows.Get((int)_rowDisplay.Type).Label = "Type";
            prmSpread1.ActiveSheet.RowHeader.Cells[(int)_rowDisplay.Type, 0].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;

            prmSpread1.ActiveSheet.Rows.Get((int)_rowDisplay.Type).Visible = !(_sortBy == ControlResultsPatientFilter.sortType.Flowsheet);

            prmSpread1.ActiveSheet.RowHeader.Cells[(int)_rowDisplay.CPT, 0].Value = "CPT";
            prmSpread1.ActiveSheet.Rows.Get((int)_rowDisplay.CPT).Label = "CPT";
            prmSpread1.ActiveSheet.RowHeader.Cells[(int)_rowDisplay.CPT, 0].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            prmSpread1.ActiveSheet.Rows[(int)_rowDisplay.CPT].CellType = new TextCellType();

            prmSpread1.ActiveSheet.Rows.Get((int)_rowDisplay.CPT).Visible = !(_sortBy == ControlResultsPatientFilter.sortType.Flowsheet);

            prmSpread1.ActiveSheet.RowHeader.Cells[(int)_rowDisplay.SOSP, 0].Value = "SO/SP";
            prmSpread1.ActiveSheet.Rows.Get((int)_rowDisplay.SOSP).Label = "SO/SP";
            prmSpread1.ActiveSheet.RowHeader.Cells[(int)_rowDisplay.SOSP, 0].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;

            prmSpread1.ActiveSheet.Rows.Get((int)_rowDisplay.SOSP).Visible = !(_sortBy == ControlResultsPatientFilter.sortType.Flowsheet);

            prmSpread1.ActiveSheet.RowHeader.Cells[(int)_rowDisplay.Lab, 0].Value = "Laboratory";
            prmSpread1.ActiveSheet.Rows.Get((int)_rowDisplay.Lab).Label = "Laboratory";
            prmSpread1.ActiveSheet.RowHeader.Cells[(int)_rowDisplay.Lab, 0].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;

            prmSpread1.ActiveSheet.Rows.Get((int)_rowDisplay.Lab).Visible = !(_sortBy == ControlResultsPatientFilter.sortType.Flowsheet);

            prmSpread1.ActiveSheet.RowHeader.Cells[(int)_rowDisplay.Description, 0].Value = "Description";
            prmSpread1.ActiveSheet.Rows.Get((int)_rowDisplay.Description).Label = "Description";
            prmSpread1.ActiveSheet.RowHeader.Cells[(int)_rowDisplay.Description, 0].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;

            prmSpread1.ActiveSheet.Rows.Get((int)_rowDisplay.Description).Visible = !(_sortBy == ControlResultsPatientFilter.sortType.Flowsheet);

            prmSpread1.ActiveSheet.RowHeader.Cells[(int)_rowDisplay.Image, 0].Value = "Attachment";
            prmSpread1.ActiveSheet.Rows.Get((int)_rowDisplay.Image).Label = "Attachment";
            prmSpread1.ActiveSheet.RowHeader.Cells[(int)_rowDisplay.Image, 0].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;

            prmSpread1.ActiveSheet.Rows.Get((int)_rowDisplay.Image).Visible = !(_sortBy == ControlResultsPatientFilter.sortType.Flowsheet);

            prmSpread1.ActiveSheet.RowHeader.Cells[(int)_rowDisplay.Template, 0].Value = "Template";
            prmSpread1.ActiveSheet.Rows.Get((int)_rowDisplay.Template).Label = "Template";
            prmSpread1.ActiveSheet.RowHeader.Cells[(int)_rowDisplay.Template, 0].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;

            prmSpread1.ActiveSheet.Rows.Get((int)_rowDisplay.Template).Visible = !(_sortBy == ControlResultsPatientFilter.sortType.Flowsheet);

            prmSpread1.ActiveSheet.RowHeader.Cells[(int)_rowDisplay.Result, 0].Value = "Result";
            prmSpread1.ActiveSheet.Rows.Get((int)_rowDisplay.Result).Label = "Result";
            prmSpread1.ActiveSheet.RowHeader.Cells[(int)_rowDisplay.Result, 0].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;

            // Rebuilds medications; the returned count equals medications.Count and fixes where
            // item rows start.
            int signatureMedCount = DisplayMedications(viewResultTrackingList, startDate, endDate, dateType);
            prmSpread1.ActiveSheet.RowCount += medications.Count;

            if (_displayItems)
            {
                // Must follow the medication rows, since item row indices are computed as 12 plus
                // the medication count.
                mSetRowHeaderValues(viewResultTrackingList, signatureMedCount);
            }

            // The Comment row is always last; mFillResultValues writes notes at RowCount - 1.
            prmSpread1.ActiveSheet.RowCount += 1;
            prmSpread1.ActiveSheet.RowHeader.Cells[prmSpread1.ActiveSheet.RowCount - 1, 0].Value = "Comment";
            prmSpread1.ActiveSheet.Rows.Get(prmSpread1.ActiveSheet.RowCount - 1).Label = "Comment";
            prmSpread1.ActiveSheet.RowHeader.Cells[prmSpread1.ActiveSheet.RowCount - 1, 0].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;

            // Sizes the header column to its widest label plus 2.
            prmSpread1.ActiveSheet.RowHeader.Columns[0].Width = prmSpread1.ActiveSheet.RowHeader.Columns[0].GetPreferredWidth() + 2;

            return prmSpread1.ActiveSheet.RowCount;
        }

        /// <summary>
        /// One drug row: for each result record, the patient medication shown in that column. Drugs
        /// are identified by GenericMNID.
        /// </summary>
        public class MedicationList
        {
            private int mnid;
            private string drugName;
            private Dictionary<ViewResultTracking, ViewPatientMedication> sigs;

            public MedicationList(ViewPatientMedication vpm)
            {
                mnid = vpm.GenericMNID;
                drugName = vpm.DrugName;
                sigs = new Dictionary<ViewResultTracking, ViewPatientMedication>();
            }

            /// <summary>
            /// A later medication for the same record replaces the earlier one. Because
            /// DisplayMedications fetches in ascending start order, the latest-starting active one
            /// wins.
            /// </summary>
            public void Add(ViewPatientMedication vpm, ViewResultTracking vrt)
            {
                if (sigs.ContainsKey(vrt))
                {
                    sigs[vrt] = vpm;
                }
                else
                {
                    sigs.Add(vrt, vpm);
                }
            }

            public string DrugName
            {
                get { return drugName; }
            }

            public int MNID
            {
                get { return mnid; }
            }

            /// <summary>
            /// Null means the drug was not active on that record's date, and the cell stays blank.
            /// </summary>
            public ViewPatientMedication GetPatientMedication(ViewResultTracking vrt)
            {
                ViewPatientMedication vpm;
                if (sigs.TryGetValue(vrt, out vpm))
                {
                    return vpm;
                }
                else
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// Rebuilt by each DisplayMedications call; each entry becomes one row, in the order drugs
        /// are first matched.
        /// </summary>
        List<MedicationList> medications;

        /// <summary>
        /// Fetches the patient's medications matching mnids within the range, then attaches each to
        /// every record whose date falls within its active span. Returns the number of distinct
        /// drugs. Example: start day 10 and stop day 20. A record on day 19 gets the sig; one on
        /// day 20 does not, since stop must be later. An open start or stop counts as unbounded.
        /// </summary>
        private int DisplayMedications(IEntityObjectList<ViewResultTracking> viewResultTrackingList, NeoDate startDate, NeoDate endDate, ViewResultTracking.DateTypes dateType)
        {
            // Reset before the early returns, so FillResultMedications never sees rows from an
            // earlier Add.
            medications = new List<MedicationList>();

            if (mnids == null || mnids.Length == 0)
            {
                return 0;
            }

            DynamicQualifier qualifier = new DynamicQualifier();
            qualifier.AppendCondition("PatientUid", _PatientUid);
            // A medication matches if either its FDB_MNID or its GenericMNID is in mnids; the
            // group keeps that OR apart from the patient and date conditions.
            qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
            qualifier.AppendInCondition("FDB_MNID", mnids);
            qualifier.AppendInCondition("GenericMNID", mnids);
            qualifier.EndGroupCondition();
            // Only medications starting on or after the range start and stopping on or before the
            // range end are fetched.
            if (startDate.HasValue)
                qualifier.AppendCondition("OverallStartDate", DynamicQualifier.ComparisonType.GreaterThanOrEqual, startDate);
            if (endDate.HasValue)
                qualifier.AppendCondition("OverallStopDate", DynamicQualifier.ComparisonType.LessThanOrEqual,endDate);

            FetchSpecification<ViewPatientMedication> fs = new FetchSpecification<ViewPatientMedication>(ParentDOForm.ObjectContext);
            fs.Qualifier = qualifier.Qualifer;
            // The ascending start order makes later starts overwrite earlier ones in
            // MedicationList.Add.
            fs.SortOrderings = new PropertyComparer[] { new PropertyComparer("OverallStartDate", SortDirection.Ascending) };
            IEntityObjectList<ViewPatientMedication> signatures = fs.GetObjects(false);

            if (signatures.Count == 0)
            {
                return 0;
            }

            foreach (ViewResultTracking vrt in viewResultTrackingList)
            {
                NeoDate theDate = new NeoDate();
                // Uses the same date property as the display; records with no value in it get no
                // medications.
                if (!string.IsNullOrEmpty(_dateValue))
                {
                    theDate = vrt.GetProperty<NeoDate>(_dateValue);
                }
                else
                {
                    theDate = vrt.GetProperty<NeoDate>("ResultDate");
                }
                if (theDate.HasValue)
                {
                    foreach (ViewPatientMedication vpm in signatures)
                    {
                        if (!vpm.OverallStartDate.HasValue || vpm.OverallStartDate <= theDate)
                        {
                            if (!vpm.OverallStopDate.HasValue || vpm.OverallStopDate > theDate)
                            {
                                AddMedication(vpm, vrt);
                            }
                        }
                    }
                }
            }

            // Grouping is by GenericMNID, even for medications that matched through FDB_MNID.
            return medications.Count;
        }

        /// <summary>
        /// Linear search by GenericMNID; a new drug gets its own entry, appended in first-match
        /// order.
        /// </summary>
        private void AddMedication(ViewPatientMedication vpm, ViewResultTracking vrt)
        {
            foreach (MedicationList med in medications)
            {
                if (med.MNID == vpm.GenericMNID)
                {
                    med.Add(vpm, vrt);
                    return;
                }
            }

            MedicationList newmed = new MedicationList(vpm);
            newmed.Add(vpm, vrt);
            medications.Add(newmed);
        }

        /// <summary>
        /// <remarks>This is a hack to allow the full text sig to appear in the FNC grid.</remarks>
        /// </summary>
        /// <param name="model"></param>
        /// <param name="Row"></param>
        /// <param name="value"></param>
        private void SetCellValue(FarPoint.Win.Spread.Model.ISheetDataModel model,
            bool checkDuplicate, int Row, int Col, Object value)
        {
            // Null, blank or whitespace-only values never change the cell.
            if (value == null) return;
            string thevalue = value.ToString();
            if (thevalue == null) return;
            thevalue = thevalue.Trim();
            if (String.IsNullOrEmpty(thevalue)) return;

            // A non-string value already in the cell reads as null here, so it is overwritten
            // rather than joined.
            string exstingvalue = model.GetValue(Row, Col) as string;
            // With checkDuplicate, the value is skipped when it already appears as a whole item of
            // the comma list: as the whole text, or in the middle, at the start or at the end.
            // Example: "A, B" with "B" ends with ", B" and is skipped; "C" yields "A, B, C".
            if (checkDuplicate && !string.IsNullOrEmpty(exstingvalue))
            {
                if (exstingvalue == thevalue) return;
                if (exstingvalue.Contains(", " + thevalue + ", ")) return;
                // The length test keeps Substring within bounds and makes sure text follows the ",
                // ".
                if (exstingvalue.Length > thevalue.Length + ", ".Length)
                {
                    if (exstingvalue.Substring(0, (thevalue + ", ").Length) == thevalue + ", ") return;
                }
                if (exstingvalue.Length > (", " + thevalue).Length && exstingvalue.Substring(exstingvalue.Length - (", " + thevalue).Length) == ", " + thevalue) return;
            }

            // Without checkDuplicate, repeats are joined too, so two equal values in one cell show
            // as "5, 5".
            if (string.IsNullOrEmpty(exstingvalue))
            {
                model.SetValue(Row, Col, thevalue);
            }
            else
            {
                model.SetValue(Row, Col, exstingvalue + ", " + thevalue);
            }
        }

        /// <summary>
        /// Writes each observation value into its item row and its record's column, then colors the
        /// cell by abnormal flag or range. The lookup key is rebuilt as in mSetRowHeaderValues, so
        /// it must run after that method. Values with no matching row are dropped. Returns 1 on
        /// every path.
        /// </summary>
        private int mFillResultItemValues(IEntityObjectList<ViewResultTracking> viewResultTrackingList, FarPoint.Win.Spread.Model.ISheetDataModel model)
        {
            ObservationOrderFactory observationOrderFactory;
            ObservationOrder observationOrder = null;
            IEntityObjectList<ObservationValue> observationValueList = null;

            RelObservationItemLaboratory relObservationItemLaboratory;
            RelObservationItemLaboratoryFactory relObservationItemLaboratoryFactory = new RelObservationItemLaboratoryFactory(ParentDOForm.ObjectContext);

            foreach (ViewResultTracking viewResultTracking in viewResultTrackingList)
            {
                observationOrderFactory = new ObservationOrderFactory(ParentDOForm.ObjectContext);
                observationOrder = observationOrderFactory.FindObject(viewResultTracking.ResultUid);

                // In Flowsheet mode, records without a date have no entry and are skipped; records
                // sharing a date share a column.
                if (dictionaryObservationOrderColumn.ContainsKey(viewResultTracking.ResultUid))
                {
                    int colIdx = dictionaryObservationOrderColumn[viewResultTracking.ResultUid];
                    if (observationOrder != null && colIdx >= 0)
                    {
                        observationValueList = observationOrder.ObservationValueObservationOrder.GetSortedList(new ObservationValueComparer());

                        if (observationValueList != null
                            && observationValueList.Count > 0)
                        {
                            foreach (var observationValue in observationValueList)
                            {
                                Guid mapuid = SetMapUid(observationValue);

                                var strLookupItemName = "";
                                // Name chosen from the value, else from its item; it forms part of
                                // the row lookup key with the map uid and lab name.
                                if (!observationValue.IsDBNullValue("Name") && observationValue.Name.Length > 0)
                                {
                                    strLookupItemName = observationValue.Name;
                                }
                                else if (observationValue.ObservationItem != null)
                                {
                                    strLookupItemName = observationValue.ObservationItem.Name;
                                }

                                String laboratoryName = "";
                                relObservationItemLaboratory = relObservationItemLaboratoryFactory.FindFirst("ObservationItemUid = {0} and LaboratoryUid = {1}", observationValue.ObservationItemUid, observationValue.LaboratoryUid);

                                if (relObservationItemLaboratory != null && relObservationItemLaboratory.Laboratory != null)
                                {
                                    laboratoryName = relObservationItemLaboratory.Laboratory.Name;
                                }

                                // Keys missing from itemList are skipped; with a template
                                // selected, that covers values from orders outside the template
                                // that matched no row.
                                if (itemList.ContainsKey(mapuid, strLookupItemName, laboratoryName))
                                {
                                    String itemName = itemList.GetName(mapuid, strLookupItemName, laboratoryName);
                                    // itemList is indexed by the stored name from GetName, which
                                    // may differ from the lookup name when items were merged.
                                    int itemRowIndex = ((ControlResultsPatientOverviewItemValue)itemList[itemName]).rowIndex;

                                    // No duplicate check: several values for one row and column,
                                    // from merged items or same-date records, are joined with
                                    // commas.
                                    SetCellValue(model, false, itemRowIndex, colIdx, observationValue.ObservationValue);

                                    if (string.IsNullOrEmpty(model.GetValue(itemRowIndex, colIdx) as string))
                                    {
                                        prmSpread1.ActiveSheet.Cells[itemRowIndex, colIdx].ForeColor = Color.Black;
                                    }
                                    // A plain text cell type, so values show as entered text.
                                    prmSpread1.ActiveSheet.Cells[itemRowIndex, colIdx].CellType = new TextCellType();

                                    // Coloring needs a value and both string bounds; otherwise the
                                    // cell keeps its current color.
                                    if (observationValue.ObservationValue != null && observationValue.StringMin != null && observationValue.StringMax != null)
                                    {
                                        var abnormalFlag = ObservationValue.GetAbnormalFlag( observationValue.AbnormalFlagCode);

                                        switch (abnormalFlag)
                                        {
                                            case ObservationValue.AbnormalFlagEnum.Undefined:
                                            case ObservationValue.AbnormalFlagEnum.Normal:
                                                // An undefined or normal flag still turns red when
                                                // the value is outside its range; flags not listed
                                                // leave the color unchanged.
                                                if (observationValue.TestNormalAgainstRange() != ObservationValue.RangeEnum.InRange)
                                                {
                                                    prmSpread1.ActiveSheet.Cells[itemRowIndex, colIdx].ForeColor = Color.Red;
                                                }
                                                break;
                                            case ObservationValue.AbnormalFlagEnum.Low:
                                            case ObservationValue.AbnormalFlagEnum.High:
                                            case ObservationValue.AbnormalFlagEnum.Critical:
                                                prmSpread1.ActiveSheet.Cells[itemRowIndex, colIdx].ForeColor = Color.Red;
                                                break;
                                        }
                                    }

                                    prmSpread1.ActiveSheet.Cells[itemRowIndex, colIdx].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
                                }
                            }
                        }
                    }
                }
            }

            return 1;
        }

        /// <summary>
        /// UpdateResultValues
        /// </summary>
        private void mFillResultValues(IEntityObjectList<ViewResultTracking> viewResultTrackingList, int intRowCount, string dateValue)
        {
            // Fills a new data model for all columns: the fixed rows from each record's fields,
            // then medication sigs, item values and notes. The model is attached to the sheet only
            // at the end. Cell styles are set on the sheet directly as each cell is visited.
            int intCount = viewResultTrackingList.Count;

            // An empty date property name falls back to ResultDate, as in LoadDB.
            if (dateValue == "")
                dateValue = "ResultDate";

            // Uses the count from mSetRowHeaderOverview; the model below is sized to it.
            prmSpread1.ActiveSheet.RowCount = intRowCount;

            // Values go into this detached model and only appear when it is assigned to
            // Models.Data.
            FarPoint.Win.Spread.Model.ISheetDataModel model = new FarPoint.Win.Spread.Model.DefaultSheetDataModel(prmSpread1.ActiveSheet.RowCount, prmSpread1.ActiveSheet.ColumnCount);

            TextCellType textCellType = new TextCellType();

            NeoDate prtDate = NeoDate.Today;
            int rowIdx = 0;

            int colIdx = 0;
            // In Flowsheet mode several records map to one column. The duplicate-checked
            // SetCellValue then merges their fields: providers "X" and "Y" give "X, Y", while one
            // shared status appears once.
            foreach (ViewResultTracking viewResultTracking in viewResultTrackingList)
            {
                if (dictionaryObservationOrderColumn.ContainsKey(viewResultTracking.ResultUid))
                {
                    colIdx = dictionaryObservationOrderColumn[viewResultTracking.ResultUid];
                    if (colIdx >= 0)
                    {

                        // When records share a column, the last one processed stays in Tag, and
                        // SelectedObject returns that record.
                        prmSpread1.ActiveSheet.Columns[colIdx].Tag = viewResultTracking;
                        prmSpread1.ActiveSheet.Columns[colIdx].Locked = true;

                        // rowIdx walks the rows in _rowDisplay order from 0 to 11, so every fixed
                        // row must advance it exactly once to stay aligned with the headers.
                        rowIdx = 0;
                        prmSpread1.ActiveSheet.Cells[0, colIdx].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
                        var dateProperty = viewResultTracking.GetProperty(dateValue);
                        // Missing dates show _unknownDate; present ones are converted to DateTime
                        // and shown in short date form.
                        SetCellValue(model, true, rowIdx, colIdx, dateProperty == null ? _unknownDate : Convert.ToDateTime(dateProperty).ToShortDateString());


                        rowIdx++;
                        prmSpread1.ActiveSheet.Cells[rowIdx, colIdx].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
                        SetCellValue(model, true, rowIdx, colIdx, ObservationOrder.GetResultStatusName(viewResultTracking.ObservationOrderResultStatusUid,
                            ParentDOForm.ObjectContext));
                        // Fixed rows tag their header with the record. The click handler ignores
                        // them, since only item rows carry an ArrayList.
                        prmSpread1.ActiveSheet.RowHeader.Cells[rowIdx, 0].Tag = viewResultTracking;

                        rowIdx++;
                        prmSpread1.ActiveSheet.Cells[rowIdx, colIdx].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
                        SetCellValue(model, true, rowIdx, colIdx, viewResultTracking.ProviderName);
                        prmSpread1.ActiveSheet.RowHeader.Cells[rowIdx, 0].Tag = viewResultTracking;

                        rowIdx++;
                        // In Flowsheet mode the row is hidden and left empty, but rowIdx still
                        // advances to keep later rows aligned.
                        if (!(_sortBy == ControlResultsPatientFilter.sortType.Flowsheet))
                        {
                            prmSpread1.ActiveSheet.Cells[rowIdx, colIdx].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
                            SetCellValue(model, true, rowIdx, colIdx, viewResultTracking.Technician);
                            prmSpread1.ActiveSheet.RowHeader.Cells[rowIdx, 0].Tag = viewResultTracking;
                        }

                        rowIdx++;
                        if (!(_sortBy == ControlResultsPatientFilter.sortType.Flowsheet))
                        {
                            prmSpread1.ActiveSheet.Cells[rowIdx, colIdx].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
                            // Records without an attachment type show "Other".
                            SetCellValue(model, true, rowIdx, colIdx, (viewResultTracking.AttachmentTypeUid.Equals(Guid.Empty) ? "Other" : viewResultTracking.AttachmentType));
                            prmSpread1.ActiveSheet.RowHeader.Cells[rowIdx, 0].Tag = viewResultTracking;
                        }

                        rowIdx++;
                        if (!(_sortBy == ControlResultsPatientFilter.sortType.Flowsheet))
                        {
                            prmSpread1.ActiveSheet.Cells[rowIdx, colIdx].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
                            SetCellValue(model, true, rowIdx, colIdx, viewResultTracking.CPT);
                            prmSpread1.ActiveSheet.RowHeader.Cells[rowIdx, 0].Tag = viewResultTracking;
                        }

                        rowIdx++;
                        if (!(_sortBy == ControlResultsPatientFilter.sortType.Flowsheet))
                        {
                            prmSpread1.ActiveSheet.Cells[rowIdx, colIdx].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
                            SetCellValue(model, true, rowIdx, colIdx, viewResultTracking.OrderType);
                            prmSpread1.ActiveSheet.RowHeader.Cells[rowIdx, 0].Tag = viewResultTracking;
                        }

                        rowIdx++;
                        if (!(_sortBy == ControlResultsPatientFilter.sortType.Flowsheet))
                        {
                            prmSpread1.ActiveSheet.Cells[rowIdx, colIdx].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
                            SetCellValue(model, true, rowIdx, colIdx, viewResultTracking.LaboratoryName);
                            prmSpread1.ActiveSheet.RowHeader.Cells[rowIdx, 0].Tag = viewResultTracking;
                        }

                        rowIdx++;
                        if (!(_sortBy == ControlResultsPatientFilter.sortType.Flowsheet))
                        {
                            prmSpread1.ActiveSheet.Cells[rowIdx, colIdx].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
                            // A record with no observation but an attachment type has its
                            // description moved to the Attachment row below, so the Description
                            // row is blank for it.
                            SetCellValue(model, true, rowIdx, colIdx, (viewResultTracking.ObservationUid == Guid.Empty && !viewResultTracking.AttachmentTypeUid.Equals(Guid.Empty) ? "" : viewResultTracking.Description));
                            prmSpread1.ActiveSheet.RowHeader.Cells[rowIdx, 0].Tag = viewResultTracking;
                        }

                        rowIdx++;
                        if (!(_sortBy == ControlResultsPatientFilter.sortType.Flowsheet))
                        {
                            SetCellValue(model, true, rowIdx, colIdx, (viewResultTracking.ObservationUid == Guid.Empty && !viewResultTracking.AttachmentTypeUid.Equals(Guid.Empty) ? viewResultTracking.Description : ""));
                            textCellType = new TextCellType();
                            textCellType.Multiline = true;
                            textCellType.WordWrap = true;
                            prmSpread1.ActiveSheet.Cells[rowIdx, colIdx].CellType = textCellType;
                            prmSpread1.ActiveSheet.Cells[rowIdx, colIdx].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
                            textCellType = null;
                            prmSpread1.ActiveSheet.Columns[colIdx].Visible = true;
                        }

                        rowIdx++;
                        if (!(_sortBy == ControlResultsPatientFilter.sortType.Flowsheet))
                        {
                            // Template text only shows for records with an observation.
                            SetCellValue(model, true, rowIdx, colIdx, (viewResultTracking.ObservationUid != Guid.Empty) ? viewResultTracking.Template : "");
                            textCellType = new TextCellType();
                            textCellType.Multiline = true;
                            textCellType.WordWrap = true;
                            prmSpread1.ActiveSheet.Cells[rowIdx, colIdx].CellType = textCellType;
                            prmSpread1.ActiveSheet.Cells[rowIdx, colIdx].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
                            textCellType = null;
                            prmSpread1.ActiveSheet.Columns[colIdx].Visible = true;
                        }

                        rowIdx++;
                        prmSpread1.ActiveSheet.Cells[rowIdx, colIdx].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
                        var abnormalFlag = viewResultTracking.AbnormalFlag;

                        // An undefined flag shows as an empty cell; any other flag shows its enum
                        // name.
                        SetCellValue(model, true, rowIdx, colIdx, abnormalFlag != ObservationOrder.AbnormalFlagEnum.Undefined ? abnormalFlag.ToString() : "");

                        // Flags whose numeric value is above 1 turn red; an empty cell is reset to
                        // black.
                        if ((int)abnormalFlag > 1)
                        {
                            prmSpread1.ActiveSheet.Cells[rowIdx, colIdx].ForeColor = Color.Red;
                        }
                        else if (string.IsNullOrEmpty(model.GetValue(rowIdx, colIdx) as string))
                        {
                            prmSpread1.ActiveSheet.Cells[rowIdx, colIdx].ForeColor = Color.Black;
                        }

                        // rowIdx is passed by reference because medication rows follow Result
                        // directly.
                        FillResultMedications(model, ref rowIdx, colIdx, viewResultTracking);
                    }
                }
            }

            medsName.Clear();

            // Item values need the row indices set in mSetRowHeaderValues during the header step.
            if (_displayItems)
            {
                mFillResultItemValues(viewResultTrackingList, model);
            }

            // The Comment row, which mSetRowHeaderOverview always places last.
            rowIdx = prmSpread1.ActiveSheet.RowCount - 1;
            foreach (ViewResultTracking viewResultTracking in viewResultTrackingList)
            {
                if (dictionaryObservationOrderColumn.ContainsKey(viewResultTracking.ResultUid))
                {
                    colIdx = dictionaryObservationOrderColumn[viewResultTracking.ResultUid];
                    if (colIdx >= 0)
                    {
                        string notes = viewResultTracking.Notes;
                        // Notes are cut to 32000 characters to match the cell's MaxLength.
                        if (!string.IsNullOrEmpty(notes) && notes.Length > 32000)
                            notes = notes.Substring(0, 32000);

                        SetCellValue(model, true, rowIdx, colIdx, notes);
                        textCellType = new TextCellType();
                        textCellType.Multiline = true;
                        textCellType.WordWrap = true;
                        textCellType.MaxLength = 32000;
                        prmSpread1.ActiveSheet.Cells[rowIdx, colIdx].CellType = textCellType;
                        prmSpread1.ActiveSheet.Cells[rowIdx, colIdx].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
                        textCellType = null;
                    }
                }
            }

            // Attaching the model makes all values written above visible at once.
            prmSpread1.ActiveSheet.Models.Data = model;
            // Resizes cells to fit the new content.
            FNCDefinition.mSetPerferredCellSize(prmSpread1);
        }

        /// <summary>
        /// Writes one row per drug under the Result row for one record's column. Header labels are
        /// rewritten with the same text for every column. Only records with an active medication
        /// get a cell value.
        /// </summary>
        private void FillResultMedications(FarPoint.Win.Spread.Model.ISheetDataModel model,
            ref int Row, int Col, ViewResultTracking vrt)
        {
            if (medications.Count == 0)
            {
                return;
            }

            foreach (MedicationList item in medications)
            {
                // Pre-increment: the first drug lands on row 12, right after Result (11), matching
                // the medication rows added after the fixed rows.
                ++Row;

                prmSpread1.ActiveSheet.RowHeader.Cells[Row, 0].Value = item.DrugName;
                prmSpread1.ActiveSheet.Rows.Get(Row).Label = item.DrugName;
                prmSpread1.ActiveSheet.RowHeader.Cells[Row, 0].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;

                ViewPatientMedication vpm = item.GetPatientMedication(vrt);

                if (vpm != null)
                {

                    // The full sig text is shown, and duplicates are skipped when records share a
                    // column.
                    SetCellValue(model, true, Row, Col, vpm.FullTextSIG);

                    TextCellType textCellType = new TextCellType();
                    textCellType.Multiline = true;
                    textCellType.WordWrap = true;
                    textCellType.ReadOnly = true;
                    prmSpread1.ActiveSheet.Cells[Row, Col].CellType = textCellType;
                    prmSpread1.ActiveSheet.Cells[Row, Col].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
                    textCellType = null;
                    // Makes sure the column is visible once it holds a sig.
                    prmSpread1.ActiveSheet.Columns[Col].Visible = true;

                }
            }
        }

        /// <summary>
        /// CreateGuid
        /// </summary>
        private Guid CreateGuid(string strGuid)
        {
            // Blank or whitespace-only text gives Guid.Empty; other text must parse as a Guid, or
            // the Guid constructor throws FormatException.
            if (strGuid.Trim().Length > 0)
                return new Guid(strGuid);
            else
                return Guid.Empty;
        }

        /// <summary>
        /// Empties the grid and hides both headers; the stored inputs and lookups are kept, so
        /// Reload can rebuild.
        /// </summary>
        public void Clear()
        {
            prmSpread1.ActiveSheet.ColumnHeader.Visible = false;
            prmSpread1.ActiveSheet.RowHeader.Visible = false;
            prmSpread1.ActiveSheet.RowCount = 0;
            prmSpread1.ActiveSheet.ColumnCount = 0;
        }

        /// <summary>
        /// Marks the listed types as not loaded, so the next fetch reads them fresh, then fetches
        /// the patient's lab orders in the date range. Only _dateValue and _objPerson are kept
        /// afterwards; the fetched lists stay local.
        /// </summary>
        public void LoadDB(string dateValue)
        {
            // Unmark metadata types
            ParentDOForm.ObjectContext.UnMarkAsLoaded(typeof(ObservationOrder));
            ParentDOForm.ObjectContext.UnMarkAsLoaded(typeof(ListObservation));
            ParentDOForm.ObjectContext.UnMarkAsLoaded(typeof(ObservationValue));
            ParentDOForm.ObjectContext.UnMarkAsLoaded(typeof(RelObservationItemLaboratory));
            ParentDOForm.ObjectContext.UnMarkAsLoaded(typeof(ListObservationItem));
            ParentDOForm.ObjectContext.UnMarkAsLoaded(typeof(ListLaboratory));
            ParentDOForm.ObjectContext.UnMarkAsLoaded(typeof(RelObservationObservationItem));

            // Get Patient Order
            if (ParentDOForm.ObjectContext == null)
                return;
            // Without a patient nothing is fetched, and _dateValue keeps its old value.
            if (_PatientUid == System.Guid.Empty)
                return;

            ObservationOrderFactory observationOrderFactory = new ObservationOrderFactory(ParentDOForm.ObjectContext);

            _dateValue = dateValue;
            // Bounds without a value are sent as NeoDate.Null.
            IEntityObjectList<ObservationOrder> viewResultTrackingList = observationOrderFactory.FetchEntityList("LoadPatientLabOrders",
                "@PUId", _PatientUid,
                "@OUid", null,
                "@DateType", _dateValue,
                "@dateStart", _dateStart.HasValue ? _dateStart : NeoDate.Null,
                "@dateStop", _dateEnd.HasValue ? _dateEnd : NeoDate.Null);

            // Newest first by the chosen date property; an empty name sorts by ResultDate.
            viewResultTrackingList.Sort(_dateValue == "" ? "ResultDate" : _dateValue, SortDirection.Descending);

            PersonFactory personFactory = new PersonFactory(ParentDOForm.ObjectContext);
            _objPerson = personFactory.FindFirst("PersonUid = {0}", _PatientUid);

            ListObservationOrderResultStatusFactory factory = new ListObservationOrderResultStatusFactory(ParentDOForm.ObjectContext);
            IEntityObjectList<ListObservationOrderResultStatus> css = factory.FindAllObjects();

            return;
        }

        #endregion
        /// <summary>
        /// Fill
        /// </summary>
        public void Add(IEntityObjectList<ViewResultTracking> viewResultTrackingList, IEntityObjectList<ViewResultTracking> allViewResultTrackingList, String dateValue, ViewResultTracking.DateTypes dateType, 
            Guid selectedTemplateUid,
            ControlResultsPatientFilter.sortType sortBy,
            int[] mnids)
        {
            // Rebuilds the whole grid. It stores the inputs, resets the merge lookups, fetches the
            // template items, picks the records to show and assigns their columns. It then builds
            // the rows and fills them, in that order. Without a template, an empty list clears the
            // grid and returns early, before the stored list and date property are replaced, so
            // Reload repeats the previous call.
            _allViewResultTrackingList = allViewResultTrackingList;
            _sortBy = sortBy;
            if (selectedTemplateUid == Guid.Empty)
            {
                if ( viewResultTrackingList == null || viewResultTrackingList.Count <= 0)
                {
                    Clear();
                    return;
                }
            }

            _selectedTemplateUid = selectedTemplateUid;

            // Backup the viewResultTrackingList to reload info without having a new refresh.
            _viewResultTrackingList = viewResultTrackingList;
            _dateValue = dateValue;

            _selectedTemplateItems = null;
            this.mnids = mnids;
            // Resets both lookups, and loads map items once when merging, before any SetMapUid
            // call below.
            InitializeMapUid();

            // The template item query runs inside an ObjectContextUnloadType scope for
            // RelObservationObservationItem.
            using (new ObjectContextUnloadType(ParentDOForm.ObjectContext, typeof(RelObservationObservationItem)))
            {
                RelObservationObservationItemFactory relObservationObservationItemFactory = new RelObservationObservationItemFactory(ParentDOForm.ObjectContext);
                _selectedTemplateItems = relObservationObservationItemFactory.Find("ObservationUid = {0}", _selectedTemplateUid);
                _selectedTemplateItems.Sort("DisplayOrder", SortDirection.Ascending);
            }

            // Template items register first, then values from the selected records. Registration
            // order decides the canonical items, and therefore which uids the merged rows are
            // keyed by.
            if (_mergeLabs)
            {
                foreach (RelObservationObservationItem obsItem in _selectedTemplateItems)
                {
                    SetMapUid(obsItem.ObservationItem);
                }
                foreach (ViewResultTracking item in viewResultTrackingList)
                {
                    ObservationOrderFactory observationOrderFactory = new ObservationOrderFactory(ParentDOForm.ObjectContext);
                    ObservationOrder observationOrder = observationOrderFactory.FindObject(item.ResultUid);
                    if (observationOrder != null)
                    {
                        IEntityObjectList<ObservationValue> observationValueList = observationOrder.ObservationValueObservationOrder.GetSortedList(new ObservationValueComparer());
                        if (observationValueList != null)
                        {
                            foreach (var observationValue in observationValueList)
                            {
                                SetMapUid(observationValue);
                            }
                        }
                    }
                }
            }

            // Records are taken in the order of allViewResultTrackingList. A selected record is
            // kept; with merging, another record is kept if any of its values merges onto an item
            // already registered. Selected records missing from the full list do not appear.
            IEntityObjectList<ViewResultTracking> myViewResultTrackingList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewResultTracking>();
            foreach (ViewResultTracking item in allViewResultTrackingList)
            {
                if (viewResultTrackingList.Contains(item))
                {
                    myViewResultTrackingList.Add(item);
                }
                else if (_mergeLabs)
                {
                    ObservationOrderFactory observationOrderFactory = new ObservationOrderFactory(ParentDOForm.ObjectContext);
                    ObservationOrder observationOrder = observationOrderFactory.FindObject(item.ResultUid);
                    if (observationOrder != null)
                    {
                        IEntityObjectList<ObservationValue> observationValueList = observationOrder.ObservationValueObservationOrder.GetSortedList(new ObservationValueComparer());
                        if (observationValueList != null)
                        {
                            foreach (var observationValue in observationValueList)
                            {
                                if (MergeMatch(observationValue))
                                {
                                    // Registering the matched value gives its item a row key that
                                    // points at the existing row.
                                    SetMapUid(observationValue);
                                    myViewResultTrackingList.Add(item);
                                    // One matching value is enough to include the record.
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            // Resetting the sheet and the column map ensures no column from an earlier Add
            // remains.
            prmSpread1.ActiveSheet.Reset();
            dictionaryObservationOrderColumn.Clear();
            if (!(_sortBy == ControlResultsPatientFilter.sortType.Flowsheet))
            {
                // Column i is the record's position; a repeated ResultUid keeps its first index.
                for (int i = 0; i < myViewResultTrackingList.Count; i++)
                {
                    if (!dictionaryObservationOrderColumn.ContainsKey(myViewResultTrackingList[i].ResultUid))
                    {
                        dictionaryObservationOrderColumn.Add(myViewResultTrackingList[i].ResultUid, i);
                    }
                }
                prmSpread1.ActiveSheet.ColumnCount = myViewResultTrackingList.Count;
            }
            else
            {
                // Flowsheet mode: one column per distinct date, using ResultDate or else
                // OrderDate, newest first. Records with neither date get no column. Example:
                // records on days 5, 3 and 5 give columns day 5 → 0 and day 3 → 1, and the two
                // day-5 records share column 0.
                List<NeoDate> neoDates = new List<NeoDate>();
                Dictionary<Guid, NeoDate> tmpDict = new Dictionary<Guid, NeoDate>();
                foreach (ViewResultTracking item in myViewResultTrackingList)
                {
                    NeoDate neoDate = NeoDate.Null;
                    if (item.ResultDate.HasValue)
                    {
                        neoDate = item.ResultDate;
                    }
                    else if (item.OrderDate.HasValue)
                    {
                        neoDate = item.OrderDate;
                    }
                    else
                    {
                        continue;
                    }
                    if (!neoDates.Contains(neoDate))
                        neoDates.Add(neoDate);
                    tmpDict.Add(item.ResultUid, neoDate);
                }
                neoDates.Sort(delegate(NeoDate a, NeoDate b)
                {
                    // Negating the comparison sorts newest first.
                    return -a.CompareTo(b);
                }); 
                prmSpread1.ActiveSheet.ColumnCount = neoDates.Count;
                foreach (var pair in tmpDict)
                {
                    dictionaryObservationOrderColumn.Add(pair.Key, neoDates.IndexOf(pair.Value));
                }
            }
            // Must run before mFillResultValues, which relies on itemList, medications and the
            // returned row count.
            int intRowCount = mSetRowHeaderOverview(myViewResultTrackingList, 1, _dateStart, _dateEnd, _dateType);

            mFillResultValues(myViewResultTrackingList, intRowCount, dateValue);

        }

        /// <summary>
        /// Clears and repeats the last Add with the stored inputs; does nothing if Add never got
        /// past its early return.
        /// </summary>
        public void Reload()
        {
            Clear();
            if (_viewResultTrackingList != null)
            {
                Add(_viewResultTrackingList, _allViewResultTrackingList, _dateValue, _dateType, _selectedTemplateUid, _sortBy, mnids);
            }
        }

        /// <summary>
        /// Returns the record stored in the active column's Tag, or null when no column is active.
        /// </summary>
        public object SelectedObject()
        {
            if (prmSpread1.ActiveSheet.ActiveColumn == null)
                return null;

            int i = prmSpread1.ActiveSheet.ActiveColumn.Index;
            return prmSpread1.ActiveSheet.Columns[i].Tag;
        }

        /// <summary>
        /// Carries one arbitrary tag object.
        /// </summary>
        public class CellClickEventArgs : System.EventArgs
        {
            public readonly object Tag;

            public CellClickEventArgs(object tag)
            {
                Tag = tag;
            }
        }

        /// <summary>
        /// Only a click on a row header whose tag is an ArrayList, as item rows set, opens a graph;
        /// fixed rows carry a record and do nothing.
        /// </summary>
        private void prmSpread1_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            object tag = prmSpread1.ActiveSheet.RowHeader.Cells[e.Row, 0].Tag;
            if (tag is ArrayList)
            {
                ArrayList arrayList = (ArrayList)tag;
                if (e.RowHeader)
                {
                    // Copies the collected item uids into a Guid array for the chart.
                    GraphObservation((Guid[])arrayList.ToArray(typeof(Guid)));
                }
            }
        }

        /// <summary>
        /// Opens a chart for the first item uid of the clicked row and records the form in
        /// childForms so it can be closed later. Nothing opens without an object context.
        /// </summary>
        private void GraphObservation( Guid[] observationArray)
        {
            if (this.ParentDOForm.ObjectContext != null)
            {
                FormGrowthChart fnGrowthChart = new FormGrowthChart();
                fnGrowthChart.ShowInTaskbar = true;
                fnGrowthChart.FormSwitchName = "graph" + observationArray[0].ToString();
                fnGrowthChart.Name = "FormResultsChart";
                // Loads the patient lazily, for clicks made without a prior LoadDB.
                if (_objPerson == null && _PatientUid != System.Guid.Empty)
                {
                    PersonFactory personFactory = new PersonFactory(ParentDOForm.ObjectContext);
                    _objPerson = personFactory.FindFirst("PersonUid = {0}", _PatientUid);
                }
                fnGrowthChart.PatientUid = _objPerson.PersonUid;
                fnGrowthChart.GraphDisplayMode = GraphDisplayModeType.GraphObservation;
                if (observationArray.Length > 0)
                {
                    fnGrowthChart.ObservationItemUid = observationArray[0];
                }
                childForms.Add(fnGrowthChart);
                fnGrowthChart.Show();
                fnGrowthChart.BringToFront();
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The single grid; every method works on its ActiveSheet.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmSpread prmSpread1;
        private FarPoint.Win.Spread.SheetView prmSpread1_Sheet1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Cleanup runs only inside this branch, which needs components to be non-null.
            if (disposing && (components != null))
            {
                components.Dispose();
                Cleanup();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            FarPoint.Win.Spread.TipAppearance tipAppearance1 = new FarPoint.Win.Spread.TipAppearance();
            this.prmSpread1 = new cyviRix.Prm.Client.UI.BaseControls.PrmSpread();
            this.prmSpread1_Sheet1 = new FarPoint.Win.Spread.SheetView();
            ((System.ComponentModel.ISupportInitialize)(this.prmSpread1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmSpread1_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // prmSpread1
            // 
            this.prmSpread1.About = "3.0.2005.2005";
            this.prmSpread1.AccessibleDescription = "";
            this.prmSpread1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmSpread1.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.prmSpread1.Location = new System.Drawing.Point(0, 0);
            this.prmSpread1.Name = "prmSpread1";
            this.prmSpread1.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells;
            this.prmSpread1.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.prmSpread1_Sheet1});
            this.prmSpread1.Size = new System.Drawing.Size(510, 421);
            this.prmSpread1.TabIndex = 0;
            tipAppearance1.BackColor = System.Drawing.SystemColors.Info;
            tipAppearance1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tipAppearance1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.prmSpread1.TextTipAppearance = tipAppearance1;
            this.prmSpread1.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            this.prmSpread1.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.prmSpread1.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.prmSpread1_CellClick);
            // 
            // prmSpread1_Sheet1
            // 
            this.prmSpread1_Sheet1.Reset();
            this.prmSpread1_Sheet1.SheetName = "Sheet1";
            // 
            // ControlResultTrackingPatientOverview
            // 
            this.Controls.Add(this.prmSpread1);
            this.Name = "ControlResultTrackingPatientOverview";
            this.Size = new System.Drawing.Size(510, 421);
            ((System.ComponentModel.ISupportInitialize)(this.prmSpread1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmSpread1_Sheet1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #region Nested Enums

        /// <summary>
        /// Fixed row indices, in the order mFillResultValues walks them. Values is the number of
        /// fixed rows and the first index after them; it matches the literal 12 in
        /// mSetRowHeaderValues, so changing this layout means changing both fill steps.
        /// </summary>
        enum _rowDisplay
        {
            Date = 0,
            Status = 1,
            Provider = 2,
            PerformedBy = 3,
            Type = 4,
            CPT = 5,
            SOSP = 6,
            Lab= 7,
            Description = 8,
            Image = 9,
            Template = 10,
            Result = 11,
            Values = 12
        };

        #endregion
        #region Nested Classes

        /// <summary>
        /// Orders values by their item's DisplayOrder within the order's template, falling back to
        /// the value's own DisplayOrder.
        /// </summary>
        class ObservationValueComparer : IComparer
        {
            int IComparer.Compare(Object x, Object y)
            {
                ObservationValue a = (ObservationValue)x;
                ObservationValue b = (ObservationValue)y;

                // The template order applies only when both values have an item and an order and
                // both relation rows are found. Example: relation orders 2 and 5 return -1. Equal
                // relation orders fall through to the values' own DisplayOrder.
                if (a.ObservationItemUid != Guid.Empty
                    && b.ObservationItemUid != Guid.Empty
                    && a.ObservationOrderUid != Guid.Empty
                    && b.ObservationOrderUid != Guid.Empty)
                {
                    RelObservationObservationItem relA = a.ObservationItem.RelObservationObservationItemObservationItem.FindFirst("ObservationItemUid = {0} and ObservationUid = {1}", a.ObservationItemUid, a.ObservationOrder.ObservationUid);
                    RelObservationObservationItem relB = b.ObservationItem.RelObservationObservationItemObservationItem.FindFirst("ObservationItemUid = {0} and ObservationUid = {1}", b.ObservationItemUid, b.ObservationOrder.ObservationUid);

                    if (relA != null && relB != null)
                    {
                        if (relA.DisplayOrder < relB.DisplayOrder)
                        {
                            return -1;
                        }
                        else if (relA.DisplayOrder > relB.DisplayOrder)
                        {
                            return 1;
                        }
                    }
                }
                if (a.DisplayOrder < b.DisplayOrder)
                {
                    return -1;
                }
                else if (a.DisplayOrder > b.DisplayOrder)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
        }
        #endregion


    }
}
