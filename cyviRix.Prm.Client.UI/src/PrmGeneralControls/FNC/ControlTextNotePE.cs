/*
 * Shows a visit's PE entries as a tree in a FarPoint spread: parent-system, system and symptom
 * heading rows, each followed by description rows with notes, a life-long image button and a
 * delete button. InitializeColumns builds the eight columns that PE_ColumnNumbers indexes.
 * LoadSpread then rebuilds every row from the visit's sorted VisitPE list, adding heading rows
 * whenever a uid differs from the previous entry's, and selects the row that most closely matches
 * the uids passed in. A selection change in the life-long column toggles that entry's flag.
 * Removing an item asks for confirmation and then raises ButtonDeleteClicked, leaving the actual
 * removal to subscribers.
 */
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Spread;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public class ControlTextNotePE : ControlTextNoteBase, Client.Interfaces.IControlConfiguration
    {
        /// <summary>
        /// Column indexes used throughout the class; they must stay in the same order as the
        /// AddColumn calls in InitializeColumns, or cell lookups will land in the wrong column.
        /// </summary>
        public struct PE_ColumnNumbers
        {
            public const int Empty0 = 0;
            public const int Empty1 = 1;
            public const int Empty2 = 2;
            public const int Description = 3;
            public const int Notes = 4;
            public const int NotesButton = 5;
            public const int LifeLong = 6;
            public const int Delete = 7;
        }

        #region Private Fields
        /// <summary>
        /// Cell types for the life-long column: one image when the entry's LifeLong flag is set and
        /// a blank image when it is not. Both are created in InitializeColumns, so they are null
        /// until that has run.
        /// </summary>
        protected PrmNeoCellImageButton cellTypeButtonLifeLong;
        protected PrmNeoCellImageButton cellTypeButtonLifeLongBlank;
        #endregion

        #region Events

        /// <summary>
        /// Raised only after the user confirms in RemoveTextNoteItem; the handler receives the
        /// row's tree value and is expected to do the removal itself.
        /// </summary>
        public event EventHandler<TreeCellEventArgs> ButtonDeleteClicked;
        protected virtual void OnButtonDeleteClicked(PrmCellTreeValue value)
        {
            // Copying the delegate to a local means an unsubscribe between the null check and the
            // call cannot leave a null delegate to invoke.
            EventHandler<TreeCellEventArgs> btnDelClicked = ButtonDeleteClicked;
            if (btnDelClicked != null)
                btnDelClicked(this, new TreeCellEventArgs(value));
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Only designer setup happens here; columns and rows are built later by InitializeColumns
        /// and LoadSpread.
        /// </summary>
        public ControlTextNotePE()
        {
            InitializeComponent();
        }
        #endregion
        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #region Public Methods

        /// <summary>
        /// The base columns are set up first, then the tree is cleared and exactly eight columns
        /// are added in PE_ColumnNumbers order. The first three narrow columns are the ones the
        /// heading rows span from.
        /// </summary>
        public override void InitializeColumns()
        {
            base.InitializeColumns();

            // Images are loaded from embedded resources by full resource name plus assembly name,
            // so renaming the icon files or their namespace breaks these lines.
            cellTypeButtonLifeLong = new PrmNeoCellImageButton();
            cellTypeButtonLifeLong.InitializeColumn("cyviRix.Prm.Client.UI.BaseControls.Icons.included.png", "cyviRix.Prm.Client.UI.BaseControls");

            cellTypeButtonLifeLongBlank = new PrmNeoCellImageButton();
            cellTypeButtonLifeLongBlank.InitializeColumn("cyviRix.Prm.Client.UI.BaseControls.Icons.blank.bmp", "cyviRix.Prm.Client.UI.BaseControls"); 

            using (new PrmSuspendLayout(SpreadTextNote))
            {
                SheetView sheet = SpreadTextNote.ActiveSheet;
                sheet.ColumnHeaderAutoText = HeaderAutoText.Blank;
                sheet.ColumnHeaderVisible = true;
                // Header text is blanked automatically, so the header row is made 8 units taller
                // to fit the column titles set by AddColumn.
                sheet.ColumnHeader.Rows[0].Height += 8;
                sheet.VerticalGridLine = new GridLine(GridLineType.None);

                SpreadTextNote.ClearTree();
                SpreadTextNote.AddColumn(new PrmAdditionalColumnData("-", null, SpreadFontHeight(), false));
                SpreadTextNote.AddColumn(new PrmAdditionalColumnData(string.Empty, null, SpreadFontHeight(), false));
                SpreadTextNote.AddColumn(new PrmAdditionalColumnData(string.Empty, null, SpreadFontHeight(), false));
                SpreadTextNote.AddColumn(new PrmAdditionalColumnData("Description", "PEDescriptionName", 200, false));
                SpreadTextNote.AddColumn(new PrmAdditionalColumnData("Notes", "Notes", 50, true));
                SpreadTextNote.AddColumn(new PrmAdditionalColumnData(" ", null, 16, false));
                SpreadTextNote.AddColumn(new PrmAdditionalColumnData("Life Long", null, 90, false));
                SpreadTextNote.AddColumn(new PrmAdditionalColumnData("Del", null, 30, false));
                // Description text uses the same name/description cell type that LoadPEDesc also
                // sets on each row.
                sheet.Columns[3].CellType = cellTypeTextNameDesc;
            }
        }

        /// <summary>
        /// Passing Guid.Empty for every uid means that, unless an entry has an empty parent-system
        /// uid, nothing matches and selection falls back to row 0.
        /// </summary>
        public override void LoadSpread()
        {
            LoadSpread(Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty);
        }

        /// <summary>
        /// Rebuilds all rows. The uid arguments choose which row gets focus: the first row under a
        /// matching parent system, overridden by the first under a matching system, then the first
        /// under a matching symptom, then the last row whose description uid also matches. Each
        /// deeper check only runs when every level above it also matched on the same entry.
        /// </summary>
        public void LoadSpread(Guid myPESystemParentUid, Guid myPESystemUid, Guid myPESymptomUid, Guid myPEDescUid)
        {
            // Returns without touching the sheet while the shared self-update flag is set.
            if (_suspendSelfUpdate)
                return;

            // avoid missing PE Description
            int currentPEParentSystem = -1;
            // Counters start at -1 so the first increment gives 0. They never reset: the system
            // and symptom counters keep counting across parents, so level strings stay unique for
            // the whole sheet.
            int currentPESystem = -1;
            int currentPESymptom = -1;
            // Starts at row 0, so if no uid matches, the first row is still selected when any rows
            // exist.
            int currentPEDesc = 0;

            bool PEParentSystemUidMatch = false;
            bool PESystemUidMatch = false;
            bool PESymptomUidMatch = false;

            string strLevel = string.Empty;

            // Grouping depends on this ordering: entries of the same parent, system and symptom
            // must be adjacent, or their headings will be repeated.
            IEntityObjectList<VisitPE> allVisitPEList = this.visit.VisitPEVisit.GetSortedList(VisitPE.DisplaySort, Neo.Core.SortDirection.Ascending);

            using (new PrmSuspendLayout(SpreadTextNote))
            {
                SheetView sheet = SpreadTextNote.ActiveSheet;
                // Editing is switched off while rows are cleared and rebuilt, and switched back on
                // once loading ends.
                this.SpreadTextNote.EditMode = false;
                this.SpreadTextNote.ClearRows();

                Guid currentPESymptomUid = Guid.Empty;
                Guid currentPESystemUid = Guid.Empty;
                Guid currentPEParentSystemUid = Guid.Empty;

                // Entries flagged IsDeleted are skipped entirely. Entries flagged IsDelete are
                // still shown, struck through, by LoadPEDesc.
                foreach (VisitPE visitPE in allVisitPEList)
                {
                    if (visitPE.IsDeleted == false)
                    {
                        // The tracked uids start at Guid.Empty, so the first shown entry opens all
                        // three heading levels. For example, its counters go from -1 to 0, which
                        // gives the level strings "a0", "a0/b0" and "a0/b0/c0".
                        if (currentPEParentSystemUid.Equals(visitPE.PEParentSystemUid) == false)
                        {
                            currentPEParentSystem++;
                            currentPESystem++;
                            currentPESymptom++;

                            strLevel = LoadPEParentSystem(sheet, currentPEParentSystem, visitPE);

                            strLevel = LoadPESystem(sheet, currentPEParentSystem, currentPESystem, visitPE);

                            strLevel = LoadPESymptom(sheet, currentPEParentSystem, currentPESystem, currentPESymptom, visitPE);

                            LoadPEDesc(sheet, strLevel, visitPE, myPESystemParentUid, myPESystemUid, myPESymptomUid, myPEDescUid);
                        }
                        else if (currentPESystemUid.Equals(visitPE.PESystemUid) == false && currentPEParentSystemUid.Equals(visitPE.PEParentSystemUid))
                        {
                            currentPESystem++;
                            currentPESymptom++;

                            strLevel = LoadPESystem(sheet, currentPEParentSystem, currentPESystem, visitPE);

                            strLevel = LoadPESymptom(sheet, currentPEParentSystem, currentPESystem, currentPESymptom, visitPE);

                            LoadPEDesc(sheet, strLevel, visitPE, myPESystemParentUid, myPESystemUid, myPESymptomUid, myPEDescUid);
                        }
                        else if (currentPESymptomUid.Equals(visitPE.PESymptomUid) == false && currentPESystemUid.Equals(visitPE.PESystemUid) && currentPEParentSystemUid.Equals(visitPE.PEParentSystemUid))
                        {
                            currentPESymptom++;

                            strLevel = LoadPESymptom(sheet, currentPEParentSystem, currentPESystem, currentPESymptom, visitPE);

                            LoadPEDesc(sheet, strLevel, visitPE, myPESystemParentUid, myPESystemUid, myPESymptomUid, myPEDescUid);
                        }
                        else
                            LoadPEDesc(sheet, strLevel, visitPE, myPESystemParentUid, myPESystemUid, myPESymptomUid, myPEDescUid);

                        if (visitPE.PEParentSystemUid == myPESystemParentUid)
                        {
                            if (PEParentSystemUidMatch == false)
                            {
                                // LoadPEDesc has just appended this entry's row, so RowCount - 1
                                // is that description row.
                                currentPEDesc = sheet.RowCount - 1;
                                PEParentSystemUidMatch = true;
                            }

                            if (visitPE.PESystemUid == myPESystemUid)
                            {
                                if (PESystemUidMatch == false)
                                {
                                    currentPEDesc = sheet.RowCount - 1;
                                    PESystemUidMatch = true;
                                }

                                if (visitPE.PESymptomUid == myPESymptomUid)
                                {
                                    if (PESymptomUidMatch == false)
                                    {
                                        currentPEDesc = sheet.RowCount - 1;
                                        PESymptomUidMatch = true;
                                    }

                                    if (visitPE.PEDescriptionUid == myPEDescUid)
                                        currentPEDesc = sheet.RowCount - 1;
                                }
                            }
                        }

                        // Recorded after every shown entry so the next entry's heading decision
                        // compares against it.
                        currentPEParentSystemUid = visitPE.PEParentSystemUid;
                        currentPESystemUid = visitPE.PESystemUid;
                        currentPESymptomUid = visitPE.PESymptomUid;
                    }
                }

                // False only when the sheet has no rows, because the index is otherwise either 0
                // or an existing row.
                if (currentPEDesc < sheet.RowCount)
                {
                    int colNum;
                    // Focus goes to the description column if its text contains an underscore,
                    // otherwise to the Notes column.
                    if (sheet.Cells[currentPEDesc, 3].Text.IndexOf("_") > -1)
                        colNum = 3;
                    else
                        colNum = 4;

                    sheet.SetActiveCell(currentPEDesc, colNum);
                    this.SpreadTextNote.ShowCell(0, 0, currentPEDesc, colNum, VerticalPosition.Center, HorizontalPosition.Nearest);
                }
                this.SpreadTextNote.EditMode = true;
                SpreadTextNote.SetAlternatingColorRows();
                // The size-change logic is re-run because the number of rows has just changed.
                this.OnSizeChanged(EventArgs.Empty);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Adds the top-level heading row at tree depth 0 with level string "a{n}". The row index
        /// is read before AddParentRow, so it points at the row being added.
        /// </summary>
        private string LoadPEParentSystem(SheetView sheet, int iSystemParent, VisitPE objVisitPE)
        {
            int row;
            string strLevel = "a" + iSystemParent.ToString();

            row = SpreadTextNote.NewRowIndex();
            SpreadTextNote.AddParentRow(new PrmCellTreeValue(0, strLevel, objVisitPE.PEParentSystemName, false, objVisitPE));

            sheet.Cells[row, 0, row, this.SpreadTextNote.ActiveSheet.ColumnCount - 1].Locked = true;
            // Spans columns 0 to 6 so the heading text runs over the indent and description
            // columns.
            sheet.Cells[row, 0].ColumnSpan = 7; //closed the gab between system and description

            return strLevel;
        }

        /// <summary>
        /// Adds the second-level heading at depth 1. Its text starts in column 1 and spans columns
        /// 1 to 4.
        /// </summary>
        private string LoadPESystem(SheetView sheet, int iSystemParent, int iSystem, VisitPE objVisitPE)
        {
            int row;
            string strLevel = "a" + iSystemParent.ToString() + "/b" + iSystem.ToString();

            row = SpreadTextNote.NewRowIndex();
            SpreadTextNote.AddParentRow(new PrmCellTreeValue(1, strLevel, objVisitPE.PESystemName, false, objVisitPE));

            sheet.Cells[row, 0, row, this.SpreadTextNote.ActiveSheet.ColumnCount - 1].Locked = true;
            sheet.Cells[row, 1].ColumnSpan = 4; //closed the gab between system and description

            return strLevel;
        }

        /// <summary>
        /// Adds the third-level heading at depth 2. Its text starts in column 2 and spans columns 2
        /// to 4.
        /// </summary>
        private string LoadPESymptom(SheetView sheet, int iSystemParent, int iSystem, int iSymptom, VisitPE objVisitPE)
        {
            int row;
            string strLevel = "a" + iSystemParent.ToString() + "/b" + iSystem.ToString() + "/c" + iSymptom.ToString();

            row = SpreadTextNote.NewRowIndex();
            SpreadTextNote.AddParentRow(new PrmCellTreeValue(2, strLevel, objVisitPE.PESymptomName, false, objVisitPE));

            sheet.Cells[row, 0, row, this.SpreadTextNote.ActiveSheet.ColumnCount - 1].Locked = true;
            sheet.Cells[row, 2].ColumnSpan = 3; 

            return strLevel;
        }

        /// <summary>
        /// Appends one editable description row under the given level string and fills columns 3 to
        /// 7 from the entry. It always returns 0, and callers ignore the result.
        /// </summary>
        private int LoadPEDesc(SheetView sheet, string sLevel, VisitPE visitPE, Guid myPESystemParentUid, Guid myPESystemUid, Guid myPESymptomUid, Guid myPEDescUid)
        {
            int row = SpreadTextNote.NewRowIndex();

            SpreadTextNote.AddChildRow(new PrmCellTreeValue(1, sLevel, string.Empty, false, visitPE));

            // The indent columns are locked so only the description, notes and button cells
            // respond.
            sheet.Cells[row, 0, row, 2].Locked = true;
            sheet.Cells[row, 3].CellType = cellTypeTextNameDesc;
            sheet.Cells[row, 3].Text = visitPE.PEBilateralDescription;

            if (visitPE.NormalFlag == false)
                sheet.Cells[row, 3].Font = SpreadBoldFont();

            // Set after the bold font, so an entry that is both abnormal and flagged IsDelete
            // shows struck through, not bold.
            if (visitPE.IsDelete)
                sheet.Cells[row, 3].Font = SpreadStrikeFont();

            // The entry is kept on the cell so handlers can reach it from the row.
            sheet.Cells[row, 3].Tag = visitPE;

            sheet.Cells[row, 4].CellType = cellTypeTextNotes;
            sheet.Cells[row, 4].Text =
                string.IsNullOrEmpty(visitPE.Notes) ? string.Empty : visitPE.Notes;

            sheet.Cells[row, 5].CellType = cellTypeButtonNotes;
            cellTypeButtonNotes.InitializeCell(this.SpreadTextNote.ActiveSheet.Cells[row, 5]);

            if (visitPE.LifeLong)
            {
                sheet.Cells[row, 6].CellType = cellTypeButtonLifeLong;
                cellTypeButtonLifeLong.InitializeCell(this.SpreadTextNote.ActiveSheet.Cells[row, 6]);
            }
            else
            {
                sheet.Cells[row, 6].CellType = cellTypeButtonLifeLongBlank;
                cellTypeButtonLifeLongBlank.InitializeCell(this.SpreadTextNote.ActiveSheet.Cells[row, 6]);
            }

            // An entry flagged IsDelete is struck through and fully locked, and it gets no delete
            // button in column 7.
            if (visitPE.IsDelete)
            {
                sheet.Cells[row, 0, row, 4].Font = this.fontStrike;
                sheet.Cells[row, 0, row, 7].Locked = true;
            }
            else
                sheet.Cells[row, 7].CellType = cellTypeButtonDelete;

            return 0;
        }

        #endregion

        #region Overriden Methods

        /// <summary>
        /// Column 0 must hold the row's tree value; anything else throws. Answering No leaves
        /// everything unchanged. Answering Yes raises ButtonDeleteClicked and then lets
        /// CheckActiveCell adjust the active cell for the row.
        /// </summary>
        protected override void RemoveTextNoteItem(int row)
        {
            Cell cell = this.SpreadTextNote.ActiveSheet.Cells[row, 0];

            if (!(cell.Value is PrmCellTreeValue))
                throw new ApplicationException("Developer: cell.Value must be of the type \"PrmCellTreeValue\".");

            PrmCellTreeValue cellValue = (PrmCellTreeValue)cell.Value;
            if (MessageBox.Show("Do you want to remove this item?", "Removing Item", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == DialogResult.No)
            {
                return;
            }

            this.OnButtonDeleteClicked(cellValue);
            this.CheckActiveCell(row);
        }

        /// <summary>
        /// For the life-long column, the VisitPE stored on the row's column-0 tree value has its
        /// flag flipped, whatever newValue is, and UpdateCompleted is called on it. The base
        /// handler runs in every case.
        /// </summary>
        protected override void OnItemSelectedChangedEventHandler(Cell item, bool newValue, string isChecked)
        {
            if (item.Column.Index == PE_ColumnNumbers.LifeLong) //  if LifeLong
            {
                PrmCellTreeValue cellTreeValue = this.SpreadTextNote.ActiveSheet.Cells[item.Row.Index, 0].Value as PrmCellTreeValue;
                if (cellTreeValue != null)
                {
                    VisitPE objVisitPE = cellTreeValue.Tag as VisitPE;
                    objVisitPE.LifeLong = !objVisitPE.LifeLong;
                    objVisitPE.UpdateCompleted(null);
                }
            }

            base.OnItemSelectedChangedEventHandler(item, newValue, isChecked);
        }

        /// <summary>
        /// The whole handler runs inside a PrmCursor scope for this control.
        /// </summary>
        protected override void SpreadTextNote_ButtonClicked(object sender, EditorNotifyEventArgs e)
        {

            using (new PrmCursor(this))
            {
                Cell thisCell = this.SpreadTextNote.ActiveSheet.Cells[e.Row, e.Column];

                if (thisCell.CellType is CheckBoxCellType)
                {
                    // The checkbox change is reported as coming from column 1 of the row, so the
                    // life-long branch of the item-selected handler is not taken on this path.
                    Cell checkboxCell = this.SpreadTextNote.ActiveSheet.Cells[e.Row, PE_ColumnNumbers.Empty1];//get item1
                    this.OnItemSelectedChangedEventHandler(checkboxCell, false, thisCell.Value.ToString());
                }
                else
                    // go to base.
                    base.SpreadTextNote_ButtonClicked(sender, e);
            }
        }

        #endregion

        #region IControlConfiguration Members

        public void LoadConfiguration(string name)
        {
            // The suffix keeps this control's saved spread layout apart from other layouts stored
            // under the same name.
            this.SpreadTextNote.LoadConfiguration(name + "_ControlTextNotePE");
        }

        public void SaveConfiguration(string name)
        {
            this.SpreadTextNote.SaveConfiguration(name + "_ControlTextNotePE");
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on explicit disposal; the base class then
            // disposes the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "ControlTextNotePE";
        }
		
    }
}
