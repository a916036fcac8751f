/*
 * Shows a patient's observation orders as a two-grid result tracker. The left grid lists each
 * distinct observation template found in the patient's orders. The right grid shows, for the
 * chosen template, one column per order with its result date, status, each item's value (red when
 * outside the normal range) and notes. Init must run first: it stores the patient, creates the
 * object context, loads the date-type list and runs the first search, and the change handlers do
 * nothing until it has finished. A search flows from cmdSearch_Click through mFillObservation and
 * the mGetObservationOrderList overloads, then a simulated click on the default template row into
 * mFillObservationValue and mSetRowHeader. Clicking an item row picks the item for a graph window,
 * and those windows are kept in childForms so Dispose can close them.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using Neo;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralForms.Misc;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ResultTracking
{
    public partial class ControlResultTrackingTemplate : PrmUserControl
    {
        /// <summary>
        /// Graph windows opened by GraphObservation; Dispose closes the form of each one.
        /// </summary>
        ArrayList childForms = new ArrayList();
        /// <summary>
        /// Layout of spdTemplate: column 0 holds the template name and column 1 holds its
        /// ObservationUid as text, hidden by mInitializeControl.
        /// </summary>
        private const int cMAX_COLUMN_COUNT = 2;
        private const int cCOLUMN_TEMPLATE = 0;
        private const int cCOLUMN_UID = 1;

        /// <summary>
        /// Date-type codes, compared with the Tag of the item selected in findDateType to choose
        /// which order date the range applies to; mSetFindDateType also compares the incoming
        /// ResultStatusID with them.
        /// </summary>
        private const int cRESULT_DATE_TYPE_ORDERED = 1;
        private const int cRESULT_DATE_TYPE_COLLECTED = 2;
        private const int cRESULT_DATE_TYPE_RECEIVED = 3;
        private const int cRESULT_DATE_TYPE_PERFORMED = 4;
        private const int cRESULT_DATE_TYPE_RESULTED = 5;
        /// <summary>
        /// Observation item picked in spdTest and passed to the graph window; it is Guid.Empty
        /// after a column-header click or a click on a row without a Guid tag.
        /// </summary>
        Guid observationItemUid;

        /// <summary>
        /// Observation given to Init; every search re-selects the row with this uid when it is
        /// present in the results.
        /// </summary>
        Guid mobjObservationUid = Guid.Empty;
        /// <summary>
        /// Object context created in Init and shared by every factory and status lookup in this
        /// control.
        /// </summary>
        Neo.Core.ObjectContext mobjContext = null;
        private Patient mobjPatient;
        /// <summary>
        /// Set only at the end of Init, so searches triggered by change events during setup are
        /// ignored.
        /// </summary>
        private bool mblnLoaded;

        /// <summary>
        /// InitializeComponent must run first because mInitializeControl reshapes spdTemplate and
        /// fills the date boxes that it creates.
        /// </summary>
        public ControlResultTrackingTemplate()
        {
            InitializeComponent();
            mInitializeControl();
        }
        /// <summary>
        /// Besides releasing designer components, closes the form hosting each graph window opened
        /// from this control, so none outlive it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                mobjPatient = null;

                // Only entries that are currently hosted in a form are closed; the others are
                // skipped.
                foreach (Control tmpControl in childForms)
                {
                    if (tmpControl.FindForm() != null)
                    {
                        tmpControl.FindForm().Close();
                    }
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Must be called before the control is usable. Each call replaces the patient, the target
        /// observation and the object context, so earlier query results belong to the old context.
        /// The cursor shows wait until the first search has finished.
        /// </summary>
        public void Init(Patient objPatient, Guid ObservationUid, short ResultStatusID)
        {
            this.Cursor = Cursors.WaitCursor;
            mobjPatient = objPatient;
            mobjObservationUid = ObservationUid;
            mobjContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext();

            // Clearing first means that after a repeated Init the context holds only the ListType
            // entry added next.
            if (findDateType.ControlContext.Count > 0)
            {
                findDateType.ControlContext.Clear();
            }
            findDateType.ControlContext.Add("ListType", "ResultTrackingDateType");
            ListObservationOrderResultStatusFactory objResultStatusFactory =
                new ListObservationOrderResultStatusFactory(mobjContext);
            Neo.Core.IEntityObjectList<ListObservationOrderResultStatus> objResultList =
                objResultStatusFactory.FindAllObjects();
            // Loads the date-type list from the result status before the search, because the
            // date-filtered queries read findDateType's selected item.
            mSetFindDateType(ResultStatusID);

            // fill in Observation
            mFillObservation(mobjObservationUid);
            // Set after the first search so that handlers firing while the controls were being
            // filled return early.
            mblnLoaded = true; 
            this.Cursor = Cursors.Default;
         }

      /// <summary>
      /// Returns every order of the patient whose status passes mGetAllResultStatusQualifier, with
      /// no date filter, newest ResultDate first. It returns null when no patient is set.
      /// </summary>
      private Neo.Core.IEntityObjectList<ObservationOrder> mGetObservationOrderList(Guid PatientUid)
      {
          ObservationOrderFactory objOrderFactory;
          Neo.Core.IEntityObjectList<ObservationOrder> objOrderList;
          string strQualifier = "";

          if (mobjPatient == null)
                return null;

          objOrderFactory = new ObservationOrderFactory(mobjContext); 

          // The status clause always comes back non-empty, so " and " is always appended before
          // the patient clause.
          strQualifier = mGetAllResultStatusQualifier();
          if (strQualifier.Length > 0)
                strQualifier += " and ";

          strQualifier += "PatientUid = {0}";
          objOrderList = objOrderFactory.Find(strQualifier, new object[] { PatientUid });
          // Sorting by ResultDate descending puts the newest results first in the list.
          objOrderList.Sort(ObservationOrder.PropertyNames.ResultDate, Neo.Core.SortDirection.Descending);

          return objOrderList;
      }

      /// <summary>
      /// Like the patient-only overload, but it also limits one order date to dtStart..dtEnd
      /// inclusive, choosing the column from the selected date type. For example, Tag 3 produces
      /// "(status clause) and PatientUid = {0} and (ReceiveDate &gt;= {1} and ReceiveDate &lt;=
      /// {2})".
      /// </summary>
      private Neo.Core.IEntityObjectList<ObservationOrder> mGetObservationOrderList(
          Guid PatientUid, DateTime dtStart, DateTime dtEnd)
      {
          ObservationOrderFactory objOrderFactory;
          Neo.Core.IEntityObjectList<ObservationOrder> objOrderList;
          int intDateType = 0;
          string strQualifier = "";

          if (mobjPatient == null)
                return null;

          objOrderFactory = new ObservationOrderFactory(mobjContext);

          // find the selected data type to filter on
          if (findDateType.SelectedItems != null && findDateType.SelectedItems.Count > 0)
          {
                // Only the first selected item counts; with nothing selected intDateType stays 0.
                intDateType = Convert.ToInt32(findDateType.SelectedItems[0].Tag);
          }

          strQualifier = mGetAllResultStatusQualifier();
          if (strQualifier.Length > 0)
                strQualifier += " and ";

          // Each case differs only in the date column; every branch sorts by ResultDate descending
          // whichever date was filtered on.
          switch (intDateType)
          {
                case cRESULT_DATE_TYPE_ORDERED:
                    strQualifier += "PatientUid = {0} and (OrderDate >= {1} and OrderDate <= {2})";
                    objOrderList = objOrderFactory.Find(strQualifier, new object[] { PatientUid, dtStart, dtEnd });
                    objOrderList.Sort(ObservationOrder.PropertyNames.ResultDate, Neo.Core.SortDirection.Descending);
                    break;
                case cRESULT_DATE_TYPE_COLLECTED:
                    strQualifier += "PatientUid = {0} and (ExtractDate >= {1} and ExtractDate <= {2})";
                    objOrderList = objOrderFactory.Find(strQualifier, new object[] { PatientUid, dtStart, dtEnd });
                    objOrderList.Sort(ObservationOrder.PropertyNames.ResultDate, Neo.Core.SortDirection.Descending);
                    break;
                case cRESULT_DATE_TYPE_RECEIVED:
                    strQualifier += "PatientUid = {0} and (ReceiveDate >= {1} and ReceiveDate <= {2})";
                    objOrderList = objOrderFactory.Find(strQualifier, new object[] { PatientUid, dtStart, dtEnd });
                    objOrderList.Sort(ObservationOrder.PropertyNames.ResultDate, Neo.Core.SortDirection.Descending);
                    break;
                case cRESULT_DATE_TYPE_PERFORMED:
                    strQualifier += "PatientUid = {0} and (PerformDate >= {1} and PerformDate <= {2})";
                    objOrderList = objOrderFactory.Find(strQualifier, new object[] { PatientUid, dtStart, dtEnd });
                    objOrderList.Sort(ObservationOrder.PropertyNames.ResultDate, Neo.Core.SortDirection.Descending);
                    break;
                case cRESULT_DATE_TYPE_RESULTED:
                    strQualifier += "PatientUid = {0} and (ResultDate >= {1} and ResultDate <= {2})";
                    objOrderList = objOrderFactory.Find(strQualifier, new object[] { PatientUid, dtStart, dtEnd });
                    objOrderList.Sort(ObservationOrder.PropertyNames.ResultDate, Neo.Core.SortDirection.Descending);
                    break;
                // No date type selected or an unknown Tag: null is returned, and callers treat
                // that as no results and leave their grid empty.
                default:
                    objOrderList = null;
                    break;
            }
            return objOrderList;
        }

      /// <summary>
      /// Returns the patient's orders for one observation, filtered by status only, newest
      /// ResultDate first; null when no patient is set.
      /// </summary>
      private Neo.Core.IEntityObjectList<ObservationOrder> mGetObservationOrderList(
          Guid PatientUid, Guid ObservationUid)
      {
          ObservationOrderFactory objOrderFactory;
          Neo.Core.IEntityObjectList<ObservationOrder> objOrderList;
          string strQualifier = "";

          if (mobjPatient == null)
                return null;

          objOrderFactory = new ObservationOrderFactory(mobjContext);

          strQualifier = mGetAllResultStatusQualifier();
          if (strQualifier.Length > 0)
                strQualifier += " and ";

          strQualifier += "PatientUid = {0} and ObservationUid = {1}";
          objOrderList = objOrderFactory.Find(strQualifier, new object[] { PatientUid, ObservationUid });
          objOrderList.Sort(ObservationOrder.PropertyNames.ResultDate, Neo.Core.SortDirection.Descending);

          return objOrderList;
      }

      /// <summary>
      /// Date-filtered version for one observation, used when both date boxes hold valid dates.
      /// Placeholders {0}..{3} are bound in order to patient, observation, start and end.
      /// </summary>
      private Neo.Core.IEntityObjectList<ObservationOrder> mGetObservationOrderList(
          Guid PatientUid, Guid ObservationUid, DateTime dtStart, DateTime dtEnd)
      {
          ObservationOrderFactory objOrderFactory;
          Neo.Core.IEntityObjectList<ObservationOrder> objOrderList;
          int intDateType = 0;
          string strQualifier = "";

          if (mobjPatient == null)
                return null;

          objOrderFactory = new ObservationOrderFactory(mobjContext);

          // find the selected data type to filter on
          if (findDateType.SelectedItems != null && findDateType.SelectedItems.Count > 0)
          {
                intDateType = Convert.ToInt32(findDateType.SelectedItems[0].Tag);
          }

          strQualifier = mGetAllResultStatusQualifier();
          if (strQualifier.Length > 0)
                strQualifier += " and ";

          // Same date-type mapping as the patient-wide overload; an unselected or unknown type
          // again yields null.
          switch (intDateType)
          {
                case cRESULT_DATE_TYPE_ORDERED:
                    strQualifier += "PatientUid = {0} and ObservationUid = {1} and (OrderDate >= {2} and OrderDate <= {3})";
                    objOrderList = objOrderFactory.Find(strQualifier, new object[] { PatientUid, ObservationUid, dtStart, dtEnd });
                    objOrderList.Sort(ObservationOrder.PropertyNames.ResultDate, Neo.Core.SortDirection.Descending);
                    break;
                case cRESULT_DATE_TYPE_COLLECTED:
                    strQualifier += "PatientUid = {0} and ObservationUid = {1} and (ExtractDate >= {2} and ExtractDate <= {3})";
                    objOrderList = objOrderFactory.Find(strQualifier, new object[] { PatientUid, ObservationUid, dtStart, dtEnd });
                    objOrderList.Sort(ObservationOrder.PropertyNames.ResultDate, Neo.Core.SortDirection.Descending);
                    break;
                case cRESULT_DATE_TYPE_RECEIVED:
                    strQualifier += "PatientUid = {0} and ObservationUid = {1} and (ReceiveDate >= {2} and ReceiveDate <= {3})";
                    objOrderList = objOrderFactory.Find(strQualifier, new object[] { PatientUid, ObservationUid, dtStart, dtEnd });
                    objOrderList.Sort(ObservationOrder.PropertyNames.ResultDate, Neo.Core.SortDirection.Descending);
                    break;
                case cRESULT_DATE_TYPE_PERFORMED:
                    strQualifier += "PatientUid = {0} and ObservationUid = {1} and (PerformDate >= {2} and PerformDate <= {3})";
                    objOrderList = objOrderFactory.Find(strQualifier, new object[] { PatientUid, ObservationUid, dtStart, dtEnd });
                    objOrderList.Sort(ObservationOrder.PropertyNames.ResultDate, Neo.Core.SortDirection.Descending);
                    break;
                case cRESULT_DATE_TYPE_RESULTED:
                    strQualifier += "PatientUid = {0} and ObservationUid = {1} and (ResultDate >= {2} and ResultDate <= {3})";
                    objOrderList = objOrderFactory.Find(strQualifier, new object[] { PatientUid, ObservationUid, dtStart, dtEnd });
                    objOrderList.Sort(ObservationOrder.PropertyNames.ResultDate, Neo.Core.SortDirection.Descending);
                    break;
                default:
                    objOrderList = null;
                    break;
            }
            return objOrderList;
      }

        /// <summary>
        /// Rebuilds both grids. It queries the patient's orders, keeps one row per distinct
        /// observation template that has at least one value, and then opens the row matching
        /// ObservationUid as if it had been clicked. Both grids are emptied first, so any early
        /// return leaves them blank.
        /// </summary>
        private void mFillObservation(Guid ObservationUid)
        {
            ArrayList listObservation;
            DateTime dtStart;
            DateTime dtEnd;
            Neo.Core.IEntityObjectList<ObservationOrder> listObservationOrder;
            int intDefaultRow = -1;
            int intCount = 0;
            
            spdTemplate.ActiveSheet.RowCount = 0;
            spdTest.ActiveSheet.RowCount = 0;

            if (mobjPatient == null)
                return;


            // A date filter applies when either box has text; with both boxes empty the unfiltered
            // query runs.
            if ((findStartDate.Text.Length > 0) || (findEndDate.Text.Length > 0))
            {
                if (findStartDate.Text.Length > 0 && Uty.IsValidDate(findStartDate.Text))
                {
                    dtStart = Convert.ToDateTime(findStartDate.Text);
                }
                else
                {
                    // A missing or invalid start date becomes today minus 200 years, which in
                    // effect leaves the range open at the start.
                    dtStart = DateTime.Today.AddYears(-200);
                }

                if (findEndDate.Text.Length > 0 && Uty.IsValidDate(findEndDate.Text))
                {
                    // The end date is stretched to 11:59:59 PM so orders on the end day are
                    // included; a missing or invalid end becomes the end of today.
                    dtEnd = Convert.ToDateTime(findEndDate.Text + " 11:59:59PM");
                }
                else
                {
                    dtEnd = Convert.ToDateTime(DateTime.Today.ToShortDateString() + " 11:59:59PM");
                }

                listObservationOrder = mGetObservationOrderList(mobjPatient.PersonUid, dtStart, dtEnd);
            }
            else
            {
                listObservationOrder = mGetObservationOrderList(mobjPatient.PersonUid);
            }
            
            // Null means no patient or no date type selected; both cases leave the grids empty.
            if (listObservationOrder == null)
                return;

            if (listObservationOrder.Count <= 0)
                return;

            // Rows appear in ObservationUid order. Duplicates are dropped while inserting, so each
            // template appears once, taken from the first order that carries it.
            listObservationOrder.Sort(ObservationOrder.PropertyNames.ObservationUid, Neo.Core.SortDirection.Ascending);
            listObservation = new ArrayList();

            foreach (ObservationOrder objItem in listObservationOrder)
            {
                // Orders without a template or without any values are skipped, so templates with
                // nothing to show never get a row.
                if (objItem.Observation != null
                    && objItem.ObservationValueObservationOrder.Count > 0)
                    mInsertIntoUniqueArrayList(ref listObservation, objItem.Observation);
            }

            if (listObservation.Count <= 0)
                return;

            spdTemplate.ActiveSheet.RowCount = listObservation.Count;
            // Values go into a fresh model sized to the sheet, 2 columns as set in
            // mInitializeControl, which then replaces the sheet's data model in one step.
            FarPoint.Win.Spread.Model.ISheetDataModel objModel =
                    new FarPoint.Win.Spread.Model.DefaultSheetDataModel(spdTemplate.ActiveSheet.RowCount, spdTemplate.ActiveSheet.ColumnCount);

            foreach (ListObservation listItem in listObservation)
            {
                objModel.SetValue(intCount, cCOLUMN_TEMPLATE, listItem.Name);
                // The uid is stored as text in the hidden column; spdTemplate_CellClick parses it
                // back with CreateGuid.
                objModel.SetValue(intCount, cCOLUMN_UID, listItem.ObservationUid.ToString());
                if (listItem.ObservationUid.Equals(ObservationUid))
                    intDefaultRow = intCount;
                intCount++;
            }
            this.spdTemplate.ActiveSheet.Models.Data = objModel;

            // When the Init observation is in the list, a left click on its name cell is
            // simulated, which highlights it and fills spdTest. Otherwise spdTest stays empty
            // until the user clicks a row.
            if (intDefaultRow >= 0)
            {
                FarPoint.Win.Spread.CellClickEventArgs e = null;
                e = new FarPoint.Win.Spread.CellClickEventArgs(
                    null, intDefaultRow, 0, 0, 0, 
                    System.Windows.Forms.MouseButtons.Left, false, false);
                spdTemplate_CellClick(this.spdTemplate, e);
            }
        }

        /// <summary>
        /// Adds objItem only when no entry with the same ObservationUid exists, checked by a linear
        /// scan. A null list or item is ignored. The ref list itself is never reassigned.
        /// </summary>
        public void mInsertIntoUniqueArrayList(ref ArrayList objArrayList, ListObservation objItem)
        {
            if (objArrayList == null || objItem == null)
                return;
            // The scan and the add happen under the list's SyncRoot, so the duplicate check and
            // the insert are done as one step.
            lock (objArrayList.SyncRoot)
            {
                foreach (ListObservation listItem in objArrayList)
                {
                    if (listItem != null)
                    {
                        if (listItem.ObservationUid.Equals(objItem.ObservationUid))
                            return;
                    }
                }
                objArrayList.Add(objItem);
            }
        }

        /// <summary>
        /// Sets up the template grid with a hidden uid column and fills the date boxes with a
        /// default range of the last 90 days up to today.
        /// </summary>
        private void mInitializeControl()
        {
            this.spdTemplate.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.spdTemplate.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Always;

            // Two columns are needed because mFillObservation writes the name into column 0 and
            // the uid into column 1.
            this.spdTemplate.ActiveSheet.ColumnCount = cMAX_COLUMN_COUNT;
            // hide uid column
            this.spdTemplate.ActiveSheet.Columns[cCOLUMN_UID].Visible = false;
            // Locks both columns so the template names and uids cannot be edited in place.
            this.spdTemplate.ActiveSheet.Columns.Get(0, 1).Locked = true;
            this.spdTemplate.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;

            // Example: on 10 March the start box shows 10 December of the previous year (90 days
            // earlier) and the end box shows 10 March.
            DateTime dtStart = DateTime.Today.AddDays(-90);
            findStartDate.Text = dtStart.ToShortDateString();
            findStartDate.DateTimeValue = dtStart;

            findEndDate.Text = DateTime.Today.ToShortDateString();
            findEndDate.DateTimeValue = DateTime.Today;
        }

        /// <summary>
        /// Handles clicks on the template grid, including the simulated click from
        /// mFillObservation. Only cells in the name column react; clicks on headers or on the
        /// hidden column are ignored.
        /// </summary>
        private void spdTemplate_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            Guid ObservationUid = Guid.Empty;

            // Header clicks have no template row behind them.
            if (e.RowHeader || e.ColumnHeader)
                return;
            else if (e.Column != cCOLUMN_TEMPLATE)
                return;

            if (this.spdTemplate.ActiveSheet.RowCount <= 0
                || this.spdTemplate.ActiveSheet.ColumnCount <= 0)
                return;

            if (mobjPatient == null)
                return;

            // CreateGuid returns Guid.Empty for blank text, and such rows are ignored; text that
            // is not a valid Guid makes the Guid constructor throw.
            ObservationUid = CreateGuid(this.spdTemplate.ActiveSheet.Cells[e.Row, cCOLUMN_UID].Text);
            if (ObservationUid.Equals(Guid.Empty))
                return;

            mHighlightSpreadRow(sender, e);
            mFillObservationValue(ObservationUid);
        }

        /// <summary>
        /// Builds spdTest for one observation: one column per matching order plus a hidden last
        /// column holding item uids, and rows for result date, status, each item of the template
        /// and comments. Example: 3 orders of a template with 4 items give 4 columns (index 3
        /// hidden) and 7 rows, with items in rows 2 to 5 and comments in row 6.
        /// </summary>
        private void mFillObservationValue(Guid ObservationUid)
        {
            ObservationOrderFactory objOrderFactory;
            Neo.Core.IEntityObjectList<ObservationOrder> listOrder;
            Neo.Core.IEntityObjectList<ObservationValue> listValue;
            FarPoint.Win.Spread.CellType.TextCellType objCellType = null;
            RelObservationItemLaboratoryFactory factoryRelObservationItemLab;

            DateTime dtStart;
            DateTime dtEnd;

            int intRow = 0;
            int intCol = 0;
            Guid ObsItemUid = Guid.Empty;
            int intCount = 0;

            this.spdTest.ActiveSheet.RowCount = 0;
            this.spdTest.ActiveSheet.ColumnCount = 0;

            if (ObservationUid.Equals(Guid.Empty))
                return;

            if (mobjPatient == null)
                return;

            objOrderFactory = new ObservationOrderFactory(mobjContext);

            // Unlike mFillObservation, the date filter applies here only when both boxes hold
            // valid dates; otherwise all dates are shown for this observation.
            if (Uty.IsValidDate(findStartDate.Text) && Uty.IsValidDate(findEndDate.Text))
            {
                dtStart = Convert.ToDateTime(findStartDate.Text);
                dtEnd = Convert.ToDateTime(findEndDate.Text + " 11:59:59PM");
                listOrder = mGetObservationOrderList(mobjPatient.PersonUid, ObservationUid, dtStart, dtEnd);
            }
            else
            {
                listOrder = mGetObservationOrderList(mobjPatient.PersonUid, ObservationUid);
            }

            if (listOrder == null)
                return;

            if (listOrder.Count <= 0)
                return;

            // intCol is both the number of order columns and the index of the hidden uid column
            // that comes right after them.
            intCol = listOrder.Count;
            this.spdTest.ActiveSheet.ColumnCount = intCol + 1;

            // Row headers come from the first order's template; every order in the list has the
            // same ObservationUid. The returned row count is 0 when the template has no items.
            intRow = mSetRowHeader(listOrder[0].Observation, intCol);
            
            factoryRelObservationItemLab = new RelObservationItemLaboratoryFactory(mobjContext);
            intCount = 0;
            this.spdTest.ActiveSheet.RowCount = intRow;
            // The new model stays detached until after the loop. Until then, reads of
            // spdTest.ActiveSheet.Cells still see the item uids that mSetRowHeader wrote into the
            // current model, so the item lookups below depend on this order.
            FarPoint.Win.Spread.Model.ISheetDataModel objModel =
                new FarPoint.Win.Spread.Model.DefaultSheetDataModel(spdTest.ActiveSheet.RowCount, spdTest.ActiveSheet.ColumnCount);
            foreach (ObservationOrder objOrder in listOrder)
            {
                intRow = 0;

                //ResultDate
                spdTest.ActiveSheet.Cells[0, intCount].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
                // A null ResultDate leaves row 0 of that column blank.
                if (!objOrder.IsDBNullValue(ObservationOrder.PropertyNames.ResultDate))
                {
                    objModel.SetValue(intRow, intCount, objOrder.ResultDateTime.ToShortDateString());
                }

                //ResultStatus
                intRow++;
                spdTest.ActiveSheet.Cells[intRow, intCount].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
                // A null ResultStatusID is set to 0 on the entity in the shared context; the shown
                // name is looked up from ObservationOrderResultStatusUid, not from this ID.
                if (objOrder.IsDBNullValue(ObservationOrder.PropertyNames.ResultStatusID))
                {
                    objOrder.ResultStatusID = 0;
                }
                objModel.SetValue(intRow, intCount, ObservationOrder.GetResultStatusName(objOrder.ObservationOrderResultStatusUid, mobjContext));

                //Observation Value
                intRow++;
                // Values are sorted by DisplayOrder, but each is placed by matching its
                // ObservationItemUid against the row's hidden uid, so the order of values does not
                // decide which row they land in.
                listValue = objOrder.ObservationValueObservationOrder.GetSortedList(
                    nameof(ObservationValue.DisplayOrder), Neo.Core.SortDirection.Ascending);
                if (listValue != null && listValue.Count > 0)
                {
                    // Walks the item rows, which start at row 2 and span as many rows as the
                    // order's template has items.
                    for (int i = intRow; i <= intRow + objOrder.Observation.RelObservationObservationItemObservation.Count - 1; i++)
                    {
                        //observation item uid from spread
                        ObsItemUid = CreateGuid(spdTest.ActiveSheet.Cells[i, intCol].Text);

                        //observation value:
                        ObservationValue objValue = listValue.FindFirst("ObservationItemUid = {0}", new object[] { ObsItemUid });
                        // Rows with no matching value stay blank. Values outside the normal range
                        // are shown red and those in range black.
                        if (objValue != null)
                        {
                            if (objValue.TestNormalAgainstRange() != ObservationValue.RangeEnum.InRange)
                                spdTest.ActiveSheet.Cells[i, intCount].ForeColor = Color.Red;
                            else
                                spdTest.ActiveSheet.Cells[i, intCount].ForeColor = Color.Black;
                            
                            objModel.SetValue(i, intCount, objValue.ObservationValue);
                            spdTest.ActiveSheet.Cells[i, intCount].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
                        }
                    }
                }

                //Comment
                intRow = intRow + objOrder.Observation.RelObservationObservationItemObservation.Count;
                // The comment row follows the last item row: row 2 plus the item count.
                objModel.SetValue(intRow, intCount, objOrder.Notes);
                // Each comment cell gets its own multiline, word-wrapping text cell type so long
                // notes stay readable.
                objCellType = new FarPoint.Win.Spread.CellType.TextCellType();
                objCellType.Multiline = true;
                objCellType.WordWrap = true;
                spdTest.ActiveSheet.Cells[intRow, intCount].CellType = objCellType;
                spdTest.ActiveSheet.Cells[intRow, intCount].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
                objCellType = null;

                // Columns are added left to right in list order, so the newest ResultDate is in
                // column 0.
                this.spdTest.ActiveSheet.Columns[intCount].Visible = true;
                intCount++;
            }

            // Only now does the filled model replace the sheet's data; mSetPerferredCellSize is
            // called after this so it works on the new contents.
            this.spdTest.ActiveSheet.Models.Data = objModel;
            FNCDefinition.mSetPerferredCellSize(spdTest);
        }

        /// <summary>
        /// Rebuilds spdTest's rows and their labels for a template: Resulted Date, Status, one row
        /// per item in DisplayOrder, then Comments. Each item's uid is written into column
        /// intObservationItemUidPos, which is then hidden. It returns the resulting row count,
        /// which is 0 when there is no template, no patient or no items.
        /// </summary>
        private int mSetRowHeader(ListObservation objListObservation, int intObservationItemUidPos)
        {
            Neo.Core.IEntityObjectList<RelObservationObservationItem> objListRelObj;
            RelObservationItemLaboratoryFactory objFactoryRelObs;
            RelObservationItemLaboratory objRelObs = null;

            string strObsItem = "";
            Guid ObsItemUid = Guid.Empty;

            this.spdTest.ActiveSheet.RowCount = 0;
            this.spdTest.ActiveSheet.RowHeader.Visible = true;

            // The early returns leave the sheet with zero rows, so the caller builds an empty
            // model.
            if (objListObservation == null)
                return this.spdTest.ActiveSheet.RowCount;

            if (mobjPatient == null)
                return this.spdTest.ActiveSheet.RowCount;
            
            objListRelObj = objListObservation.RelObservationObservationItemObservation.GetSortedList(
                "DisplayOrder", Neo.Core.SortDirection.Ascending);
            if (objListRelObj == null)
                return this.spdTest.ActiveSheet.RowCount;

            if (objListRelObj.Count <= 0)
                return this.spdTest.ActiveSheet.RowCount;

            // Turns off word wrap in row headers so each label stays on one line and the width set
            // at the end can fit it.
            FarPoint.Win.Spread.CellType.GeneralCellType objCell = new FarPoint.Win.Spread.CellType.GeneralCellType();
            objCell.WordWrap = false;
            spdTest.ActiveSheet.RowHeader.DefaultStyle.CellType = objCell;

            // Each label row is added by raising RowCount by one and filling the new last row, so
            // the order of these blocks is the order of the rows.
            this.spdTest.ActiveSheet.RowCount += 1;
            this.spdTest.ActiveSheet.RowHeader.Cells[this.spdTest.ActiveSheet.RowCount - 1, 0].Value = "Resulted Date";
            this.spdTest.ActiveSheet.Rows.Get(this.spdTest.ActiveSheet.RowCount - 1).Label = "Resulted Date";
            this.spdTest.ActiveSheet.RowHeader.Cells[this.spdTest.ActiveSheet.RowCount - 1, 0].HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;

            this.spdTest.ActiveSheet.RowCount += 1;
            this.spdTest.ActiveSheet.RowHeader.Cells[this.spdTest.ActiveSheet.RowCount - 1, 0].Value = "Status";
            this.spdTest.ActiveSheet.Rows.Get(this.spdTest.ActiveSheet.RowCount - 1).Label = "Status";
            this.spdTest.ActiveSheet.RowHeader.Cells[this.spdTest.ActiveSheet.RowCount - 1, 0].HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;

            objFactoryRelObs = new RelObservationItemLaboratoryFactory(mobjContext);
            foreach (RelObservationObservationItem objListRel in objListRelObj)
            {
                // Looks up the first laboratory linked to the item; when one exists its name is
                // appended in brackets, for example "Item (Lab)".
                objRelObs = objFactoryRelObs.FindFirst("ObservationItemUid = {0}", 
                    new object[] { objListRel.ObservationItemUid });
                if (objListRel != null)
                {
                    strObsItem = objListRel.ObservationItem.Name;
                    ObsItemUid = objListRel.ObservationItemUid;
                }
                else
                {
                    ObsItemUid = Guid.Empty;
                }

                if (objRelObs != null)
                {
                    strObsItem += " (" + objRelObs.Laboratory.Name + ")";
                }

                this.spdTest.ActiveSheet.RowCount += 1;
                this.spdTest.ActiveSheet.RowHeader.Cells[this.spdTest.ActiveSheet.RowCount - 1, 0].Value = strObsItem;
                // The Guid tag on the row header is what spdTest_CellClick reads to pick an item
                // for graphing; only item rows get one.
                this.spdTest.ActiveSheet.RowHeader.Cells[this.spdTest.ActiveSheet.RowCount - 1, 0].Tag = ObsItemUid;
                this.spdTest.ActiveSheet.Rows.Get(this.spdTest.ActiveSheet.RowCount - 1).Label = strObsItem;
                this.spdTest.ActiveSheet.RowHeader.Cells[this.spdTest.ActiveSheet.RowCount - 1, 0].HorizontalAlignment =
                    FarPoint.Win.Spread.CellHorizontalAlignment.Center;

                // mFillObservationValue reads this cell to match values to rows.
                this.spdTest.ActiveSheet.Cells[this.spdTest.ActiveSheet.RowCount - 1, intObservationItemUidPos].Value =
                    objListRel.ObservationItemUid.ToString();
            }
            // The uid column stays in the sheet for lookups but is never shown.
            this.spdTest.ActiveSheet.Columns[intObservationItemUidPos].Visible = false;

            this.spdTest.ActiveSheet.RowCount += 1;
            this.spdTest.ActiveSheet.RowHeader.Cells[this.spdTest.ActiveSheet.RowCount - 1, 0].Value = "Comments";
            this.spdTest.ActiveSheet.Rows.Get(this.spdTest.ActiveSheet.RowCount - 1).Label = "Comments";
            this.spdTest.ActiveSheet.RowHeader.Cells[this.spdTest.ActiveSheet.RowCount - 1, 0].HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            
            //resize row header width
            this.spdTest.ActiveSheet.RowHeader.Columns[0].Width = this.spdTest.ActiveSheet.RowHeader.Columns[0].GetPreferredWidth() + 2;
            // With n items the result is n + 3: two label rows, n item rows and the Comments row.
            return this.spdTest.ActiveSheet.RowCount;
        }

        /// <summary>
        /// Gives the clicked row a yellow background after turning every row of the same grid
        /// white, so only one row is highlighted at a time.
        /// </summary>
        private void mHighlightSpreadRow(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            PrmSpread spread = (PrmSpread)sender;
            if (spread.ActiveSheet.RowCount <= 0)
                return;

            spread.ActiveSheet.Rows.Get(0, spread.ActiveSheet.RowCount - 1).BackColor = Color.White;
            spread.ActiveSheet.Rows[e.Row].BackColor = Color.Yellow;
        }

        /// <summary>
        /// Blank or whitespace-only text yields Guid.Empty; any other text is passed to the Guid
        /// constructor.
        /// </summary>
        private Guid CreateGuid(string strGuid)
        {
            if (strGuid.Trim().Length > 0)
                return new Guid(strGuid);
            return Guid.Empty;
        }

    /// <summary>
    /// Re-runs the template search for the current dates and date type. It also runs for date and
    /// date-type changes, and does nothing before Init has finished.
    /// </summary>
    private void cmdSearch_Click(object sender, System.EventArgs e)
    {
      if(!this.mblnLoaded)
        return;

      // Empty boxes are allowed here, since mFillObservation fills in default bounds for them;
      // only text that is present but not a valid date is rejected.
      if (findStartDate.Text.Length > 0 && !Uty.IsValidDate(findStartDate.Text))
      {
        MessageBox.Show("Start Date is not valid.", "Invalid date", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        return;
      }
      if (findEndDate.Text.Length > 0 && !Uty.IsValidDate(findEndDate.Text))
      {
        MessageBox.Show("End Date is not valid.", "Invalid date", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        return;
      }

      this.Cursor = Cursors.WaitCursor;
      // Passing the uid from Init re-selects that observation when it is still in the new results.
      mFillObservation(mobjObservationUid);
      this.Cursor = Cursors.Default; 
        
    }

        /// <summary>
        /// Re-searches whenever the date type changes.
        /// </summary>
        private void findDateType_SelectionChanged(object sender, EventArgs e)
        {
            // Empty text clears the selection. The date-filtered queries then find no date type
            // and return null, so both grids stay empty while any date box has text.
            if (findDateType.Text.Length <= 0)
                findDateType.SelectedItems.Clear();
            cmdSearch_Click(cmdSearch, EventArgs.Empty);
        }

        /// <summary>
        /// Each change to either date box starts a new search right away.
        /// </summary>
        private void findStartDate_SelectionChanged(object sender, EventArgs e)
        {
            cmdSearch_Click(cmdSearch, EventArgs.Empty);
        }

        private void findEndDate_SelectionChanged(object sender, EventArgs e)
        {
            cmdSearch_Click(cmdSearch, EventArgs.Empty);
        }

        /// <summary>
        /// The string produced has the form "(ResultStatusID = 1 or ... or ResultStatusID = 9)",
        /// using the column name from ObservationOrder.PropertyNames.
        /// </summary>
        private string mGetAllResultStatusQualifier()
        {
            // Every order query is ANDed with this clause, so orders whose ResultStatusID is null
            // or outside 1 to 9 never appear.
            string strQualifier = "";

            strQualifier = "(";
            strQualifier += ObservationOrder.PropertyNames.ResultStatusID + " = 1";
            strQualifier += " or ";
            strQualifier += ObservationOrder.PropertyNames.ResultStatusID + " = 2";
            strQualifier += " or ";
            strQualifier += ObservationOrder.PropertyNames.ResultStatusID + " = 3";
            strQualifier += " or ";
            strQualifier += ObservationOrder.PropertyNames.ResultStatusID + " = 4";
            strQualifier += " or ";
            strQualifier += ObservationOrder.PropertyNames.ResultStatusID + " = 5";
            strQualifier += " or ";
            strQualifier += ObservationOrder.PropertyNames.ResultStatusID + " = 6";
            strQualifier += " or ";
            strQualifier += ObservationOrder.PropertyNames.ResultStatusID + " = 7";
            strQualifier += " or ";
            strQualifier += ObservationOrder.PropertyNames.ResultStatusID + " = 8";
            strQualifier += " or ";
            strQualifier += ObservationOrder.PropertyNames.ResultStatusID + " = 9";
            strQualifier += ")";

            return strQualifier;
        }

        /// <summary>
        /// Opens a new graph window for the patient and the item last picked in spdTest, or
        /// Guid.Empty if none was picked. Each call opens another window.
        /// </summary>
        private void GraphObservation()
        {
            if (mobjPatient == null)
                return;

            FormGrowthChart childForm = new FormGrowthChart();
            childForm.ShowInTaskbar = true;
            // A new Guid makes each window's FormSwitchName distinct even when several graphs are
            // open.
            childForm.FormSwitchName = "graph" + Guid.NewGuid().ToString();
            childForm.Name = "FormResultsChart";
            childForm.PatientUid = mobjPatient.PersonUid;
            childForm.GraphDisplayMode = PrmGeneralForms.Misc.GraphDisplayModeType.GraphObservation;
            childForm.ObservationItemUid = observationItemUid;
            // Kept in childForms so Dispose can close the window along with this control.
            this.childForms.Add(childForm);
            childForm.Show();
        }
        private void buttonGraph_Click(object sender, EventArgs e)
        {
            GraphObservation();
        }

        /// <summary>
        /// Records which item row was clicked. A click on the row header of an item row also opens
        /// the graph at once; a click on a value cell only selects the item for the Graph button.
        /// </summary>
        private void spdTest_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            if (e.ColumnHeader)
            {
                observationItemUid = Guid.Empty;
                return;
            }
            // Only item rows carry a Guid tag, so clicks on the date, status or comment rows clear
            // the selection.
            object tag = this.spdTest.ActiveSheet.RowHeader.Cells[e.Row, 0].Tag;
            if (tag is Guid)
            {
                observationItemUid = (Guid)tag;
                if (e.RowHeader)
                {
                    GraphObservation();
                }
            }
            else
            {
                observationItemUid = Guid.Empty;
            }
        }

        /// <summary>
        /// Chooses the date-type list to load from a result status. Statuses 1 and 2 load 1, 3
        /// loads 2, 4 loads 3, 5 loads 4, 6 to 9 load 5, and any other value loads 1.
        /// </summary>
        private void mSetFindDateType(short ResultStatusID)
        {
            // The date-type constants serve here as status values 1 to 5; statuses 6 to 9 are
            // matched as literal numbers.
            switch (ResultStatusID)
            {
                case cRESULT_DATE_TYPE_ORDERED:
                    findDateType.LoadData(1);
                    break;
                case cRESULT_DATE_TYPE_COLLECTED:
                    findDateType.LoadData(1);
                    break;
                case cRESULT_DATE_TYPE_RECEIVED:
                    findDateType.LoadData(2);
                    break;
                case cRESULT_DATE_TYPE_PERFORMED:
                    findDateType.LoadData(3);
                    break;
                case cRESULT_DATE_TYPE_RESULTED:
                    findDateType.LoadData(4);
                    break;
                case 6:
                    findDateType.LoadData(5);
                    break;
                case 7:
                    findDateType.LoadData(5);
                    break;
                case 8:
                    findDateType.LoadData(5);
                    break;
                case 9:
                    findDateType.LoadData(5);
                    break;
                default:
                    findDateType.LoadData(1); // default
                    break;
            }
        }
    }
}
