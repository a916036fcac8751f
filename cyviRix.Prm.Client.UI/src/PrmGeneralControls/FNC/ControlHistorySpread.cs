/*
 * Shows a patient's history entries for one history group in a tree spread grid and creates,
 * clones and checks edit rights on those entries for the current visit note. Init binds the
 * control to a visit note and subscribes to the patient's history row changes. LoadData or
 * LoadPatientHistory then fetches the group's entries, sorts them and hands them to LoadSpread.
 * LoadSpread and InitializeAppearance throw here, so a subclass must override them before any load
 * runs. Whenever a history row is added, updated or deleted, the list is fetched and sorted again
 * and the grid is rebuilt, keeping the affected entry active where possible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Framework.Exceptions;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
 

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
	/// <summary>
	/// The class itself draws no rows. The derived table and tree spreads supply the layout and the
	/// answer editing, and this base holds the shared fetch, sort, create and permission logic.
	/// </summary>
	public class ControlHistorySpread : PrmDOUserControl, IHistoryControl, IHistoryRestrictedChart, IHistoryResult
	{
        /// <summary>
        /// Set by LoadData. The row-change handler reads it again, so LoadData must run before any
        /// history row event arrives.
        /// </summary>
        protected ListHistoryGroup historyGroup;
        /// <summary>
        /// The last fetched and sorted entries for the current group. HasItems and
        /// SortPatientHistory work on this list, not on the rows of the grid.
        /// </summary>
        protected IEntityObjectList patientHistoryList;
        /// <summary>
        /// The visit note's context. New PatientHistory and PatientHistoryDetail objects are
        /// created in it and group entries are fetched from it.
        /// </summary>
        protected ObjectContext objectContext;
        /// <summary>
        /// Used for lookups such as the history group and ViewFindQuestion rows. LoadPatientHistory
        /// replaces it with the group's own context.
        /// </summary>
        protected ObjectContext readOnlyContext;
        protected Font strikeoutFont;
        protected FarPoint.Win.Spread.CellType.ButtonCellType deleteButton;
        protected Patient patient;
        protected IVisitNoteBase visitNoteBase;
        /// <summary>
        /// Becomes the ActiveDate of every PatientHistory made by CreatePatientHistory.
        /// </summary>
        protected DateTime visitDate;
        /// <summary>
        /// Holds the value of RestrictedChart. When it is null, fetches apply no visit restriction.
        /// </summary>
        protected IChartAccessUtilities cau;
        private System.ComponentModel.IContainer components;
        protected PrmTreeSpread spread;

		#region public event 
        [Category(" Dralano")]
        public event EventHandler<QuestionEventArgs> QuestionSelectionChanged;
        /// <summary>
        /// Raises QuestionSelectionChanged only when a handler is attached, so calling it with no
        /// subscribers does nothing.
        /// </summary>
        protected virtual void OnQuestionSelected(Guid patientHistoryUid, Guid questionUid, bool selected)
        {
            if (QuestionSelectionChanged != null)
            {
                QuestionSelectionChanged(this, new QuestionEventArgs(patientHistoryUid, questionUid, selected));
            }
        }

        public event EventHandler<QuestionEventArgs> QuestionDeleted;
        /// <summary>
        /// Deletion events always carry Selected = false in their arguments.
        /// </summary>
        protected virtual void OnQuestionDeleted(Guid patientHistoryUid, Guid questionUid)
        {
            if (QuestionDeleted != null)
            {
                QuestionDeleted(this, new QuestionEventArgs(patientHistoryUid, questionUid, false));
            }
        }

        [Category(" Dralano")]
        public event EventHandler<ItemChangedEventArgs> ItemSelectedChanged;
        protected virtual void OnItemSelectedChangedEventHandler(PatientHistory item, int row, int col)
        {
            if (ItemSelectedChanged != null)
            {
                ItemSelectedChanged(this, new ItemChangedEventArgs(item, row, col));
            }
        }

        [Category(" Dralano")]
        public event EnterCellEventHandler ActiveRowChanged;

        protected virtual void OnActiveRowChanged(EnterCellEventArgs e)
        {
            if (ActiveRowChanged != null)
            {
                ActiveRowChanged(this, e);
            }
        }
        #endregion


		#region contructors and init
		/// <summary>
		/// The handlers are wired to the spread, which InitializeComponent creates, so
		/// InitializeComponent must run first.
		/// </summary>
		public ControlHistorySpread()
		{
			InitializeComponent();

            spread.EditModeOn +=new EventHandler(spread_EditModeOn);
            spread.EditModeOff +=new EventHandler(spread_EditModeOff);
            spread.KeyPress +=new KeyPressEventHandler(spread_KeyPress);
            spread.EnterCell +=new EnterCellEventHandler(spread_EnterCell);
            spread.LeaveCell +=new LeaveCellEventHandler(spread_LeaveCell);
            SheetView sheet = spread.ActiveSheet;
            if (sheet != null)
            {
                StyleInfo defaultStyle = spread.ActiveSheet.DefaultStyle;
                // Builds a strikeout copy of the sheet's default font. Dispose releases it.
                this.strikeoutFont = new Font(defaultStyle.Font.Name, defaultStyle.Font.Size, FontStyle.Strikeout);
                sheet.ColumnHeader.Visible = true;
                sheet.RowHeader.Visible = false;
                sheet.ReferenceStyle = ReferenceStyle.R1C1;
                // Row mode with single selection makes a click select the whole row, while the
                // selection unit stays per cell.
                sheet.OperationMode = OperationMode.RowMode;
                sheet.SelectionPolicy = SelectionPolicy.Single;
                sheet.SelectionUnit = SelectionUnit.Cell;
            }

            // A button cell type showing "X", built once and kept in a field.
            this.deleteButton = new FarPoint.Win.Spread.CellType.ButtonCellType();
            this.deleteButton.TextAlign = FarPoint.Win.ButtonTextAlign.TextBottomPictureTop;
            this.deleteButton.Text = "X";
        }

        /// <summary>
        /// Must run before LoadData. It supplies the contexts, patient and visit date, and it
        /// subscribes to the patient's history row changes. Dispose removes that subscription
        /// again.
        /// </summary>
        public virtual void Init(IVisitNoteBase visitNoteBase, ObjectContextCache readOnlyContext)
		{
            this.objectContext = visitNoteBase.ObjectContext;
            this.readOnlyContext = readOnlyContext;
            this.patient = visitNoteBase.Patient;
            this.visitNoteBase = visitNoteBase;
            this.visitDate = (DateTime)visitNoteBase.VisitDate;
            this.visitNoteBase.Patient.PatientHistoryPatient.RowAddedUpdatedDeleted += new EventHandler<EntityObjectEventArgs>(PatientHistoryPatient_RowAddedUpdatedDeleted);
		}
		#endregion

        #region IHistoryControl Members

        /// <summary>
        /// InitializeAppearance runs before the fetch so that the sheet is laid out for the group
        /// before LoadSpread fills it. Guid.Empty means no row is preselected.
        /// </summary>
        public virtual void LoadData(ListHistoryGroup historyGroup)
        {
            this.historyGroup = historyGroup;
            InitializeAppearance(historyGroup);

            this.patientHistoryList = GetPatientHistory(this.objectContext, historyGroup.HistoryGroupUid, this.cau == null ? null : this.cau.GetCopyRestrictedVisitUids);
            // Tree spreads sort linearly and then group related entries next to each other with
            // SortPatientHistory. Every other spread sorts in the group's tabular order.
            if (this is ControlHistoryDetailTreeSpread)
            {
                this.patientHistoryList.Sort(new HistoryComparerLinear(this.readOnlyContext));
                SortPatientHistory();
            }
            else
            {
                this.patientHistoryList.Sort(new HistoryComparerTabular(historyGroup));
            }

            LoadSpread(this.spread.ActiveSheet, Guid.Empty);
        }

        /// <summary>
        /// Unlike LoadData, this does not call InitializeAppearance. The history-group-changed
        /// handler calls it first. It also switches readOnlyContext to the group's context and
        /// gives the immunization group its own ordering.
        /// </summary>
        public virtual void LoadPatientHistory(ListHistoryGroup hg, List<Guid> restrictedVisitUids)
        {
            this.readOnlyContext = hg.Context;
            this.patientHistoryList = GetPatientHistory(this.objectContext, hg.HistoryGroupUid, restrictedVisitUids);
            if (this is ControlHistoryDetailTreeSpread)
            {
                this.patientHistoryList.Sort(new HistoryComparerLinear(this.readOnlyContext));
                SortPatientHistory();
            }
            else if (hg.HistoryGroupUid == SystemGuid.HistoryGroupImmunizationHistory)
            {
                this.patientHistoryList.Sort(new ComparerPatientImmunizationHistory());
            }
            else
            {
                this.patientHistoryList.Sort(new HistoryComparerTabular(hg));
            }
            
            SheetView sheet = this.spread.ActiveSheet;
            LoadSpread(sheet, Guid.Empty);

            // Empties the list object that the caller passed in once the grid is loaded, so the
            // caller's list is empty afterwards.
            if (restrictedVisitUids != null)
            {
                restrictedVisitUids.Clear();
                restrictedVisitUids = null;
            }
        }

        /// <summary>
        /// Static, so other code can reuse the same group and restriction filter without a control
        /// instance.
        /// </summary>
        public static IEntityObjectList GetPatientHistory(ObjectContext objectContext, Guid historyGroupUid, List<Guid> restrictedVisitUids)
        {
            FetchSpecification fetchSpec = new FetchSpecification(typeof(PatientHistory));
            // Allergy groups, and a null or empty restricted list, fall back to the plain group
            // filter, so every entry of the group is returned.
            if (!ControlHistoryTab.IsAllergyHistoryGroup(historyGroupUid) && restrictedVisitUids != null && restrictedVisitUids.Count > 0)
            {
                // Builds HistoryGroupUid = group AND ((VisitUid != r1 AND VisitUid != r2 ...) OR
                // VisitUid = empty). Entries with no visit are always kept.
                DynamicQualifier dynamicQualifer = new DynamicQualifier();
                dynamicQualifer.AppendCondition("HistoryGroupUid", historyGroupUid);
                dynamicQualifer.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                dynamicQualifer.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
                for (int i = 0; i < restrictedVisitUids.Count; i++)
                {
                    dynamicQualifer.AppendCondition("VisitUid", DynamicQualifier.ComparisonType.NotEqual, restrictedVisitUids[i]); 
                }
                dynamicQualifer.EndGroupCondition();
                dynamicQualifer.AppendCondition("VisitUid", DynamicQualifier.ComparisonType.Equal, Guid.Empty);
                dynamicQualifer.EndGroupCondition();
                fetchSpec.Qualifier = dynamicQualifer.Qualifer;
            }
            else
            {
                fetchSpec.Qualifier = Qualifier.Format("HistoryGroupUid={0}", historyGroupUid);
            }

            // The qualifier is evaluated by the given context's GetLocalObjects, and its result is
            // returned unsorted. The callers sort it.
            IEntityObjectList patientHistoryList = objectContext.GetLocalObjects(fetchSpec);
            return patientHistoryList;
        }

        public virtual void Clear()
        {
            spread.ClearTree();
        }

        /// <summary>
        /// Looks through the details of every fetched entry and returns true at the first detail
        /// whose QuestionUid matches. An empty list gives false.
        /// </summary>
        public virtual bool HasItems(Guid questionUid)
        {
            foreach (IEntityObject o in this.patientHistoryList)
            {
                PatientHistory ph = o as PatientHistory;
                if (ph != null)
                {
                    foreach (PatientHistoryDetail phd in ph.PatientHistoryDetailPatientHistory)
                    {
                        if (questionUid == phd.QuestionUid)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Nothing happens when there is no active cell. Otherwise it fires a leave with the same
        /// row and column as both the old and the new cell, so subclasses can commit a pending edit
        /// without the cell moving.
        /// </summary>
        public virtual void FireLeaveCell()
        {
            Cell activeCell = spread.ActiveSheet.ActiveCell;
            if (activeCell == null)
            {
                return;
            }

            spread_LeaveCell(this, new LeaveCellEventArgs(null, activeCell.Row.Index, activeCell.Column.Index,
                activeCell.Row.Index, activeCell.Column.Index));
        }

        #endregion

		#region event firing
        /// <summary>
        /// When the sender is a ControlHistoryTab, its copy-restricted visit uids are used. Any
        /// other sender keeps the empty list, which means no restriction.
        /// </summary>
        private void historyTab_HistoryGroupChanged(object sender, BusinessObjectEventArgs<ListHistoryGroup> e)
        {
            List<Guid> restrictedVisitUids = new List<Guid>();
            if (sender is ControlHistoryTab)
            {
                restrictedVisitUids = ((ControlHistoryTab)sender).GetCopyRestrictedVisitUids;
            }

            InitializeAppearance(e.BusinessObject);            
            LoadPatientHistory(e.BusinessObject, restrictedVisitUids);

            // LoadPatientHistory already empties this list. The clear here repeats that for the
            // list this handler holds.
            if (restrictedVisitUids != null)
            {
                restrictedVisitUids.Clear();
                restrictedVisitUids = null;
            }
        }

        protected virtual void spread_ActiveRowChanged(object sender, EnterCellEventArgs e)
        {
            OnActiveRowChanged(e);
        }

        protected virtual void spread_EnterCell(object sender, EnterCellEventArgs e)
        {
        }

        protected virtual void spread_LeaveCell(object sender, LeaveCellEventArgs e)
        {
        }

        /// <summary>
        /// Return and Backspace are left to the default handling. For any other key, if the active
        /// cell text contains "_", the first underscore is selected in the editor.
        /// </summary>
        private void spread_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return || e.KeyChar == (char)Keys.Back)
            {
                e.Handled = false;
                return;
            }

            string text = spread.ActiveSheet.ActiveCell.Text;
            int index = text.IndexOf("_");
            if (index >= 0)
            {
                // EditingControl can be null when no edit is active, and then nothing is selected.
                GeneralEditor editor = (GeneralEditor)spread.EditingControl;
                if (editor != null)
                {
                    editor.SelectionStart = index;
                    editor.SelectionLength = 1;
                }
            }
        }

        /// <summary>
        /// The handler is attached to the editing control for as long as edit mode lasts, so key
        /// presses typed inside the editor also reach spread_KeyPress.
        /// </summary>
        private void spread_EditModeOn(object sender, EventArgs e)
        {
            KeyPressEventHandler spread_KeyPress = new KeyPressEventHandler(this.spread_KeyPress);
            spread.EditingControl.KeyPress += spread_KeyPress;
        }

        private void spread_EditModeOff(object sender, EventArgs e)
        {
            // A new delegate for the same method and target compares equal to the one added in
            // spread_EditModeOn, so this removal detaches it.
            KeyPressEventHandler spread_KeyPress = new KeyPressEventHandler(this.spread_KeyPress);
            if (spread.EditingControl != null)
            {
                spread.EditingControl.KeyPress -= spread_KeyPress;
            }
        }

        protected virtual void PatientHistoryPatient_RowAddedUpdatedDeleted(object sender, EntityObjectEventArgs e)
        {
            // BeginInvoke to allow e.EntityObject to get removed from PatientHistoryPatient before calling LoadData which calls GetLocalObjects
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<EntityObjectEventArgs>(PatientHistoryPatient_RowAddedUpdatedDeleted), new object[] { sender, e });
                return;
            }
            // A detached history group means the control has lost its group, so no refetch or
            // reload is done.
            using (new PrmCursor(this))
            {
                if (this.historyGroup.RowState == System.Data.DataRowState.Detached)
                {
                    return;
                }

                this.patientHistoryList = GetPatientHistory(this.objectContext, this.historyGroup.HistoryGroupUid, this.cau == null ? null : this.cau.GetCopyRestrictedVisitUids);
                if (this is ControlHistoryDetailTreeSpread)
                {
                    this.patientHistoryList.Sort(new HistoryComparerLinear(this.readOnlyContext));
                    SortPatientHistory();
                }
                else
                {
                    this.patientHistoryList.Sort(new HistoryComparerTabular(this.historyGroup));
                }

                // The entry to keep active is the event's entity or, failing that, the tag of the
                // current active row. Its QuestionUid is passed on only when it has details, but
                // its PatientHistoryUid is passed whenever such an entry exists.
                Guid activeUid = Guid.Empty;
                PatientHistory health = e.EntityObject as PatientHistory;
                if (health == null && spread.ActiveSheet.ActiveRow != null)
                {
                    health = spread.ActiveSheet.ActiveRow.Tag as PatientHistory;
                }
                if (health != null && health.PatientHistoryDetailPatientHistory.Count > 0)
                {
                    activeUid = health.QuestionUid;
                }
                LoadSpread(spread.ActiveSheet, activeUid, health == null ? Guid.Empty : health.PatientHistoryUid);
            }
        }
		#endregion


		#region SaveData
		/// <summary>
		/// The LeaveCell with a new position of -1, -1 lets subclasses commit the active cell's
		/// edit before the base save runs.
		/// </summary>
		public override bool SaveData(bool bBypassRequiredCheck)
		{
            SheetView sheet = spread.ActiveSheet;
            spread_LeaveCell(null, new LeaveCellEventArgs(null, sheet.ActiveRowIndex, sheet.ActiveColumnIndex, -1, -1));
			return base.SaveData(bBypassRequiredCheck);
		}
		#endregion

		#region load spread
        /// <summary>
        /// These placeholders throw, so each subclass must override both LoadSpread overloads and
        /// InitializeAppearance.
        /// </summary>
        protected virtual void LoadSpread(SheetView sheet, Guid activeUid)
        {
            throw new DeveloperException();
        }

        protected virtual void LoadSpread(SheetView sheet, Guid activeUid, Guid activePatientHistoryUid)
        {
            throw new DeveloperException();
        }

        protected virtual void InitializeAppearance(ListHistoryGroup hg)
        {
            throw new DeveloperException();
        }
		#endregion

		#region shared method

		/// <summary>
		/// Returns the index of the first row whose tag is a non-detached IPatientHistory with the
		/// given Uid, or -1 when no row matches.
		/// </summary>
		protected int GetRow(Guid uid) 
		{
            SheetView sheet = this.TreeSpread.ActiveSheet;
            for (int r = 0; r < sheet.RowCount; r++)
            {
                IPatientHistory health = sheet.Rows[r].Tag as IPatientHistory;
                if (health != null && !health.IsDetached)
                {
                    if (health.Uid == uid)
                    {
                        return r;
                    }
                }
            }

            return -1;
		}

        /// <summary>
        /// Table spreads return the active row's entry, or Guid.Empty when row 0 is the
        /// "&lt;New&gt;" row in column 1. Other spreads first check whether the active row matches
        /// the question. If not, they scan from the top, move the active row to the first match and
        /// return its Uid.
        /// </summary>
        public Guid GetPatientHistoryUid(Guid questionUid)
        {
            SheetView sheet = this.TreeSpread.ActiveSheet;
            if (this is ControlHistoryDetailTableSpread)
            {
                Guid patientHistoryUid = Guid.Empty;
                if (sheet.ActiveRowIndex == 0 && sheet.Cells[0, 1].Text == "<New>")
                {
                    patientHistoryUid = Guid.Empty;
                }
                else
                {
                    IPatientHistory health = sheet.Rows[sheet.ActiveRowIndex].Tag as IPatientHistory;
                    if (health != null)
                    {
                        patientHistoryUid = health.Uid;
                    }
                }

                return patientHistoryUid;
            }

            if (sheet.ActiveRowIndex >= 0)
            {
                IPatientHistory health = sheet.Rows[sheet.ActiveRowIndex].Tag as IPatientHistory;
                if (health != null && !health.IsDetached)
                {
                    if (health.QuestionUid == questionUid)
                    {
                        return health.Uid;
                    }
                }
            }

            for (int r = 0; r < sheet.RowCount; r++)
            {
                IPatientHistory health = sheet.Rows[r].Tag as IPatientHistory;
                if (health != null && !health.IsDetached)
                {
                    if (health.QuestionUid == questionUid)
                    {
                        this.spread.ActiveSheet.ActiveRowIndex = r;
                        return health.Uid;
                    }
                }
            }

            return Guid.Empty;
        }

        /// <summary>
        /// Does nothing when the row is past the last row. If the named column is locked in that
        /// row, focus goes to the "Notes" column instead.
        /// </summary>
        protected virtual void SetCellFocus(SheetView sheet, int row, string columnName)
        {
            if (sheet.RowCount <= row)
            {
                return;
            }

            int col = this.spread.GetColumnIndex(columnName);
            if (!sheet.Cells[row, col].Locked)
            {
                this.spread.SetCellFocus(row, col);
            }
            else
            {
                col = this.spread.GetColumnIndex("Notes");
                this.spread.SetCellFocus(row, col);
            }
        }

        /// <summary>
        /// The group's name and display order are copied only when the group is found in
        /// readOnlyContext. The entry is dated to the visit and linked to the current visit, or to
        /// Guid.Empty when there is no visit note.
        /// </summary>
        protected virtual PatientHistory CreatePatientHistory(Guid historyGroupUid)
		{
            ListHistoryGroup hg = this.readOnlyContext.GetObjectFromTable<ListHistoryGroup>(historyGroupUid, ObjectContext.LoadRules.Preferred);
            PatientHistory ph = new PatientHistoryFactory(this.objectContext).CreateObject();
            ph.ActiveDate = this.visitDate;
            ph.HistoryGroupUid = historyGroupUid;
            if (hg != null)
            {
                ph.HistoryGroupName = hg.EffectiveName;
                ph.HistoryGroupDisplayOrder = hg.EffectiveDisplayOrder;
            }
            ph.PatientUid = this.patient.PersonUid;
            ph.VisitUid = this.visitNoteBase == null ? Guid.Empty : this.visitNoteBase.VisitUid;
            ph.OriginCreateTime = DateTime.Now;

            // The family history group starts active. Every other group starts inactive.
            if (ph.HistoryGroupUid == SystemGuid.HistoryGroupFamilyHistory)
            {
                ph.ActiveStateUid = SystemGuid.HistoryStateActive;
            }
            else
            {
                ph.ActiveStateUid = SystemGuid.HistoryStateInactive;
            }

            return ph;
		}

        /// <summary>
        /// Builds a detail row in objectContext for one question and, if an answer is given, for
        /// that answer too.
        /// </summary>
        protected virtual PatientHistoryDetail CreatePatientHistoryDetail(Guid patientHistoryUid, ViewFindQuestion question, ViewAnswer answer, PrmSelectListBoxItem item)
        {
            PatientHistoryDetail phd = new PatientHistoryDetailFactory(this.objectContext).CreateObject();
            phd.PatientHistoryUid = patientHistoryUid;
            phd.QuestionUid = question.QuestionUid;
            phd.QuestionName = question.EffectiveName;
            phd.QuestionDisplayOrder = question.EffectiveDisplayOrder;
            if (answer != null)
            {
                phd.AnswerUid = answer.AnswerUid;
                phd.AnswerName = answer.EffectiveName;

                // A "__/__/__" answer opens the calendar and stores the form's Text as the answer
                // when the user presses OK. On cancel the placeholder text stays as the answer
                // name.
                if (answer.EffectiveName == "__/__/__")
                {
                    using (CalendarForm calendarForm = new CalendarForm())
                    {
                        if (calendarForm.ShowDialog() == DialogResult.OK)
                        {
                            phd.AnswerName = calendarForm.Text;
                        }
                    }
                }
            }
            // For family history, Denies is true only when the item's selected radio label is 1.
            if (question.HistoryGroupUid == SystemGuid.HistoryGroupFamilyHistory && item != null)
            {
                phd.Denies = item.RadioLabelSelected == 1;
            }

            phd.RecordDateTime = DateTime.Now;
            phd.LastModifiedDate = DateTime.Now;

            return phd;
        }

        /// <summary>
        /// Starts from a new entry for the question's group, or from a clone of
        /// originalPatientHistory. It then adds the question's detail under the new entry's Uid and
        /// calls UpdateCompleted before returning it.
        /// </summary>
        protected IPatientHistory CreatePatientHistory(ViewFindQuestion question, ViewAnswer answer, IPatientHistory originalPatientHistory, PrmSelectListBoxItem item)
		{
            IPatientHistory ph;
            if (originalPatientHistory == null)
            {
                ph = CreatePatientHistory(question.HistoryGroupUid);
            }
            else
            {
                ph = ClonePatientHistory(originalPatientHistory);
            }

            if (question != null)
            {
                this.CreatePatientHistoryDetail(ph.Uid, question, answer, item);
            }

            ph.UpdateCompleted(null);
            return ph;
		}

        /// <summary>
        /// The clone goes through CreatePatientHistory, so it takes the current visit, visit date
        /// and default state, not those of the source entry. Its details copy the question, answer
        /// and Denies fields with RecordDateTime set to today at midnight, while the origin create
        /// time is copied from the source. The argument must be a PatientHistory, because the cast
        /// to reach its details throws otherwise.
        /// </summary>
        public IPatientHistory ClonePatientHistory(IPatientHistory ph)
        {
            PatientHistory clonedHistory = CreatePatientHistory(ph.HistoryGroupUid);
            clonedHistory.OriginCreateTimeNull = ph.OriginCreateTimeNull;
            foreach (PatientHistoryDetail phd in ((PatientHistory)ph).PatientHistoryDetailPatientHistory.GetReadOnlyList())
            {
                PatientHistoryDetail clonedPhd = new PatientHistoryDetailFactory(this.objectContext).CreateObject();
                clonedPhd.PatientHistoryUid = clonedHistory.PatientHistoryUid;
                clonedPhd.QuestionUid = phd.QuestionUid;
                clonedPhd.QuestionName = phd.QuestionName;
                clonedPhd.AnswerUid = phd.AnswerUid;
                clonedPhd.AnswerName = phd.AnswerName;
                clonedPhd.Denies = phd.Denies;
                clonedPhd.QuestionDisplayOrderNull = phd.QuestionDisplayOrderNull;
                clonedPhd.RecordDateTime = DateTime.Today;
            }

            clonedHistory.UpdateCompleted(null);
            return clonedHistory;
        }

        /// <summary>
        /// Looks up the question in readOnlyContext and creates a detail for it with no answer and
        /// no item.
        /// </summary>
        protected virtual PatientHistoryDetail CreatePatientHistoryDetail(Guid patientHistoryUid, Guid questionUid)
        {
            ViewFindQuestion question = (ViewFindQuestion)readOnlyContext.GetObjectFromTable("ViewFindQuestion", questionUid, null, ObjectContext.LoadRules.Preferred);
            PatientHistoryDetail phd = this.CreatePatientHistoryDetail(patientHistoryUid, question, null, null);
            return phd;
        }

        protected bool CanModifyHistory(IPatientHistory ph)
        {
           return CanModifyHistory(ph, visitNoteBase);
        }

        /// <summary>
        /// An entry can be modified only if it is attached, not deleted and has no InactiveDate. An
        /// entry without a visit also needs its ActiveDate to equal the visit date. An entry with a
        /// visit must belong to this visit, and once that visit is completed only entries created
        /// in this session qualify. For example, an entry of the same visit loaded from storage is
        /// editable until the visit note is completed.
        /// </summary>
        public static bool CanModifyHistory(IPatientHistory ph, IVisitNoteBase visitNoteBase)
        {
            if (ph.IsDetached || ph.IsDeleted)
            {
                return false;
            }

            if (ph.InactiveDate != null)
            {
                return false;
            }

            if (ph.VisitUid == Guid.Empty)
            {
                if (ph.ActiveDate != visitNoteBase.VisitDate)
                {
                    return false;
                }
            }
            else
            {
                if (ph.VisitUid != visitNoteBase.VisitUid)
                {
                    return false;
                }

                if (visitNoteBase.IsCompleted && !ph.IsCreated)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Moves each entry up to sit right after the nearest earlier entry it matches. Entries
        /// match when they share a non-empty ItemUid, or when both have an empty ItemUid and the
        /// same Name. Example: [A(item X), B(item Y), C(item X)]. At i=2, j=1 gives no match, j=0
        /// matches A, so C moves to index 1, giving [A, C, B].
        /// </summary>
        protected void SortPatientHistory()
        {
            for (int i = 0; i < this.patientHistoryList.Count; i++)
            {
                IPatientHistory h = (IPatientHistory)this.patientHistoryList[i];
                for (int j = i - 1; j >= 0; j--)
                {
                    IPatientHistory hLower = (IPatientHistory)this.patientHistoryList[j];
                    if ((h.ItemUid == Guid.Empty && hLower.ItemUid == Guid.Empty &&
                        h.Name == hLower.Name) ||
                        (h.ItemUid != Guid.Empty && hLower.ItemUid == h.ItemUid))
                    {
                        // The match is already the entry just before, so nothing needs to move.
                        if (j == i - 1)
                        {
                            break;
                        }

                        this.patientHistoryList.RemoveAt(i);
                        this.patientHistoryList.Insert(j + 1, h);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Besides focusing the control, this turns on edit mode for the spread.
        /// </summary>
        protected void SetFocus()
        {
            this.Focus();
            this.TreeSpread.EditMode = true;
        }
		#endregion

        #region properties

        public PrmTreeSpread TreeSpread
        {
            get
            {
                return this.spread;
            }
        }

        /// <summary>
        /// Gives Guid.Empty when there is no active row, or when its tag is not an IPatientHistory
        /// or is detached or deleted.
        /// </summary>
        public Guid PatientHistoryUid
        {
            get
            {
                Row row = this.spread.ActiveSheet.ActiveRow;
                if (row == null)
                {
                    return Guid.Empty;
                }

                IPatientHistory ph = row.Tag as IPatientHistory;
                if (ph == null || ph.IsDetached || ph.IsDeleted)
                {
                    return Guid.Empty;
                }

                return ph.Uid;
            }
        }

        public bool IsSelected
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        #endregion

        #region IHistoryChart members
        public void RefreshHistory()
        {
        }

        /// <summary>
        /// Read by LoadData and by the row-change handler to obtain the copy-restricted visit uids.
        /// When it is null, those fetches are not restricted.
        /// </summary>
        public IChartAccessUtilities RestrictedChart
        {
            get
            {
                return this.cau;
            }
            set
            {
                this.cau = value;
            }
        }

        #endregion

        #region IHistoryResult members

        public virtual IPatientHistory AddAnswer(ViewFindQuestion question, ViewAnswer answer, PrmSelectListBoxItem item)
        {
            throw new NotImplementedException();
        }

        public virtual void DeleteAnswer(Guid questionUid, Guid answerUid)
        {
            throw new NotImplementedException();
        }

        public virtual void SelectQuestion(Guid patientHistoryUid, Guid questionUid)
        {
        }
        #endregion


        #region IHistoryDataControl interface

        public virtual void DeleteActiveRowPatientHistoryItem()
        {
            throw new NotImplementedException();
        }
        #endregion

        #region Dispose

        /// <summary>
        /// Also releases the strikeout font and unhooks the history row handler. The null checks
        /// let Dispose run even when Init was never called. Both context references are then set to
        /// null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (strikeoutFont != null)
            {
                strikeoutFont.Dispose();
            }

            if (this.visitNoteBase?.Patient?.PatientHistoryPatient != null)
            {
                this.visitNoteBase.Patient.PatientHistoryPatient.RowAddedUpdatedDeleted -= new EventHandler<EntityObjectEventArgs>(PatientHistoryPatient_RowAddedUpdatedDeleted);
            }
            this.objectContext = null;
            this.readOnlyContext = null;

            base.Dispose(disposing);
        }
        #endregion
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent()
		{
            this.spread = new cyviRix.Prm.Client.UI.BaseControls.PrmTreeSpread();

            this.spread.ActiveRowChanged += new FarPoint.Win.Spread.EnterCellEventHandler(this.spread_ActiveRowChanged);

            ((System.ComponentModel.ISupportInitialize)(this.spread )).BeginInit();
            this.SuspendLayout();
            // 
            // spread
            // 
            this.spread.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.spread.Dock = DockStyle.Fill;
            this.spread.EditModePermanent = true;
            this.spread.FetchClause = "";
            this.spread.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.spread.Location = new System.Drawing.Point(0, 0);
            this.spread.Name = "Spread1";
            this.spread.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.spread.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells;
            this.spread.SelectionStyle = PrmSpread.SelectionStyleType.None;
            this.spread.Size = new System.Drawing.Size(400, 304);
            this.spread.TabIndex = 1;
            this.spread.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            this.spread.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            // 
            // ControlHistorySpread
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.spread);
            this.Name = "ControlHistorySpread";
            ((System.ComponentModel.ISupportInitialize)(this.spread)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #region IHistoryControl Explicit interface

        /// <summary>
        /// These explicit members map IHistoryControl's Name, Tag and Visible straight onto the
        /// Control properties of the same names.
        /// </summary>
        string IHistoryControl.Name
        {
            get
            {
                return this.Name;
            }
            set
            {
                this.Name = value;
            }
        }

        object IHistoryControl.Tag
        {
            get
            {
                return this.Tag;
            }
            set
            {
                this.Tag = value;
            }
        }

        bool IHistoryControl.Visible
        {
            get
            {
                return this.Visible;
            }
            set
            {
                Visible = value;
            }
        }

        #endregion

        /// <summary>
        /// Carries the entry and the cell row and column for ItemSelectedChanged. All three are set
        /// in the constructor and are read-only after that.
        /// </summary>
        public class ItemChangedEventArgs : EventArgs
        {
            PatientHistory item;
            int row;
            int col;

            public ItemChangedEventArgs(PatientHistory item, int row, int col)
            {
                this.item = item;
                this.row = row;
                this.col = col;
            }

            public PatientHistory Item
            {
                get
                {
                    return this.item;
                }
            }

            public int Row
            {
                get
                {
                    return this.row;
                }
            }

            public int Col
            {
                get
                {
                    return this.col;
                }
            }
        }

        /// <summary>
        /// Carries the entry uid, the question uid and the selection state for the question events.
        /// </summary>
        public class QuestionEventArgs : EventArgs
        {
            Guid patientHistoryUid;
            Guid questionUid;
            bool selected;

            public QuestionEventArgs(Guid patientHistoryUid, Guid questionUid, bool selected)
            {
                this.patientHistoryUid = patientHistoryUid;
                this.questionUid = questionUid;
                this.selected = selected;
            }

            public Guid PatientHistoryUid
            {
                get
                {
                    return this.patientHistoryUid;
                }
            }

            public Guid QuestionUid
            {
                get
                {
                    return this.questionUid;
                }
            }

            public bool Selected
            {
                get
                {
                    return this.selected;
                }
            }
        }
    }
}
