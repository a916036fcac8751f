/*
 * Displays one patient-history group as a grid: each question in the group becomes a column and
 * each patient history record becomes a row, so one record's answers read across a line.
 * InitializeAppearance builds the columns from the group's questions and tags each with its
 * QuestionUid. LoadSpread then fills rows from patientHistoryList under a leading "<New>"
 * placeholder row, with active records as tree parents and inactive ones as locked children.
 * RefreshData reads those column tags, so the columns must exist before rows are loaded. Edits
 * reach PatientHistoryDetail records through AddAnswer, DeleteAnswer, spread_EditChange and
 * spread_LeaveCell, while two flags stop these paths from re-entering one another.
 */
#region Namespaces

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

using Neo.Core;
using Neo.Framework;

using cyviRix.Framework;
using cyviRix.Framework.Exceptions;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;

using cyviRix.Prm.Client.Interfaces;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;

#endregion

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC {
    /// <summary>
    /// Column layout kept by every method here: column 0 is a narrow unlabeled column, columns 1..n
    /// hold one question each (Tag is the QuestionUid), ColumnCount - 2 is the "Delete" column (Tag
    /// "delete"), and the last column is hidden.
    /// </summary>
    public class ControlHistoryDetailTableSpread : ControlHistorySpread, IHistoryResult, IHistoryControl {

        #region Data

        private System.ComponentModel.Container components;

        /// <summary>
        /// Set for the duration of AddAnswer so that a DeleteAnswer reached meanwhile, for example
        /// from spread_LeaveCell on a blank cell, does nothing instead of removing answers being
        /// written.
        /// </summary>
        protected bool inAddAnswer;
        /// <summary>
        /// Blocks nested SelectQuestion calls while one of them is already moving the focus.
        /// </summary>
        private bool inSelectQuestion;

        #endregion

        #region Public Methods

        /// <summary>
        /// Designer setup comes first so the control exists before the grid's cell, button and edit
        /// events are wired to the handlers below.
        /// </summary>
        public ControlHistoryDetailTableSpread() {
            InitializeComponent();
            spread.CellClick += spread_CellClick;
            spread.ButtonClicked += spread_ButtonClicked;
            spread.EditChange += spread_EditChange;
            spread.EnterCell += spread_EnterCell;
            spread.LeaveCell += spread_LeaveCell;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Besides naming and sizing the control, this hooks SizeChanged so every resize goes
        /// through DoResize.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // ControlHistoryDetailTableSpread
            // 
            this.Name = "ControlHistoryDetailTableSpread";
            this.Size = new System.Drawing.Size(496, 152);
            this.SizeChanged += new System.EventHandler(this.ControlHistoryDetailTableSpread_SizeChanged);
            this.ResumeLayout(false);

        }
        #endregion Component Designer generated code

        #region Private Methods

        /// <summary>
        /// Loads without a preferred patient history, passing Guid.Empty.
        /// </summary>
        protected override void LoadSpread(FarPoint.Win.Spread.SheetView sheet, Guid activeUid) {
            LoadSpread(sheet, activeUid, Guid.Empty);
        }

        /// <summary>
        /// Rebuilds every row from patientHistoryList inside a layout suspension, then restores
        /// focus to the row index that was active before the rebuild, so after the list changes
        /// that index may point at a different record.
        /// </summary>
        protected override void LoadSpread(FarPoint.Win.Spread.SheetView sheet, Guid activeUid, Guid activePatientHistoryUid) {

            using (PrmSuspendLayout l = new PrmSuspendLayout(spread)) {
                // The control can be disposed before a deferred load runs; touching the grid then
                // is skipped.
                if (IsDisposed) {
                    return;
                }

                // Tree tag counter: the placeholder is "a0" and each active record bumps it, so
                // inactive records share the tag of the last active parent before them. For
                // active, inactive, active the tags are a1, a1 (child), a2.
                int iCelltag = 0;
                Guid topPHLUid = Guid.Empty;

                // Captured before ClearRows, which would otherwise lose the position needed by
                // SetCellFocus at the end.
                int iRow = sheet.ActiveRowIndex;

                spread.ClearRows();

                int rowMore = spread.NewRowIndex();

                // The placeholder row gets no Tag, so AddAnswer sees a null record there and
                // creates a new patient history.
                spread.AddParentRow(new PrmCellTreeValue(0, "a" + iCelltag.ToString(), "", false, null));

                sheet.Cells[rowMore, 1].Text = "<New>";
                // Locks the placeholder's question cells, stopping before the Delete column
                // (ColumnCount - 2 excludes the last two columns), so entry happens through
                // AddAnswer and not by typing.
                for (int i = 1; i < sheet.ColumnCount - 2; i++) {
                    sheet.Cells[rowMore, i].Locked = true;
                }

                // List order decides the tree: an inactive record placed before any active one
                // attaches under the placeholder's "a0" tag.
                foreach (PatientHistory rec in patientHistoryList) {
                    rowMore = spread.NewRowIndex();
                    sheet.Rows[rowMore].Tag = rec;
                    if (!rec.InactiveDate.HasValue) {
                        iCelltag++;
                        spread.AddParentRow(new PrmCellTreeValue(0, "a" + iCelltag.ToString(), "", false, rec));
                    } else {
                        spread.AddChildRow(new PrmCellTreeValue(0, "a" + iCelltag.ToString(), "", false, rec));
                        // Inactive records become read-only child rows; RefreshData then strikes
                        // them out and shows their inactive date.
                        sheet.Rows[rowMore].Locked = true;
                    }
                    RefreshData(sheet.Rows[rowMore]);
                }

                // Collapsing hides the inactive child rows until a parent is expanded.
                spread.CollapseTree();

                spread.SetCellFocus(iRow, sheet.ActiveColumnIndex);
            }
        }

        /// <summary>
        /// Rebuilds the columns for history group hg: one per active, non-hidden question of the
        /// group, plus the fixed leading, Delete and hidden trailing columns.
        /// </summary>
        protected override void InitializeAppearance(ListHistoryGroup hg) {
            int ix;
            int width = 50;
            float ratio = 1;

            SheetView sheet = spread.ActiveSheet;

            using (PrmSuspendLayout l = new PrmSuspendLayout(spread)) {
                spread.ClearTree();

                // One shared multiline, word-wrapping text cell type is assigned to every question
                // column so long answers wrap inside the cell.
                FarPoint.Win.Spread.CellType.TextCellType textCell = new FarPoint.Win.Spread.CellType.TextCellType();
                textCell.Multiline = true;
                textCell.WordWrap = true;

                FetchSpecification<ViewFindQuestion> fs = new FetchSpecification<ViewFindQuestion>(readOnlyContext);
                fs.Qualifier = Qualifier.Format("Inactive={0} AND BusinessObject.Hide={1} AND HistoryGroupUid={2}", false, false, hg.HistoryGroupUid);
                fs.SortOrderings = new PropertyComparer[] {
                    new PropertyComparer("EffectiveDisplayOrder"),
                    new PropertyComparer("EffectiveName"),
                };
                IEntityObjectList<ViewFindQuestion> questions = fs.GetObjects(false);
                // The fetched list is sorted again with a comparer built from the visit's clinic
                // center and provider, so the final column order comes from this comparer.
                questions.Sort(new cyviRix.Prm.BusinessObject.KdbUtilities.Comparer(visitNoteBase.ClinicCenterUid, visitNoteBase.ProviderKdbUid));
                // Plus three for column 0, the Delete column and the hidden last column.
                sheet.ColumnCount = questions.Count + 3;
                sheet.Columns[0].Label = " ";
                sheet.Columns[0].Width = 20;
                sheet.Columns[0].Visible = true;

                // Base width covers column 0. A question with a null Colwidth counts 20 pixels,
                // otherwise Colwidth * 9.
                width = 20;
                for (ix = 0; ix < questions.Count; ix++) {
                    width += questions[ix].IsDBNullValue("Colwidth") ? 20 : questions[ix].Colwidth * 9;
                }
                // Widths are only stretched, never shrunk. Example: Colwidths 10 and null give 20
                // + 90 + 20 = 130; a 260-wide spread gives ratio 2.
                if (spread.Width > width) {
                    ratio = (float)spread.Width / width;
                }

                for (ix = 0; ix < questions.Count; ix++) {
                    sheet.ColumnHeader.Columns[ix + 1].Label = questions[ix].IsDBNullValue("Header") ? questions[ix].EffectiveName : questions[ix].Header;
                    // By operator precedence the ratio scales only real Colwidths; a null Colwidth
                    // stays 20. Continuing the example, the columns become 180 and 20.
                    sheet.Columns[ix + 1].Width = (int)(questions[ix].IsDBNullValue("Colwidth") ? 20 : questions[ix].Colwidth * 9 * ratio);
                    // This Guid tag is how every other method maps a column back to its question.
                    sheet.Columns[ix + 1].Tag = questions[ix].QuestionUid;
                    sheet.Columns[ix + 1].CellType = textCell;
                }

                sheet.ColumnHeader.Columns[sheet.ColumnCount - 2].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
                sheet.ColumnHeader.Columns[sheet.ColumnCount - 2].Label = "Delete";
                // The "delete" tag is matched by RefreshData and spread_ButtonClicked to find this
                // column.
                sheet.Columns[sheet.ColumnCount - 2].Tag = "delete";
                sheet.Columns[sheet.ColumnCount - 2].Width = 60;
                sheet.Columns[sheet.ColumnCount - 1].Visible = false;


            }
        }
        /// <summary>
        /// True when the record on the active row already has a detail for questionUid; the
        /// placeholder row and rows without a PatientHistory tag give false.
        /// </summary>
        public override bool HasItems(Guid questionUid) {

            // Guards an active index past the last row, e.g. index 0 on an empty sheet.
            if (spread.ActiveSheet.ActiveRowIndex >= spread.ActiveSheet.RowCount) {
                return false;
            }
            PatientHistory ph = spread.ActiveSheet.Rows[spread.ActiveSheet.ActiveRowIndex].Tag as PatientHistory;
            if (ph == null) {
                return false;
            }

            foreach (PatientHistoryDetail phd in ph.PatientHistoryDetailPatientHistory) {
                if (questionUid == phd.QuestionUid) {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Writes an answer for question into the record on the active row and saves it. That
        /// record may be newly created, or it may be a clone when the existing one can't be
        /// modified. Afterwards the row is refreshed and focus returns to the question's cell.
        /// Returns the record that was written, or null when the group's required question must be
        /// answered first.
        /// </summary>
        public override IPatientHistory AddAnswer(ViewFindQuestion question, ViewAnswer answer, PrmSelectListBoxItem item) {

            inAddAnswer = true;
            try {
                bool create = false;
                IPatientHistory ph = spread.ActiveSheet.ActiveRow.Tag as IPatientHistory;

                // There is no patient history item selected, and no one was created yet, so create a new one
                if (ph == null) {
                    // A new record may only be started by the group's required question, when one
                    // is set.
                    if (historyGroup.RequiredQuestionUid != Guid.Empty && question.QuestionUid != historyGroup.RequiredQuestionUid) {
                        MessageBox.Show(this, "The question " + historyGroup.RequiredQuestion.EffectiveName + " must be answered first", "Patient History", MessageBoxButtons.OK);
                        return null;
                    }

                    ph = CreatePatientHistory(historyGroup.HistoryGroupUid);
                    create = true;
                }

                // A record that can't be modified is closed as of today, unless already inactive,
                // and the answer goes into a clone instead, leaving the old record's answers
                // intact.
                if (!create && !CanModifyHistory(ph)) {
                    if (!ph.InactiveDate.HasValue) {
                        ph.InactiveDate = NeoDate.Today;
                    }
                    ph = ClonePatientHistory(ph);
                }

                // At most one detail per question is updated here: the first one matching
                // QuestionUid.
                PatientHistoryDetail phd = ((PatientHistory)ph).PatientHistoryDetailPatientHistory.FindFirst("QuestionUid={0}", question.QuestionUid);
                if (phd == null) {
                    phd = CreatePatientHistoryDetail(ph.Uid, question, answer, item);
                } else if (answer != null) {
                    phd.AnswerUid = answer.AnswerUid;
                    phd.AnswerName = answer.EffectiveName;
                    phd.RecordDateTime = DateTime.Now;

                    // The answer named "__/__/__" asks for a date: the calendar's text replaces
                    // the answer name, and on cancel the placeholder text stays.
                    if (answer != null && answer.EffectiveName == "__/__/__") {
                        using (CalendarForm calForm = new CalendarForm()) {
                            if (calForm.ShowDialog() == DialogResult.OK) {
                                phd.AnswerName = calForm.Text;
                            }
                        }
                    }
                }

                // Update the last modified time
                if (!create) {
                    ph.LastModifiedDate = DateTime.Now;
                }

                // Update it, even if it was new. Since we will need its uid for the questionSelected call
                ph.UpdateCompleted(null);

                // Only a visit note has a visit whose complexity can change with this group's
                // answers.
                if (visitNoteBase is IVisitNote) {
                    IVisitNote visitNote = visitNoteBase as IVisitNote;
                    VisitComplexity.ComplexityChanged(visitNote.Visit, historyGroup, true);
                }

                // Refresh only the changed answer
                PatientHistoryPatient_RowAddedUpdatedDeleted(null, new EntityObjectEventArgs(ph));

                // Select the question again
                SelectQuestion(ph.Uid, question == null ? Guid.Empty : question.QuestionUid);
                return ph;
            } finally {
                inAddAnswer = false;
            }
        }

        /// <summary>
        /// Moves focus to the cell of questionUid on the row of patientHistoryUid, or on the
        /// current row when that uid is empty. An unknown question falls back to column 0.
        /// </summary>
        public override void SelectQuestion(Guid patientHistoryUid, Guid questionUid) {
            if (inSelectQuestion) {
                return;
            }

            try {
                inSelectQuestion = true;
                int rowIndex;
                if (patientHistoryUid != Guid.Empty) {
                    rowIndex = GetRow(patientHistoryUid);
                } else {
                    rowIndex = spread.ActiveSheet.ActiveRowIndex;
                }
                // Nothing to select when the record has no row in the grid.
                if (rowIndex == -1) {
                    return;
                }

                int columnIndex = GetColumnForQuestion(questionUid);
                if (columnIndex == -1) {
                    columnIndex = 0;
                }

                spread.SetCellFocus(rowIndex, columnIndex);
            } finally {
                inSelectQuestion = false;
            }
        }
        /// <summary>
        /// Variant that does nothing when the target is already the active cell. With
        /// bCallSetCellFocus false it only sets the active row and column indexes instead of
        /// calling SetCellFocus.
        /// </summary>
        public void SelectQuestion(Guid patientHistoryUid, Guid questionUid, bool bCallSetCellFocus) {
            if (inSelectQuestion) {
                return;
            }

            try {
                inSelectQuestion = true;
                int rowIndex;
                if (patientHistoryUid != Guid.Empty) {
                    rowIndex = GetRow(patientHistoryUid);
                } else {
                    rowIndex = spread.ActiveSheet.ActiveRowIndex;
                }
                if (rowIndex == -1) {
                    return;
                }

                int columnIndex = GetColumnForQuestion(questionUid);
                if (columnIndex == -1) {
                    columnIndex = 0;
                }
                if (rowIndex == spread.ActiveSheet.ActiveRowIndex && columnIndex == spread.ActiveSheet.ActiveColumnIndex) {
                    return;
                }
                if (bCallSetCellFocus) {
                    spread.SetCellFocus(rowIndex, columnIndex);
                } else {
                    spread.ActiveSheet.ActiveRowIndex = rowIndex;
                    spread.ActiveSheet.ActiveColumnIndex = columnIndex;
                }
            } finally {
                inSelectQuestion = false;
            }
        }


        /// <summary>
        /// Removes details of questionUid from the active row's record: only those with answerUid,
        /// or all of them when answerUid is Guid.Empty. It saves only if something was deleted, and
        /// always redraws the row.
        /// </summary>
        public override void DeleteAnswer(System.Guid questionUid, System.Guid answerUid) {

            if (inAddAnswer) {
                return;
            }

            PatientHistory ph = spread.ActiveSheet.ActiveRow.Tag as PatientHistory;
            if (ph != null && !ph.IsDeleted) {
                IEntityObjectList<PatientHistoryDetail> phds = ph.PatientHistoryDetailPatientHistory.Find("QuestionUid = {0}", questionUid);
                bool updated = false;
                foreach (PatientHistoryDetail phd in phds) {
                    // && binds before ||, and the list is already filtered by question, so an
                    // empty answerUid deletes every detail found. Example: two details for the
                    // question and answerUid empty delete both.
                    if (phd.QuestionUid == questionUid && phd.AnswerUid == answerUid || answerUid == Guid.Empty) {
                        updated = true;
                        phd.Delete();
                    }
                }
                if (updated) {
                    ph.UpdateCompleted(null);
                }

                RefreshData(spread.ActiveSheet.ActiveRow);
            }
        }
        #endregion


        #region Control Event Processing

        /// <summary>
        /// After the base handling, reports the question under the new cell and the row's record
        /// uid (empty for the placeholder) to listeners.
        /// </summary>
        protected override void spread_ActiveRowChanged(object sender, EnterCellEventArgs e) {
            base.spread_ActiveRowChanged(sender, e);

            Guid questionUid = GetQuestionForColumn(e.Column);
            PatientHistory ph = spread.ActiveSheet.Rows[e.Row].Tag as PatientHistory;
            OnQuestionSelected(ph == null ? Guid.Empty : ph.PatientHistoryUid, questionUid, false);
        }

        /// <summary>
        /// Clearing a question cell and leaving it deletes all answers to that question for the
        /// row's record; non-question columns give an empty uid and are ignored.
        /// </summary>
        protected override void spread_LeaveCell(object sender, FarPoint.Win.Spread.LeaveCellEventArgs e) {
            using (new PrmCursor(this)) {
                SheetView sheet = spread.ActiveSheet;
                if (e.Row >= sheet.RowCount) {
                    return;
                }

                string s = sheet.Cells[e.Row, e.Column].Text;

                // If the cell is cleared, delete the answer
                if (string.IsNullOrEmpty(s)) {
                    Guid questionUid = GetQuestionForColumn(e.Column);
                    if (questionUid != Guid.Empty) {
                        DeleteAnswer(questionUid, Guid.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the sheet's active row and column in step with the entered cell so later handlers
        /// that read ActiveRow see the right record.
        /// </summary>
        protected override void spread_EnterCell(object sender, EnterCellEventArgs e) {
            // dont do anything if there are no rows so that sometimes (when in list mode) the focus does not end up on line 0.
            if (e.Row < 0 || e.Column < 0 || spread.ActiveSheet.RowCount == 0) {
                return;
            }

            if (spread.ActiveSheet.ActiveRowIndex != e.Row) {
                spread.ActiveSheet.ActiveRowIndex = e.Row;
            }

            if (spread.ActiveSheet.ActiveColumnIndex != e.Column) {
                spread.ActiveSheet.ActiveColumnIndex = e.Column;
            }
        }

        /// <summary>
        /// Clicking a row clears its record's patient-input flag. Button cells are passed to
        /// spread_ButtonClicked and other cells raise the item-selected event.
        /// </summary>
        private void spread_CellClick(object sender, CellClickEventArgs e) {
            if (e.ColumnHeader || e.RowHeader) {
                return;
            }

            // dont do anything if there are no rows so that sometimes (when in list mode) the focus does not end up on line 0.
            if (e.Row < 0 || e.Column < 0 || spread.ActiveSheet.RowCount == 0) {
                return;
            }

            SheetView sheet = spread.ActiveSheet;

            PatientHistory ph = (PatientHistory)sheet.Rows[e.Row].Tag;
            if (ph != null && ph.IsPatientInput) {
                ph.IsPatientInput = false;
            }
            if (spread.GetCellType(e.Row, e.Column) is ButtonCellType) {
                spread_ButtonClicked(sender, new EditorNotifyEventArgs(e.View, null, e.Row, e.Column));
            } else {
                OnItemSelectedChangedEventHandler(ph, e.Row, e.Column);
            }
        }

        /// <summary>
        /// Handles the Delete column after a confirmation; the "&lt;New&gt;" placeholder row is
        /// never deleted. A column tagged "clone" makes a copy and closes the source record as of
        /// today.
        /// </summary>
        private void spread_ButtonClicked(object sender, EditorNotifyEventArgs e) {
            using (new PrmCursor(this)) {
                // dont do anything if there are no rows so that sometimes (when in list mode) the focus does not end up on line 0.
                if (e.Row < 0 || e.Column < 0 || spread.ActiveSheet.RowCount == 0) {
                    return;
                }

                PatientHistory ph = (PatientHistory)spread.ActiveSheet.Rows[e.Row].Tag;

                if ((string)spread.ActiveSheet.Columns[e.Column].Tag == "delete" && spread.ActiveSheet.Cells[e.Row, 1].Text != "<New>") {
                    if (MessageBox.Show(this, "Do you want to delete this " + historyGroup.EffectiveName + "?", "Delete Patient History", MessageBoxButtons.YesNo) == DialogResult.No) {
                        return;
                    }

                    DeletePatientHistory(ph);
                }

                if ((string)spread.ActiveSheet.Columns[e.Column].Tag == "clone") {
                    IPatientHistory clone = ClonePatientHistory(ph);
                    ph.InactiveDate = NeoDate.Today;
                }


            }
        }


        /// <summary>
        /// Copies typed text straight into the AnswerName of the row record's detail for that
        /// column's question, creating the detail when missing. Columns not tagged with a question
        /// are ignored.
        /// </summary>
        private void spread_EditChange(object sender, EditorNotifyEventArgs e) {
            using (new PrmCursor(this)) {
                SheetView sheet = spread.ActiveSheet;

                PatientHistory ph = (PatientHistory)spread.ActiveSheet.Rows[e.Row].Tag;

                string newValue = sheet.Cells[e.Row, e.Column].Text;

                if (sheet.Columns[e.Column].Tag is Guid) {
                    Guid questionUid = (Guid)sheet.Columns[e.Column].Tag;
                    PatientHistoryDetail phd = ph.PatientHistoryDetailPatientHistory.FindFirst("QuestionUid={0}", questionUid);

                    if (phd == null) {
                        phd = CreatePatientHistoryDetail(ph.PatientHistoryUid, questionUid);
                    }

                    phd.AnswerName = newValue;
                }
            }
        }

        /// <summary>
        /// Rescales the columns whenever the control itself is resized.
        /// </summary>
        private void ControlHistoryDetailTableSpread_SizeChanged(object sender, EventArgs e) {
            DoResize();
        }

        #endregion

        #region Supporting Methods

        /// <summary>
        /// Redraws one row from its record. Question cells show the detail's AnswerName, or are
        /// cleared when there is none. They are locked when CanModifyHistory is false (glockcell
        /// holds "can modify"). The Delete cell shows a button for active records; for inactive
        /// ones it shows the inactive date, and columns 0..ColumnCount-2 get the strikeout font.
        /// </summary>
        protected void RefreshData(FarPoint.Win.Spread.Row row) {
            SheetView sheet = spread.ActiveSheet;
            PatientHistory ph = (PatientHistory)row.Tag;
            // Rows without a record, such as the placeholder, are left as they are.
            if (ph == null) {
                return;
            }
            bool glockcell = CanModifyHistory(ph);
            for (int i = 0; i < sheet.ColumnCount; i++) {
                if (sheet.Columns[i].Tag is Guid) {
                    Guid questionUid = (Guid)sheet.Columns[i].Tag;
                    PatientHistoryDetail phd = ph.PatientHistoryDetailPatientHistory.FindFirst("QuestionUid={0}", questionUid);
                    if (phd != null) {
                        sheet.Cells[row.Index, i].Value = phd.AnswerName;
                    } else {
                        sheet.Cells[row.Index, i].Value = null;
                    }
                    sheet.Cells[row.Index, i].Locked = !glockcell;
                } else if ((string)sheet.Columns[i].Tag == "delete") {
                    if (!ph.InactiveDate.HasValue) {
                        spread.ActiveSheet.Cells[row.Index, spread.ActiveSheet.ColumnCount - 2].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
                        spread.ActiveSheet.Cells[row.Index, spread.ActiveSheet.ColumnCount - 2].CellType = deleteButton;
                    } else {
                        spread.ActiveSheet.Cells[row.Index, 0, row.Index, spread.ActiveSheet.ColumnCount - 2].Font = strikeoutFont;
                        spread.ActiveSheet.Cells[row.Index, spread.ActiveSheet.ColumnCount - 2].Text = ph.InactiveDate.ToShortDateString();
                    }
                }
            }
        }
        /// <summary>
        /// Linear scan of the column tags; -1 when no column holds questionUid.
        /// </summary>
        protected int GetColumnForQuestion(Guid questionUid) {
            SheetView sheet = spread.ActiveSheet;
            for (int i = 0; i < sheet.ColumnCount; i++) {
                if (sheet.Columns[i].Tag is Guid) {
                    Guid qUid = (Guid)sheet.Columns[i].Tag;
                    if (qUid == questionUid) {
                        return i;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Guid.Empty for columns that are not question columns, such as column 0 or Delete.
        /// </summary>
        protected Guid GetQuestionForColumn(int column) {
            SheetView sheet = spread.ActiveSheet;
            if (sheet.Columns[column].Tag is Guid) {
                Guid qUid = (Guid)sheet.Columns[column].Tag;
                return qUid;
            }
            return Guid.Empty;
        }

        /// <summary>
        /// A record started on this visit's date whose visit is missing or not completed is removed
        /// outright, from the list and as an entity. Any other record is only closed as of today,
        /// so its history stays visible as a struck-out row.
        /// </summary>
        protected void DeletePatientHistory(PatientHistory ph) {
            if (ph == null) {
                throw new DeveloperException("The active row should have a PatientHistory tag");
            }
            if (ph.ActiveDate == visitDate) {
                if (ph.Visit == null || !ph.Visit.IsCompleted) {
                    patientHistoryList.Remove(ph);
                    ph.Delete();
                    return;
                }
            }
            ph.InactiveDate = NeoDate.Today;
        }

        /// <summary>
        /// Stretches all columns proportionally when the spread is wider than their total plus a
        /// 70-pixel allowance; it never narrows them. Example: columns totaling 330 give 400, so a
        /// 600-wide spread gives ratio 1.5 and a 100-wide column becomes 150.
        /// </summary>
        private void DoResize() {
            int i;
            float width = 70;
            float ratio = 1;

            if (spread.ActiveSheet == null || spread.ActiveSheet.ColumnCount <= 0) {
                return;
            }

            using (PrmSuspendLayout l = new PrmSuspendLayout(spread)) {
                for (i = 0; i < spread.ActiveSheet.ColumnCount; i++) {
                    width += spread.ActiveSheet.Columns[i].Width;
                }

                if (spread.Width > width) {
                    ratio = (float)spread.Width / width;

                    // Column 0 is reset to 20 before scaling, so it ends at 20 * ratio, 30 in the
                    // example.
                    spread.ActiveSheet.Columns[0].Width = 20;

                    for (i = 0; i < spread.ActiveSheet.ColumnCount; i++) {
                        spread.ActiveSheet.Columns[i].Width = (int)(spread.ActiveSheet.Columns[i].Width * ratio);
                    }

                    spread.Height = Height;
                }
            }
        }

        #endregion

        #region IHistoryControl Members

        /// <summary>
        /// The IHistoryControl members forward to the control's own Name, Tag and Visible
        /// properties.
        /// </summary>
        string IHistoryControl.Name {
            get { return Name; }
            set { Name = value; }
        }

        object IHistoryControl.Tag {
            get { return Tag; }
            set { Tag = value; }
        }

        bool IHistoryControl.Visible {
            get { return Visible; }
            set { Visible = value; }
        }

        #endregion

    }
}
