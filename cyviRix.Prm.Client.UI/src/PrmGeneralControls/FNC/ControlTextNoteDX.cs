/*
 * Shows a visit's diagnoses in a spreadsheet grid, one row per diagnosis that is not deleted or
 * detached, and writes edits made in that grid back onto the diagnosis objects. InitializeColumns
 * builds the column layout and the find-control cell types that DX_ColumnNumbers indexes; LoadData
 * and LoadSpread then use the problem find control it creates. LoadSpread rebuilds every row from
 * the visit's diagnosis collection, chooses the active row by comparing against the rows shown
 * before, and raises TotalHccChanged. Click, button and find-control selection handlers read the
 * VisitDiagnosis stored in each row's Diagnosis cell tag, change its type, axis, problem link,
 * code or dynamic note, and mark the control modified.
 */
#region Using
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using FarPoint.Win.Spread;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Spread;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find.IMO;
using Neo.Core;
using Neo.Framework;
#endregion

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public class ControlTextNoteDX : ControlTextNoteBase, IControlConfiguration
    {
        #region DataMembers
        /// <summary>
        /// Find-control cell type for the Type column, created in InitializeColumns and detached
        /// and disposed in Dispose.
        /// </summary>
        private PrmColumnFindControl findCellType;
        /// <summary>
        /// Find-control cell type for the Axis column; it is created only when supportDSMAxis is
        /// true at InitializeColumns time, so it stays null otherwise.
        /// </summary>
        private PrmColumnFindControl findAxisType;
        /// <summary>
        /// Find-control cell type for the Problem column. Its FindTextControl context is filled in
        /// several places: PatientUid in InitializeColumns, VisitNote in LoadData, ObjectContext in
        /// LoadSpread, and Code9/Code10 on every cell entry.
        /// </summary>
        private PrmColumnFindControl findProblem;
        private PrmNeoCellImageButton infoButton;
        /// <summary>
        /// Created lazily by the first axis change and reused for every later one.
        /// </summary>
        private ProblemDiagnosisUtility ppdc;
        /// <summary>
        /// Read by InitializeColumns and LoadSpread to decide whether an Axis column sits at index
        /// 9 and Del moves to index 10.
        /// </summary>
        private bool supportDSMAxis;
        private System.ComponentModel.IContainer components;
      
        #endregion
        #region Constructor

        public ControlTextNoteDX()
        {         
            InitializeComponent();
        }


        #endregion
        #region Properties
        /// <summary>
        /// Passed as the source to the diagnosis search dialog that HandleDiagnosisClick opens when
        /// a diagnosis hyperlink is clicked.
        /// </summary>
        public MobileFindDiagnosis SourceFindDiagnosis
        {
            get;
            set;
        }
        #endregion

        #region Event and Event Invokation

        /// <summary>
        /// Event used to notify interested party that changes have been made to the FNC Grid (Dx control) and the display spread is being refreshed
        /// </summary>
        public event EventHandler TotalHccChanged;
        /// <summary>
        /// Raised at the end of each LoadSpread, after the HCC column has been refilled.
        /// </summary>
        protected void OnTotalHccChanged()
        {
            if (TotalHccChanged != null)
            {
                TotalHccChanged(this, new EventArgs());
            }

        }

        #endregion


        #region Overriders

        /// <summary>
        /// The problem find control is created in InitializeColumns, so it must exist by the time
        /// this runs; the visit note is added to its context after the base load.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            ((FindTextControl)this.findProblem.FindControl).ControlContext.Add("VisitNote", this.visitNote);
        }
        /// <summary>
        /// Columns are added in a fixed order so that each one lands at the index named in
        /// DX_ColumnNumbers: None 0, unnamed 1 (DPN flag), Type 2, Diagnosis 3, Problem 4, Notes 5,
        /// unnamed 6 (notes button), Info 7, HCC 8, then Axis 9 and Del 10 with DSM axis support,
        /// or Del 9 without it.
        /// </summary>
        public override void InitializeColumns()
        {

            base.InitializeColumns();

            using (new PrmSuspendLayout(this.SpreadTextNote))
            {
                SheetView sheet = SpreadTextNote.ActiveSheet;

                sheet.ColumnHeader.Visible = true;

                // The tree is cleared before any columns are added, so a repeated call does not
                // stack a second set of columns on top of the old ones.
                SpreadTextNote.ClearTree();

                this.SpreadTextNote.AddColumn(new PrmAdditionalColumnData("None", null, 0, false));
                this.SpreadTextNote.AddColumn(new PrmAdditionalColumnData(" ", null, 20, false));
                this.SpreadTextNote.AddColumn(new PrmAdditionalColumnData("Type", null, 90, false));
                this.SpreadTextNote.AddColumn(new PrmAdditionalColumnData("Diagnosis", null, 320, false));
                this.SpreadTextNote.AddColumn(new PrmAdditionalColumnData("Problem", null, 150, false));

                // The problem search runs against the patient's problems, and PatientUid limits it
                // to the current visit note's patient.
                findProblem = new PrmColumnFindControl();
                ((FindTextControl)findProblem.FindControl).FindTableName = "PatientProblems";
                findProblem.SelectionChanged += this.findProblem_SelectionChanged;
                
                ((FindTextControl)findProblem.FindControl).ControlContext.Add("PatientUid", this.visitNote.PatientUid);



                // Assigned right after the Problem column is added, because it relies on that
                // column being at index 4.
                sheet.Columns[DX_ColumnNumbers.Problem].CellType = findProblem;


                this.SpreadTextNote.AddColumn(new PrmAdditionalColumnData("Notes", "Notes", 50, true));
                this.SpreadTextNote.AddColumn(new PrmAdditionalColumnData(" ", null, 16, false));

                this.SpreadTextNote.AddColumn(new PrmAdditionalColumnData("Info", null, 35, false));
                infoButton = new PrmNeoCellImageButton();
                infoButton.InitializeColumn("cyviRix.Prm.Client.UI.BaseControls.Icons.InfoButton.png", "cyviRix.Prm.Client.UI.BaseControls");
                // The info button cell type is assigned to column 7 further down, once the later
                // columns are in place.
                this.SpreadTextNote.AddColumn(new PrmAdditionalColumnData("HCC", null, 60, false));

                // SupportDSMAxis must be set before this method runs, because the Axis column and
                // its find control are only created here.
                if (this.supportDSMAxis)
                {
                    this.SpreadTextNote.AddColumn(new PrmAdditionalColumnData("Axis", null, 80, false));
                }

                this.SpreadTextNote.AddColumn(new PrmAdditionalColumnData("Del", null, 30, false));

                sheet.Columns[DX_ColumnNumbers.Diagnosis].CellType = this.cellTypeTextNotes;
                sheet.Columns[DX_ColumnNumbers.Notes].CellType = this.cellTypeTextNotes;
                sheet.Columns[DX_ColumnNumbers.Infobutton].CellType = this.infoButton;


                // The Type column searches the miscellaneous list, filtered by the list type key
                // in its context.
                findCellType = new PrmColumnFindControl();
                ((FindTextControl)this.findCellType.FindControl).FindTableName = "ListMisc";
                ((FindTextControl)this.findCellType.FindControl).ControlContext.Add("ListType", "VisitDiagnosisType");

                findCellType.SelectionChanged += this.findVisitDiagnosisType_SelectionChanged;
                sheet.Columns[DX_ColumnNumbers.VisitDiagnosisType].CellType = findCellType;

                if (this.supportDSMAxis)
                {
                    findAxisType = new PrmColumnFindControl();
                    ((FindTextControl)this.findAxisType.FindControl).FindTableName = "ListMisc";
                    ((FindTextControl)this.findAxisType.FindControl).ControlContext.Add("ListType", "VisitDiagnosisAxisType");

                    this.findAxisType.SelectionChanged += this.findVisitDiagnosisAxisType_SelectionChanged;
                    sheet.Columns[DX_ColumnNumbers.Axis].CellType = findAxisType;
                }
            }
        }

        /// <summary>
        /// A null diagnosis means no row is chosen by diagnosis match; the active row then comes
        /// only from the comparison with the previous rows.
        /// </summary>
        public override void LoadSpread()
        {
            LoadSpread(null);
        }
        /// <summary>
        /// Loads the rows in three stages: it first collects the live diagnoses currently shown,
        /// then clears the grid and writes one row per live visit diagnosis in DisplayOrder, and
        /// finally activates and scrolls to a chosen row. The active row is either the row whose
        /// diagnosis equals the given diagnosis, or any row whose diagnosis has no counterpart with
        /// the same LastModifiedDate in the old list. The last such row wins.
        /// </summary>
        public void LoadSpread(IDiagnosis diagnosis)
        {
            iType = VisitNote.FNCTabs.dx;

            // rowin counts only the rows actually written, so it stays in step with NewRowIndex
            // and AddChildRow even when deleted diagnoses are skipped.
            int rowin = 0;

            VisitDiagnosis findVisitDiagnosis = null;
            int activeRowIndex = 0;

            ArrayList vdlist = null;

            PrmCellTreeValue cellTreeValue = null;
            int count = 0;

            //////////////////////Get a list of Diagnosis from the count to reset the spraedsheet later /////////////////////////                     

            if (((FindTextControl)this.findProblem.FindControl).ControlContext.Contains("ObjectContext"))
            {
                ((FindTextControl)this.findProblem.FindControl).ControlContext.Remove("ObjectContext");
            }
            ((FindTextControl)this.findProblem.FindControl).ControlContext.Add("ObjectContext", this.visitNote.ObjectContext);

            // Snapshot of the diagnoses displayed before this reload, read from each row's
            // Diagnosis cell tag. Deleted and detached ones are left out, so they are never
            // treated as previous rows.
            vdlist = new ArrayList();

            // GetLastNonEmptyRow returns -1 for an empty sheet, so the first load skips this loop
            // and vdlist stays empty.
            for (count = 0; count <= SpreadTextNote.ActiveSheet.GetLastNonEmptyRow(NonEmptyItemFlag.Data); count++)
            {
                findVisitDiagnosis = null;

                cellTreeValue = (PrmCellTreeValue)SpreadTextNote.ActiveSheet.Cells[count, DX_ColumnNumbers.Diagnosis].Value;

                if (cellTreeValue != null)
                {
                    // Don't add the deleted object to the list.  GetIDList error
                    findVisitDiagnosis = (VisitDiagnosis)cellTreeValue.Tag;

                    if (findVisitDiagnosis != null && findVisitDiagnosis.Row.RowState != DataRowState.Deleted && findVisitDiagnosis.Row.RowState != DataRowState.Detached)
                    {
                        vdlist.Add(findVisitDiagnosis);
                    }
                }
            }

            ////Reset the spreadsheet /////////////////////////                     

            using (new PrmSuspendLayout(this.SpreadTextNote))
            {
                SheetView sheet = SpreadTextNote.ActiveSheet;

                // Editing is switched off while the rows are rebuilt and switched back on, as
                // permanent, after the rows are written.
                SpreadTextNote.EditMode = false;

                SpreadTextNote.ClearRows();

                // Loaded once per reload and checked against each diagnosis further down to decide
                // whether it gets a DPN button.
                IEntityObjectList<ViewDPNGroupDiagnosis> dpnList = FNCDefinition.LoadViewDPNGroupDiagnosis(visit.Context);

                //
                // For each visit diagnosis that needs to be displayed
                //
                foreach (VisitDiagnosis visitDiagnosis in visit.VisitDiagnosisVisit.GetSortedList("DisplayOrder", Neo.Core.SortDirection.Ascending))
                {


                    // Don't add the deleted object to the list.  GetIDList error
                    if (visitDiagnosis == null || visitDiagnosis.Row.RowState == DataRowState.Deleted || visitDiagnosis.Row.RowState == DataRowState.Detached)
                        continue;

                    // A new row is created, and the diagnosis becomes a tree node whose tag
                    // carries the VisitDiagnosis object that every handler in the control reads
                    // back.
                    this.SpreadTextNote.NewRowIndex();

                    PrmCellTreeValue nodeDiag = new PrmCellTreeValue(DX_ColumnNumbers.Diagnosis, "a1", visitDiagnosis.FullDescription, true, visitDiagnosis);
                    // The description is clickable only while the note is open, which matches
                    // HandleDiagnosisClick returning at once for completed notes.
                    nodeDiag.HyperLink = !visitNote.IsCompleted;
                    nodeDiag.WordWrap = true;

                    SpreadTextNote.AddChildRow(nodeDiag);

                    // VisitDiagnosisType;
                    if (visitDiagnosis.VisitDiagnosisTypeNull != null)
                    {
                        // Builds the Type cell value from the diagnosis type. Differential, PreOp
                        // and PostOp get their system key; Final and Rule_Out keep the key of a
                        // new SelectedItem.
                        var cellFindVDType = new PrmCellFindControlValue();
                        cellFindVDType.SelectedItems = new SelectedItemsCollection();

                        SelectedItem selectItemVD = new SelectedItem();
                        

                        switch (visitDiagnosis.VisitDiagnosisType)
                        {
                            case VisitDiagnosis.VisitDiagnosisTypes.Differential:
                                selectItemVD.GuidKey = SystemGuid.VisitDiagnosisType_Differential;
                                break;
                            case VisitDiagnosis.VisitDiagnosisTypes.PreOp:
                                selectItemVD.GuidKey = SystemGuid.VisitDiagnosisType_PreOp;
                                break;
                            case VisitDiagnosis.VisitDiagnosisTypes.PostOp:
                                selectItemVD.GuidKey = SystemGuid.VisitDiagnosisType_PostOp;
                                break;

                            case VisitDiagnosis.VisitDiagnosisTypes.Final:
                                break;
                            case VisitDiagnosis.VisitDiagnosisTypes.Rule_Out:
                                break;
                        }

                        selectItemVD.Name = visitDiagnosis.VisitDiagnosisType.ToString();
                        // The tag stores the enum's numeric value as text, for example "2" for a
                        // type whose underlying value is 2.
                        // findVisitDiagnosisType_SelectionChanged turns that tag back into the
                        // enum with Convert.ToInt16.
                        selectItemVD.Tag = Convert.ToString((short)visitDiagnosis.VisitDiagnosisType);
                        cellFindVDType.Text = visitDiagnosis.VisitDiagnosisType.ToString();
                        cellFindVDType.SelectedGuid = selectItemVD.GuidKey;
                        cellFindVDType.SelectedItems.Add(selectItemVD);

                        sheet.Cells[rowin, DX_ColumnNumbers.VisitDiagnosisType].Value = cellFindVDType;
                    }

                    // The HCC cell is read-only. Its text depends on a per-user setting: when the
                    // setting is on it shows the model category as it is; when it is off it shows
                    // the community factor with three decimals, so 0.3456 becomes "0.346". With no
                    // value in either case the cell is "".
                    sheet.Cells[rowin, DX_ColumnNumbers.HCC112].Locked = true;
                    string hccValue = "";
                    if (PrmApplication.ApplicationContext.CurrentUser.GetOtherSettings<bool>(OtherSettings.HCCCategoryValue))
                    {
                        if (visitDiagnosis.HccModelCatNull.HasValue)
                        {
                            hccValue = string.Format("{0}", visitDiagnosis.HccModelCatNull.Value);
                        }
                    }
                    else
                    {
                        if (visitDiagnosis.HccCommunityFactorsNull.HasValue)
                        {
                            hccValue = string.Format("{0:0.000}", visitDiagnosis.HccCommunityFactorsNull.Value);
                        }
                    }
                    sheet.Cells[rowin, DX_ColumnNumbers.HCC112].Value = hccValue;


                    // Only the exact strings "Axis I", "Axis II" and "Axis III" are mapped to a
                    // key. Any other stored axis text leaves the Axis cell without a value.
                    if (this.supportDSMAxis && !visitDiagnosis.IsDBNullValue("DSMAxis"))
                    {
                        var cellFindAxisType = new PrmCellFindControlValue();
                        cellFindAxisType.SelectedItems = new SelectedItemsCollection();
                        SelectedItem selectItemAxis = new SelectedItem();

                        // Axis Type
                        if (visitDiagnosis.DSMAxis == "Axis I")
                        {
                            selectItemAxis.GuidKey = SystemGuid.VisitDiagnosisAxisType_One;
                        }
                        else if (visitDiagnosis.DSMAxis == "Axis II")
                        {
                            selectItemAxis.GuidKey = SystemGuid.VisitDiagnosisAxisType_Two;
                        }
                        else if (visitDiagnosis.DSMAxis == "Axis III")
                        {
                            selectItemAxis.GuidKey = SystemGuid.VisitDiagnosisAxisType_Three;
                        }
                        else
                        {
                            selectItemAxis.GuidKey = Guid.Empty;
                        }


                        if (selectItemAxis.GuidKey != Guid.Empty)
                        {
                            selectItemAxis.Name = visitDiagnosis.DSMAxis;
                            selectItemAxis.Tag = visitDiagnosis.DSMAxis;
                            cellFindAxisType.Text = visitDiagnosis.DSMAxis;
                            cellFindAxisType.SelectedGuid = selectItemAxis.GuidKey;
                            cellFindAxisType.SelectedItems.Add(selectItemAxis);
                            sheet.Cells[rowin, DX_ColumnNumbers.Axis].Value = cellFindAxisType;
                        }
                    }

                    // A deleted diagnosis keeps its row, but its type can no longer be changed.
                    sheet.Cells[rowin, DX_ColumnNumbers.VisitDiagnosisType].Locked = visitDiagnosis.IsDelete;
                                      

                    // Null when the diagnosis has no linked patient problem, which leaves the
                    // Problem cell empty.
                    sheet.Cells[rowin, DX_ColumnNumbers.Problem].Value = this.GetDxProblemList(visitDiagnosis);

                    sheet.Cells[rowin, DX_ColumnNumbers.NotesButton].CellType = this.cellTypeButtonNotes;
                    this.cellTypeButtonNotes.InitializeCell(SpreadTextNote.ActiveSheet.Cells[rowin, DX_ColumnNumbers.NotesButton]);

                    sheet.Cells[rowin, DX_ColumnNumbers.Notes].Text = string.IsNullOrEmpty(visitDiagnosis.Notes) ? string.Empty : visitDiagnosis.Notes;

                    sheet.Cells[rowin, DX_ColumnNumbers.Infobutton].CellType = this.infoButton;
                    this.infoButton.InitializeCell(SpreadTextNote.ActiveSheet.Cells[rowin, DX_ColumnNumbers.Infobutton]);

                    // A deleted row is shown struck through from None to Notes and locked from
                    // None to the Del column. Del is index 10 with the Axis column and index 9
                    // without it, hence Delete - 1. Only rows that are not deleted get a delete
                    // button.
                    if (visitDiagnosis.IsDelete)
                    {
                        SpreadTextNote.ActiveSheet.Cells[rowin, DX_ColumnNumbers.None, rowin, DX_ColumnNumbers.Notes].Font = fontStrike;
                        if (supportDSMAxis)
                        {
                            // Delete も Lock する
                            SpreadTextNote.ActiveSheet.Cells[rowin, DX_ColumnNumbers.None, rowin, DX_ColumnNumbers.Delete].Locked = true;
                        }
                        else
                        {
                            SpreadTextNote.ActiveSheet.Cells[rowin, DX_ColumnNumbers.None, rowin, DX_ColumnNumbers.Delete - 1].Locked = true;
                        }
                    }
                    else
                    {
                        if (supportDSMAxis)
                        {
                            SpreadTextNote.ActiveSheet.Cells[rowin, DX_ColumnNumbers.Delete].CellType = this.cellTypeButtonDelete;
                        }
                        else
                        {
                            SpreadTextNote.ActiveSheet.Cells[rowin, DX_ColumnNumbers.Delete - 1].CellType = this.cellTypeButtonDelete;
                        }
                       
                    }




                    #region DPN

                    //Checking for DPN Text
                    if (visitDiagnosis != null && FNCDefinition.IsICDTemplateMatch(visitDiagnosis, dpnList))
                    {
                        bool hasDPN = !String.IsNullOrEmpty(visitDiagnosis.DpnXml);

                        PrmNeoCellImageButton dpnbutton = new PrmNeoCellImageButton();
                        dpnbutton.InitializeColumn(hasDPN ? @"cyviRix.Prm.Client.Data.ImageList.task.png" : @"cyviRix.Prm.Client.Data.ImageList.taskincomplete.png", @"cyviRix.Prm.Client.Data");
                        sheet.Cells[rowin, DX_ColumnNumbers.DPNFlag].CellType = dpnbutton;
                        sheet.Cells[rowin, DX_ColumnNumbers.DPNFlag].Tag = visitDiagnosis;
                        dpnbutton.InitializeCell(SpreadTextNote.ActiveSheet.Cells[rowin, DX_ColumnNumbers.DPNFlag]);
                    }

                    #endregion

                    // When the caller passes a diagnosis, the row that holds it becomes the active
                    // row, unless a later row is chosen by the check below.
                    if (diagnosis != null)
                    {
                        if (visitDiagnosis.EqualsDiagnosis(diagnosis, false))
                        {
                            activeRowIndex = rowin;
                        }
                    }

                    // it has to be uniquely define not just Diangnosis and Axis
                    for (count = 0; count < vdlist.Count; count++)
                    {
                        findVisitDiagnosis = (VisitDiagnosis)vdlist[count];

                        if (!findVisitDiagnosis.IsDeleted && findVisitDiagnosis != null && visitDiagnosis != null && findVisitDiagnosis.EqualsDiagnosis(visitDiagnosis, false) )
                        {
                            if (findVisitDiagnosis.LastModifiedDate.Equals(visitDiagnosis.LastModifiedDate))
                            {
                                break;
                            }
                        }
                    }

                    // Could this case happen ?
                    if (count >= vdlist.Count)
                    {
                        activeRowIndex = rowin;
                    }

                    rowin += 1;

                }

                // The chosen row is activated in its Notes column and scrolled into view. If no
                // rows were written, row 0 is used.
                SpreadTextNote.ActiveSheet.SetActiveCell(activeRowIndex, DX_ColumnNumbers.Notes);
                this.SpreadTextNote.ShowRow(0, activeRowIndex, VerticalPosition.Nearest);


                SpreadTextNote.EditMode = true;
                SpreadTextNote.EditModePermanent = true;
                SpreadTextNote.SetAlternatingColorRows();

                // Sizing is recalculated for the new row count, and then listeners are told that
                // the HCC values may have changed.
                this.OnSizeChanged(EventArgs.Empty);

                this.OnTotalHccChanged();
            }
        }

        #endregion
        #region Public Functions

        /// <summary>
        /// Set this true to allow the user to specify DSM Axis for each Visit Diagnosis
        /// </summary>
        public bool SupportDSMAxis
        {
            get { return this.supportDSMAxis; }
            set { this.supportDSMAxis = value; }
        }

        #endregion
        #region Private Functions
        /// <summary>
        /// Load and Find Diag Control
        /// </summary>
        /// <param name="visitDiagnosis"></param>
        /// <returns></returns>
        protected PrmCellFindControlValue GetDxProblemList(VisitDiagnosis visitDiagnosis)
        {
            PrmCellFindControlValue cellFindProblemLink = null;


            if (visitDiagnosis.PatientProblemDiagnosisHistoryUid != Guid.Empty && visitDiagnosis.PatientProblemDiagnosisHistory.IsPatientProblem)
            {
                SelectedItemsCollection items = new SelectedItemsCollection();
                SelectedItem item = new SelectedItem();
                item.GuidKey = visitDiagnosis.PatientProblemDiagnosisHistoryUid;
                item.Name = visitDiagnosis.PatientProblemDiagnosisHistory.Name;

                items.Add(item);
                cellFindProblemLink = new PrmCellFindControlValue(visitDiagnosis.PatientProblemDiagnosisHistory.Name, visitDiagnosis.PatientProblemDiagnosisHistoryUid, items);
            }

            return cellFindProblemLink;
        }

        #endregion


        #region Row Functions

        /// <summary>
        /// Needs the Diagnosis cell of the given row to hold a tree value and throws if it does
        /// not. If the user answers No, nothing changes; on Yes the diagnosis is handed to
        /// OnItemDeleted, and the active cell is then checked against the removed row.
        /// </summary>
        protected override void RemoveTextNoteItem(int row)
        {




            Cell cell = SpreadTextNote.ActiveSheet.Cells[row, DX_ColumnNumbers.Diagnosis];
            if (!(cell.Value is PrmCellTreeValue))
            {
                throw new ApplicationException("Developer: cell.Value must be of the type \"PrmCellTreeValue\".");
            }

            PrmCellTreeValue cellTree = (PrmCellTreeValue)cell.Value;
            /////////////////////////

            // Confirm
            if (MessageBox.Show("Do you want to remove this item?", "Removing Item", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            VisitDiagnosis visitDiagnosis = cellTree.Tag as VisitDiagnosis;

            if (visitDiagnosis != null)
            {
                OnItemDeleted(visitDiagnosis);
            }

            // Check Active Cell
            CheckActiveCell(row);
        }

        /// <summary>
        /// The display-order update runs inside a Suppress scope over the visit's diagnosis
        /// collection for item x, and the scope ends when the using block exits.
        /// </summary>
        protected override void OnReorderCompleted(IVisitItemDisplayOrder x, IVisitItemDisplayOrder y)
        {
            using (new EntityObjectCollection<VisitDiagnosis>.Suppress(visit.VisitDiagnosisVisit, (IEntityObject)x, "ControlTextNoteDx"))
            {
                ControlDx.UpdateDisplayOrder(this.visitNote.Visit, null);
            }

            return;
        }

        #endregion

        #region SpreadEvents

        /// <summary>
        /// Refreshes the problem find control's Code9 and Code10 context entries from the diagnosis
        /// of the active row. The old entries are removed first, so a row without codes, or a
        /// deleted or detached row, leaves no codes from the previous row behind.
        /// </summary>
        private void SpreadTextNote_EnterCell(object sender, EnterCellEventArgs e)
        {
            Cell cell = SpreadTextNote.ActiveSheet.Cells[SpreadTextNote.ActiveSheet.ActiveRowIndex, DX_ColumnNumbers.Diagnosis];
            PrmCellTreeValue cellTree = (PrmCellTreeValue)cell.Value;
            VisitDiagnosis visitDiagnosis = (VisitDiagnosis)cellTree.Tag;

            if (((FindTextControl)findProblem.FindControl).ControlContext.Contains("Code9"))
            {
                ((FindTextControl)findProblem.FindControl).ControlContext.Remove("Code9");
            }
            
            if (((FindTextControl)findProblem.FindControl).ControlContext.Contains("Code10"))
            {
                ((FindTextControl)findProblem.FindControl).ControlContext.Remove("Code10");
            }
            
            // Don't cast the deleted object.    GetIDList error
            if (DataRowState.Deleted == visitDiagnosis.RowState || DataRowState.Detached == visitDiagnosis.RowState)
                return;


            if (!visitDiagnosis.IsDBNullValue("Code9"))
            {
                ((FindTextControl)findProblem.FindControl).ControlContext.Add("Code9", visitDiagnosis.Code9);
            }

            if (!visitDiagnosis.IsDBNullValue("Code10"))
            {
                ((FindTextControl)findProblem.FindControl).ControlContext.Add("Code10", visitDiagnosis.Code10);
            }
        }

        /// <summary>
        /// Handles the CellClick event of the SpreadTextNote control.
        /// Also handles the functionality for the InfoButtonDX (which
        /// opens a webpage for more information.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="FarPoint.Win.Spread.CellClickEventArgs"/> instance containing the event data.</param>
        protected override void SpreadTextNote_CellClick(object sender, CellClickEventArgs e)
        {
            // Clicks on an empty sheet or on a column header are ignored.
            if (SpreadTextNote.ActiveSheet.RowCount == 0 || e.ColumnHeader)
                return;

            Cell theClickedCell = SpreadTextNote.ActiveSheet.Cells[e.Row, e.Column];
            // For checkbox cells, a completed note blocks changes to rows that were not added in
            // this session; the click is cancelled and a warning is shown.
            if (theClickedCell.CellType is FarPoint.Win.Spread.CellType.CheckBoxCellType)
            {
                Cell cell = SpreadTextNote.ActiveSheet.Cells[e.Row, DX_ColumnNumbers.Diagnosis];
                PrmCellTreeValue cellTree = (PrmCellTreeValue)cell.Value;

                VisitDiagnosis visitDiagnosis = (VisitDiagnosis)cellTree.Tag;

                if (this.visitNote.IsCompleted && visitDiagnosis.Row.RowState != DataRowState.Added)
                {
                    MessageBox.Show("Unable to modify this record. It's a completed note.", "Cannot Modify", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                    e.Cancel = true;
                    return;
                }
                return;
            }

            // InfoButtonDX is called here
            if (e.Column == DX_ColumnNumbers.Infobutton)
            {
                // The info button URL comes from the user's settings. An empty value shows a
                // message, "-" does nothing, and any other value is opened with the diagnosis's
                // Code9 appended as the last query parameter.
                string theStrURL = PrmApplication.ApplicationContext.CurrentUser.GetOtherSettings<String>("InfoButtonURL");

                if (string.IsNullOrEmpty(theStrURL))
                {
                    MessageBox.Show(@"InfoButton is unavailable", @"No Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else if (theStrURL != "-")
                {
                    using (Process p = new Process())
                    {
                        Cell cell = SpreadTextNote.ActiveSheet.Cells[e.Row, DX_ColumnNumbers.Diagnosis];
                        PrmCellTreeValue cellTree = (PrmCellTreeValue)cell.Value;
                        VisitDiagnosis visitDiagnosis = (VisitDiagnosis)cellTree.Tag;

                        if (visitDiagnosis == null || visitDiagnosis.Diagnosis == null)
                            return;

                        // ErrorDialog asks the system to show its own error dialog when the start
                        // fails; disposing the Process object does not close what was started.
                        p.StartInfo.ErrorDialog = true;
                        p.StartInfo.FileName = theStrURL + @"?mainSearchCriteria.v.cs=2.16.840.1.113883.6.103&mainSearchCriteria.v.dn=" +
                            @"&informationRecipient.languageCode.c=en&mainSearchCriteria.v.c=" + visitDiagnosis.Diagnosis.Code9;
                        p.Start();
                    }
                }
                return;
            }
            else if (e.Column == DX_ColumnNumbers.DPNFlag)
            {
                PrmNeoCellImageButton theCellImageDPN = (PrmNeoCellImageButton)theClickedCell.CellType;
                if (theCellImageDPN != null)
                {
                    // There are two dpn image resources that are used here...
                    if (theCellImageDPN.ImageResourceName == @"cyviRix.Prm.Client.Data.ImageList.task.png"
                        || theCellImageDPN.ImageResourceName == @"cyviRix.Prm.Client.Data.ImageList.taskincomplete.png")
                    {
                        this.ShowDpnDialog(e.Row);
                    }
                }
                return;
            }


            // 'base.SpreadTextNote_CellClick(sender, e);' for notes toolbox
            base.SpreadTextNote_CellClick(sender, e);
        }


        /// <summary>
        /// The cursor changes while the click is handled. A button in the Diagnosis column (the
        /// hyperlink) opens the diagnosis search; every other column goes to the base handler.
        /// </summary>
        protected override void SpreadTextNote_ButtonClicked(object sender, EditorNotifyEventArgs e)
        {
            using (new PrmCursor(this))
            {
                switch (e.Column)
                {

                    // Diagnosis
                    case DX_ColumnNumbers.Diagnosis:
                        this.HandleDiagnosisClick(e.Row);
                        break;

                    default:
                        base.SpreadTextNote_ButtonClicked(sender, e);
                        break;
                }
            }
        }

        /// <summary>
        /// Lets the user replace the diagnosis code of a row through the search dialog. It changes
        /// nothing for completed notes, for an empty selection, or when the same code and
        /// description are picked again. Otherwise it maps the first selection onto the diagnosis,
        /// copies lexical, HCC and SNOMED fields when the selection carries them, re-links problem
        /// history, updates complexity, and queues the changed objects for background saving.
        /// </summary>
        private void HandleDiagnosisClick(int row)
        {
            if (visitNote.IsCompleted) return;

            Cell cell = SpreadTextNote.ActiveSheet.Cells[row, DX_ColumnNumbers.Diagnosis];
            PrmCellTreeValue cellTree = (PrmCellTreeValue)cell.Value;
            VisitDiagnosis visitDiagnosis = (VisitDiagnosis)cellTree.Tag;

            IDiagnosis diagnosis = visitDiagnosis.Diagnosis;
            // The search starts from the current ICD-10 code, or from Code9 when Code10 is null.
            string searchCode = diagnosis.Code10 != null ? diagnosis.Code10 : diagnosis.Code9;

            var selections = MobileFindDiagnosis.ShowMobileFindDiagnosis2(this.ParentForm, this.SourceFindDiagnosis, options =>
            {
                options.Query = searchCode;
                return options;
            });

            if (selections.Count == 0)
            {
                return;
            }
            else if(diagnosis.EqualsDiagnosis(selections[0], true) &&
                    diagnosis.Code9 == selections[0].Code9 && diagnosis.CodeDescription == selections[0].CodeDescription)
            {
                // If the users select the same code as the current one,
                // changes would be lost, because the ProblemDiagnosisUtility instance is removed by 'diagnosis.MapTo'.

                return;
            }

            // The problem history link is removed only when Code9 or Code10 actually changes;
            // bChanged then tells AddProblemDiagnosis that it was removed.
            bool bChanged = false;

            PatientProblemDiagnosisUtility ppdiag = new PatientProblemDiagnosisUtility(visitNote.PatientUid, visitNote.VisitUid, visitNote.VisitDate, visitNote.ObjectContext);
            if (diagnosis.Code10 != selections[0].Code10 || diagnosis.Code9 != selections[0].Code9)
            {
                ppdiag.RemovePatientProblemDiagnosisHistory(visitDiagnosis);
                bChanged = true;
            }

            visitDiagnosis.Diagnosis.MapTo(selections[0]);

            SelectedItemDiagnosis item = selections[0] as SelectedItemDiagnosis;

            if (item != null)
            {
                visitDiagnosis.LexicalCodeNull = item.LexicalCode;
                visitDiagnosis.HccCommunityFactorsNull = item.hccCommunityFactors;
                visitDiagnosis.HccModelCatNull = item.hccModelCat;
                visitDiagnosis.ParentLexicalCodeNull = item.ParentLexicalCode;

                visitDiagnosis.LexicalDescription = item.PrimaryLexicalDescription;
                visitDiagnosis.SnomedCTConceptIdNull = item.SnomedCode;
            }

            PatientProblemDiagnosisHistory pD = ppdiag.AddProblemDiagnosis(visitDiagnosis, bChanged);

            // Add FindProblem for VisitDiagnosis
            // Since the we have "Make Changes" screen shown, Patient Problem specified by VisitDiagnosis appreared is not intention.
            // The option could be suppressed for FNC.

            if (pD != null && visit.Provider.AutoLinkingDiagnosisProblem)
            {
                ppdiag.AddFindProblemDiagnosisForVisitDiagnosis(visitDiagnosis, pD);
            }

            // Problem and diagnosis changes count toward visit complexity, so the complexity for
            // this history group is recomputed.
            var pGrouping = new ListHistoryGroupFactory(this.visitNote.ObjectContext).FindObject(SystemGuid.HistoryGroupProblemDiagnosis);

            // Problem & Diagnosis is included in Complexity 
            VisitComplexity.ComplexityChanged(visitNote.Visit, pGrouping, true);

            // When background saving is active, the diagnosis is queued together with the objects
            // the utility saved and deleted.
            if (visitNote.Visit.BackgroundSave != null)
            {
                visitNote.Visit.BackgroundSave.Add(visitDiagnosis);
                visitNote.Visit.BackgroundSave.Add(ppdiag.SavedList.ToArray());
                visitNote.Visit.BackgroundSave.Add(ppdiag.DeleteEOs.ToArray());
            }

            visitDiagnosis.UpdateCompleted();
            this.modified = true;
        }

        /// <summary>
        /// Display the dpn dialog for the row indicated
        /// </summary>
        protected virtual void ShowDpnDialog(int row)
        {

            Cell cell = SpreadTextNote.ActiveSheet.Cells[row, DX_ColumnNumbers.DPNFlag];
            VisitDiagnosis visitDiagnosis = (VisitDiagnosis)cell.Tag;

            if (visitDiagnosis != null)
            {
                if (ShowDpn(this.ParentForm, this.ParentDOForm.ObjectContext, this.visitNote, visitDiagnosis, false))
                {
                    this.Modified = true;
                }
            }
        }

        /// <summary>
        /// Flags to redraw icon
        /// </summary>
        /// <param name="parentForm"></param>
        /// <param name="objectContext"></param>
        /// <param name="visitNote"></param>
        /// <param name="diagnosis"></param>
        /// <param name="ReadOnly"></param>
        /// <returns></returns>
        public static bool ShowDpn(PrmForm parentForm, ObjectContext objectContext, IVisitNote visitNote,
                                   VisitDiagnosis diagnosis, bool ReadOnly)
        {
            bool redrawIcon = false;


            using (ObjectContext objectsToDiscard = Framework.NeoWrapper.ObjectContextFactory.CreateChildContext(objectContext, "ShowDpn"))
            {
                bool showAgain = false;
                // Fixed group id that every diagnosis is moved to before its dynamic note is
                // edited.
                Guid universalNoteGroupUid = new Guid("5509FD5A-76C1-494C-AAA4-6E7FEC85AEA6");
                bool reselect = false;

                // A diagnosis already in the fixed group keeps its XML on the first pass. If its
                // group differs, or the user cancels after asking for a change, showAgain is true:
                // the group is set and the XML cleared. Example: with a matching group, the first
                // pass opens with the existing XML; a change request sets reselect, and the second
                // pass opens with the XML cleared.
                do
                {
                    showAgain = reselect || universalNoteGroupUid != diagnosis.DpnGroupUid;
                    reselect = false;

                    if (showAgain)
                    {
                        diagnosis.DpnGroupUid = universalNoteGroupUid;
                        diagnosis.DpnXml = null;
                    }

                    if (universalNoteGroupUid != Guid.Empty)
                    {
                        ListDpnGroupFactory dpnListFactory = new ListDpnGroupFactory(objectsToDiscard);
                        ListDpnGroup dpnGroup = dpnListFactory.FindObject(universalNoteGroupUid);

                        PrmDataObject dataObject = new PrmDataObject(diagnosis);
                        ControlDpn controlDpn = new ControlDpn();

                        using (FormEdit formEdit = new FormEdit("Dynamic Note: " + diagnosis.CodeDescription, dataObject,
                                                                controlDpn, "Dynamic Note Form"))
                        {
                            formEdit.IsResizable = true;

                            // init the control parameters
                            controlDpn.InitParams(visitNote, dpnGroup, visitNote.Patient.Person.AgeGroup,
                                                  visitNote.Patient.Person.GenderUid,
                                                  visitNote.ClinicCenterUid, visitNote.ProviderKdbUid, showAgain, ReadOnly,
                                                  true, false,
                                                  Guid.Empty, false, diagnosis.DpnXml, visitNote.ReadOnlyContext, false);


                            if (formEdit.ShowDialog(parentForm) != DialogResult.OK)
                            {
                                if (controlDpn.ChangeDpn)
                                {
                                    reselect = true;
                                    // Inside a do-while, continue jumps to the loop test; reselect
                                    // is true, so the dialog opens again.
                                    continue;
                                }
                                else
                                {
                                    objectsToDiscard.RejectChanges();
                                    return false;
                                }
                            }
                            else
                            {
                                if (ReadOnly)
                                {
                                    objectsToDiscard.RejectChanges();
                                    return false;
                                }
                                else
                                {
                                    diagnosis.DpnXml = controlDpn.ProcNoteXml.OuterXml;

                                    // Saves the child context with the arguments shown here.
                                    objectsToDiscard.SaveChanges(true, 30, null, null);
                                    redrawIcon = true;
                                }
                            }
                        }
                    }
                }
                while (reselect);
            }

            return redrawIcon;
        }

        #endregion
        #region Find Control
        /// <summary>
        /// Links the active row's diagnosis to the problem history picked in the Problem column,
        /// copying its uid and grouping uid. If several items are selected, each is written in turn
        /// and the last one stays. An empty selection guid changes nothing.
        /// </summary>
        private void findProblem_SelectionChanged(object sender, EventArgs e)
        {
            if (((FindTextControl)this.findProblem.FindControl).SelectedGuid != Guid.Empty)
            {

                PatientProblemDiagnosisHistoryFactory ppdhist = new PatientProblemDiagnosisHistoryFactory(this.visitNote.ObjectContext);
                foreach (SelectedItem item in ((FindTextControl)this.findProblem.FindControl).SelectedItems)
                {



                    PatientProblemDiagnosisHistory patientProblem = ppdhist.FindObject(item.GuidKey);

                    Cell cell = SpreadTextNote.ActiveSheet.Cells[SpreadTextNote.ActiveSheet.ActiveRowIndex, DX_ColumnNumbers.Diagnosis];
                    PrmCellTreeValue cellTree = (PrmCellTreeValue)cell.Value;
                    VisitDiagnosis visitDiagnosis = (VisitDiagnosis)cellTree.Tag;

                    visitDiagnosis.PatientProblemDiagnosisHistoryUid = patientProblem.PatientProblemDiagnosisHistoryUid;
                    visitDiagnosis.ProblemGroupingUid = patientProblem.GroupingUid;
                    // The diagnosis is queued for background saving only when the visit has a
                    // background save list.
                    if (visitDiagnosis.Visit.BackgroundSave != null)
                        visitDiagnosis.Visit.BackgroundSave.Add(visitDiagnosis);

                    this.Modified = true;



                }


            }
        }

        /// <summary>
        /// Writes the Type column choice back to the active row's diagnosis. An empty selection
        /// sets the type to null; otherwise the first item's tag, the numeric text written by
        /// LoadSpread, is turned back into the enum.
        /// </summary>
        protected void findVisitDiagnosisType_SelectionChanged(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                VisitDiagnosis visitDiagnosis = GetEntityObjectForRow<VisitDiagnosis>(this.ActiveRow);

                if (visitDiagnosis == null) return;

                PrmColumnFindControl findControl = (PrmColumnFindControl)sender;

                if (findControl == null) return;

                if (((FindTextControl)findControl.FindControl).SelectedItems.Count == 0)
                {
                    visitDiagnosis.VisitDiagnosisTypeNull = null;
                }
                else
                {
                    visitDiagnosis.VisitDiagnosisType = (VisitDiagnosis.VisitDiagnosisTypes)Convert.ToInt16(((FindTextControl)findControl.FindControl).SelectedItems.Item(0).Tag);
                }
                visitDiagnosis.UpdateCompleted();
                this.Modified = true;
            }
        }

        /// <summary>
        /// Writes the first selected axis tag into DSMAxis and passes it to the problem-diagnosis
        /// utility. An empty selection leaves DSMAxis as it was, but the row is still marked
        /// updated and modified.
        /// </summary>
        protected void findVisitDiagnosisAxisType_SelectionChanged(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                VisitDiagnosis visitDiagnosis = GetEntityObjectForRow<VisitDiagnosis>(this.ActiveRow);

                if (visitDiagnosis == null) return;

                PrmColumnFindControl findControl = (PrmColumnFindControl)sender;

                if (findControl == null) return;

                if (((FindTextControl)findControl.FindControl).SelectedItems.Count != 0)
                {
                    visitDiagnosis.DSMAxis = ((FindTextControl)findControl.FindControl).SelectedItems.Item(0).Tag;

                    if (ppdc == null)
                    {
                        ppdc = new ProblemDiagnosisUtility(visitNote.Visit, new cyviRix.Framework.Context.CurrentUserDto());
                    }

                    ppdc.UpdateVisitDiagnosisDSMAxis(visitDiagnosis);
                }

                visitDiagnosis.UpdateCompleted();
                this.Modified = true;
            }

        }
        #endregion

        #region IControlConfiguration 
        /// <summary>
        /// Grid layouts are stored under the caller's name with a suffix, so this grid's layout has
        /// its own key apart from other grids saved under the same name.
        /// </summary>
        public void LoadConfiguration(string name)
        {
            SpreadTextNote.LoadConfiguration(name + "_ControlTextNoteDX");
            return;
        }

        public void SaveConfiguration(string name)
        {
            SpreadTextNote.SaveConfiguration(name + "_ControlTextNoteDX");
            return;
        }
        #endregion

        #region Dispose

        /// <summary>
        /// findCellType is detached from its handler and disposed before the base disposal. The
        /// other find controls are not handled here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            if (findCellType != null)
            {
                findCellType.SelectionChanged -= this.findVisitDiagnosisType_SelectionChanged;
                findCellType.Dispose();
                findCellType = null;
            }

            base.Dispose(disposing);
        }
        #endregion

        #region struct
        /// <summary>
        /// Column indices that must match the order in InitializeColumns. Axis and Delete hold only
        /// when DSM axis support is on; without it the Del column is at index 9, which is why
        /// LoadSpread uses Delete - 1.
        /// </summary>
        public struct DX_ColumnNumbers
        {
            public const int
                None = 0,
                DPNFlag = 1,
                VisitDiagnosisType = 2,
                Diagnosis = 3,
                Problem = 4,
                Notes = 5,

                NotesButton = 6,
                Infobutton = 7,
                HCC112 = 8,
                Axis = 9,


                Delete = 10;
        }
        #endregion

        #region Designer

        /// <summary>
        /// Hooks EnterCell so that the problem find control's code context follows the active row.
        /// </summary>
        private void InitializeComponent()
        {

            ((System.ComponentModel.ISupportInitialize)(this.SpreadTextNote)).BeginInit();
            this.SuspendLayout();

            // 
            // SpreadTextNote 
            // 
            this.SpreadTextNote.EnterCell += SpreadTextNote_EnterCell;


            // 
            // ControlTextNoteDx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Name = "ControlTextNoteDX";
            ((System.ComponentModel.ISupportInitialize)(this.SpreadTextNote)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
