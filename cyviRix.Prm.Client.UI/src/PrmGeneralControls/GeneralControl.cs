/*
 * Orders patient history items for display and lets the user pick an ARBatch.
 * HistoryComparerLinear sorts items by active state and inactive date, then by question display
 * order or name, diagnosis name, and creation and modification times. HistoryComparerTabular sorts
 * by inactive date, active flag and the answer to the group's required question, then by creation
 * time or the menstrual anchor date, newest first. ControlARBatchDefault preloads a batch into a
 * find control and tracks the user's choice through its SelectionChanged handler. Unless it is in
 * selection-only mode, it writes that choice back to the current user on save; static helpers wrap
 * it in a FormEdit dialog.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo;
using Neo.Core;
using Neo.Framework;
using System.Drawing;
using FarPoint.Win.Spread;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
namespace cyviRix.Prm.Client.UI.PrmGeneralControls
{
    #region HistoryComparerLinear
    public class HistoryComparerLinear : IComparer
    {
        /// <summary>
        /// Optional context for looking up a ListQuestion; when null, the detail's own Question
        /// property is used instead.
        /// </summary>
        protected ObjectContext readOnlyContext;

        public HistoryComparerLinear(ObjectContext readOnlyContext)
        {
            this.readOnlyContext = readOnlyContext;
        }

        
        /// <summary>
        /// Returns a negative value when x sorts before y. Both arguments must implement
        /// IPatientHistory, since iphx and iphy are dereferenced without a null check; each rule
        /// below returns only on a difference, and ties fall through to the next rule.
        /// </summary>
        public int Compare(object x, object y)
        {
            if (x == y)
                return 0;

            // Get the details
            PatientHistoryDetail phdX = null;
            PatientHistoryDetail phdY = null;
            // These stay null unless the item is a PatientProblemDiagnosisHistory; they drive the
            // detail-placement and diagnosis-name rules further down.
            PatientProblemDiagnosisHistory pphdx = x as PatientProblemDiagnosisHistory;
            PatientProblemDiagnosisHistory pphdy = y as PatientProblemDiagnosisHistory;
            IPatientHistory iphx = x as IPatientHistory;
            IPatientHistory iphy = y as IPatientHistory;
            // Only the first detail of a PatientHistory counts; an item with no details, or of
            // another type, leaves phdX or phdY null.
            if (x is PatientHistory && ((PatientHistory)x).PatientHistoryDetailPatientHistory.Count > 0)
                phdX = ((PatientHistory)x).PatientHistoryDetailPatientHistory[0];
            if (y is PatientHistory && ((PatientHistory)y).PatientHistoryDetailPatientHistory.Count > 0)
                phdY = ((PatientHistory)y).PatientHistoryDetailPatientHistory[0];


            // Unless both items are family history, active items come first
            // when they answer the same question and neither has an inactive date

            if (iphx.HistoryGroupUid != SystemGuid.HistoryGroupFamilyHistory || iphy.HistoryGroupUid != SystemGuid.HistoryGroupFamilyHistory)
            {
                if (iphx.QuestionUid == iphy.QuestionUid)
                {
                    if (!iphx.InactiveDate.HasValue && !iphy.InactiveDate.HasValue)
                    {
                        if (iphx.IsActive && !iphy.IsActive)
                            return -1;
                        else if (!iphx.IsActive && iphy.IsActive)
                            return 1;
                    }
                }
            }

            // An item with no inactive date always precedes one that has one. Past this point,
            // either both items have an inactive date or neither does.
            if (!iphx.InactiveDate.HasValue && iphy.InactiveDate.HasValue)
                return -1;
            if (iphx.InactiveDate.HasValue && !iphy.InactiveDate.HasValue)
                return 1;

            // Display order comes from the looked-up question's EffectiveDisplayOrder, then from
            // the detail's stored QuestionDisplayOrder when QuestionDisplayOrderNull has a value.
            // Otherwise it stays null, which forces a name comparison below.
            int? firstDisplayOrder = null;

            if (phdX != null)
            {
                ListQuestion question = null;
                if (phdX.QuestionUid != Guid.Empty)
                {
                    if (readOnlyContext != null)
                    {
                        question = readOnlyContext.GetObjectFromTable<ListQuestion>(phdX.QuestionUid, ObjectContext.LoadRules.Preferred);
                    }
                    else
                    {
                        question = phdX.Question;
                    }
                }
                if (question != null)
                {
                    firstDisplayOrder = question.EffectiveDisplayOrder;
                }
                else if (phdX.QuestionDisplayOrderNull.HasValue)
                {
                    firstDisplayOrder = phdX.QuestionDisplayOrder;
                }
            }

            int? secondDisplayOrder = null;
            // Mirrors the x lookup above for the y detail.
            if (phdY != null)
            {
                ListQuestion question = null;
                if (phdY.QuestionUid != Guid.Empty)
                {
                    if (readOnlyContext != null)
                    {
                        question = readOnlyContext.GetObjectFromTable<ListQuestion>(phdY.QuestionUid, ObjectContext.LoadRules.Preferred);
                    }
                    else
                    {
                        question = phdY.Question;
                    }
                }
                if (question != null)
                {
                    secondDisplayOrder = question.EffectiveDisplayOrder;
                }
                else if (phdY.QuestionDisplayOrderNull.HasValue)
                {
                    secondDisplayOrder = phdY.QuestionDisplayOrder;
                }
            }

            // There are three branches. Free-text questions (both uids empty) compare by name.
            // Different questions with both orders known compare numerically, e.g. orders 3 and 7
            // return -1. The same question, or a missing order, falls back to the name.
            if (phdX != null && phdY != null)
            {
                if (phdX.QuestionUid == Guid.Empty && phdY.QuestionUid == Guid.Empty)
                {
                    int compare = string.Compare(phdX.QuestionName, phdY.QuestionName);
                    if (compare != 0)
                        return compare;
                }
                else if (phdX.QuestionUid != phdY.QuestionUid
                    && firstDisplayOrder != null
                    && secondDisplayOrder != null)
                {
                    if (firstDisplayOrder < secondDisplayOrder)
                        return -1;
                    else if (firstDisplayOrder > secondDisplayOrder)
                        return 1;
                }
                else
                {
                    int compare = string.Compare(phdX.QuestionName, phdY.QuestionName);
                    if (compare != 0)
                        return compare;
                }
            }

            // If the items have different inactive dates exit early
            int result = Uty.CompareDates(iphx, iphy, "InactiveDate", false);
            if (result != 0)
                return -result;

            // This will puth the item with a detail at the bottom.
            if (phdX != null && phdY == null && pphdy != null)
            {
                return 1;
            }
            else if (phdX == null && phdY != null && pphdx != null)
            {
                return -1;
            }

            // Different diagnoses are ordered by name
            if (pphdx != null && pphdy != null)
            {
                var a = pphdx as IDiagnosis;
                var b = pphdy as IDiagnosis;

                if (a != null && b != null && !a.EqualsDiagnosis(b, false))
                {
                    result = string.Compare(pphdx.Name, pphdy.Name);
                    if (result != 0)
                        return result;
                }
            }

            // An item without a detail compares as an empty question name, so it sorts before any
            // item whose question name is non-empty.
            string questionNameX = string.Empty;
            string questionNameY = string.Empty;

            if (phdX != null)
                questionNameX = phdX.QuestionName;
            if (phdY != null)
                questionNameY = phdY.QuestionName;

            result = string.Compare(questionNameX, questionNameY);
            if (result != 0)
                return result;

            // Sort by creation time, then by modified time

            result = DateTime.Compare(iphx.OriginCreateTime, iphy.OriginCreateTime);
            if (result != 0)
                return -result;

            // This result is returned unchanged (oldest modification first) unless both items are
            // inactive. In that case it is negated, and equal times fall back to ascending
            // DisplayOrder.
            result = DateTime.Compare(iphx.LastModifiedDate, iphy.LastModifiedDate);

            // If both items provide an inactive date, determine the order differently.
            if (iphx.InactiveDate.HasValue && iphy.InactiveDate.HasValue)
            {
                if (result != 0)
                    return -result;
                if (iphx.DisplayOrder > iphy.DisplayOrder)
                    return 1;
                if (iphx.DisplayOrder < iphy.DisplayOrder)
                    return -1;
            }
            return result;
        }
    }
    #endregion

    #region HistoryComparerTabular
    public class HistoryComparerTabular : IComparer
    {
        /// <summary>
        /// Copied from the history group at construction so every comparison uses the same required
        /// question and group.
        /// </summary>
        private Guid requiredQuestionUid;
        private Guid historyGroupUid;
        /// <summary>
        /// Created lazily on the first menstrual comparison from the first item's context, then
        /// reused for later calls.
        /// </summary>
        private PatientHistoryDetailFactory phdf;
        public HistoryComparerTabular(ListHistoryGroup hg)
        {
            this.requiredQuestionUid = hg.RequiredQuestionUid;
            this.historyGroupUid = hg.HistoryGroupUid;
        }
        /// <summary>
        /// Direct casts: any argument that is not an IPatientHistory throws InvalidCastException.
        /// The final result puts later dates first.
        /// </summary>
        public int Compare(object x, object y)
        {
            var xf = (IPatientHistory)x;
            var yf = (IPatientHistory)y;

            // Present: Dates at the top -- inactive dates will be marked
            int compare = Uty.CompareDates(xf, yf, "InactiveDate", false);
            if (compare != 0)
                return -compare;
            // With equal inactive dates, active items precede inactive ones.
            if (xf.IsActive && !yf.IsActive)
                return -1;
            else if (!xf.IsActive && yf.IsActive)
                return 1;

            // The required-question rule runs only when the group defines one. An item with no
            // detail for that question sorts first.
            if (requiredQuestionUid != Guid.Empty)
            {
                // Items without the required question come first.
                PatientHistoryDetail xFirstPhd = null;
                if (x is PatientHistory)
                {
                    xFirstPhd = ((PatientHistory)x).PatientHistoryDetailPatientHistory
                        .FindFirst("QuestionUid={0}", requiredQuestionUid);
                }
                PatientHistoryDetail yFirstPhd = null;
                if (y is PatientHistory)
                {
                    yFirstPhd = ((PatientHistory)y).PatientHistoryDetailPatientHistory
                        .FindFirst("QuestionUid={0}", requiredQuestionUid);
                }
                if (xFirstPhd == null && yFirstPhd != null)
                    return -1;
                if (xFirstPhd != null && yFirstPhd == null)
                    return 1;
                // When both items answer the question, the answers compare as dates only if both
                // parse. If either fails, e.g. one answer "10" and one answer "Yes", they compare
                // as plain strings.
                if (xFirstPhd != null && yFirstPhd != null)
                {
                    DateTime xDt;
                    DateTime yDt;
                    if (DateTime.TryParse(xFirstPhd.AnswerName, out xDt)
                        && DateTime.TryParse(yFirstPhd.AnswerName, out yDt))
                    {
                        compare = DateTime.Compare(xDt, yDt);
                    }
                    else
                        compare = string.Compare(xFirstPhd.AnswerName, yFirstPhd.AnswerName);
                    if (compare != 0)
                        return compare;
                }
            }

            // Items lacking a creation time keep MaxValue, so after the final negation they sort
            // ahead of every dated item.
            var xDate = DateTime.MaxValue;
            var yDate = DateTime.MaxValue;

            if (xf.OriginCreateTimeNull != null)
                xDate = xf.OriginCreateTime;
            if (yf.OriginCreateTimeNull != null)
                yDate = yf.OriginCreateTime;

            // A parsed anchor answer replaces the creation time. A missing or empty answer keeps
            // the creation time. An unparsable answer is reset to MaxValue, because a failed
            // TryParse leaves DateTime.MinValue in the out variable.
            if (historyGroupUid == SystemGuid.HistoryGroupMenstrualHistory)
            {
                // Sort history group menstrual history by the LMP anchor date rather than
                // by created dates.
                var ph1 = x as PatientHistory;
                var ph2 = y as PatientHistory;

                if (phdf == null)
                {
                    // Takes the context from ph1, so the first menstrual comparison needs x to be
                    // a PatientHistory.
                    phdf = new PatientHistoryDetailFactory(ph1.Context);
                }
                if (ph1 != null)
                {
                    var lmph1 = phdf.FindFirst("PatientHistoryUid = {0} AND QuestionUid = {1}", ph1.PatientHistoryUid, SystemGuid.PatientHistory_AnchorQuestion_Menstrual);
                    if (lmph1 != null && !string.IsNullOrEmpty(lmph1.AnswerName) && !DateTime.TryParse(lmph1.AnswerName, out xDate))
                        xDate = DateTime.MaxValue;
                }
                if (ph2 != null)
                {
                    var lmph2 = phdf.FindFirst("PatientHistoryUid = {0} AND QuestionUid = {1}", ph2.PatientHistoryUid, SystemGuid.PatientHistory_AnchorQuestion_Menstrual);
                    if (lmph2 != null && !string.IsNullOrEmpty(lmph2.AnswerName) && !DateTime.TryParse(lmph2.AnswerName, out yDate))
                        yDate = DateTime.MaxValue;
                }
            }

            // deep creation order
            compare = DateTime.Compare(xDate, yDate);
            return -compare;
        }
    }

    #endregion HistoryComparerTabular

    #region ControlARBatchDefault
    /// <summary>
    /// Control used to set/select the default ARBatch
    /// </summary>
    public class ControlARBatchDefault : PrmDOFormEditControl
    {
        /// <summary>
        /// When true, LoadData skips preloading a batch and SaveData leaves the current user
        /// unchanged; callers then read SelectBatchUid.
        /// </summary>
        private bool _batchSelectionOnly = false;
        /// <summary>
        /// Set true only after LoadData has loaded a batch that is neither closed nor complete; it
        /// is reported through OKButtonInitEnabled.
        /// </summary>
        private bool _enableOkButtonOnInit = false;
        private IContainer components;
        private FindTextControl _findARBatch;
        private PrmLabel _lblARBatch;
        /// <summary>
        /// Working selection; Guid.Empty means no batch is chosen.
        /// </summary>
        private Guid _selectBatchUid = Guid.Empty;

        #region Public Properties
        /// <summary>
        /// The selected ARBatch value
        /// </summary>
        public Guid SelectBatchUid
        {
            get { return _selectBatchUid; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public ControlARBatchDefault()
        {
            InitializeComponent();

            // A single disabled false value is registered under three filter keys, so the find
            // control receives IncludeClosedBatches, IncludeCompletedBatches and IncludeInactive
            // all as false.
            ControlContextValue value = new ControlContextValue(false);
            value.IsEnabled = false;
            this._findARBatch.ControlContext.Add("IncludeClosedBatches", value);
            this._findARBatch.ControlContext.Add("IncludeCompletedBatches", value);
            this._findARBatch.ControlContext.Add("IncludeInactive", value);
            // Clears the ColumnName that InitializeComponent set to "ARBatchUid".
            this._findARBatch.ColumnName = "";
        }

        /// <summary>
        /// Constructor 
        /// <param name="selectBatchUid">DefaultBatch control which the user "select" the specific batch.  
        /// This is used before the control has loaded.  If the user didn't have
        /// a default batch, the batchUid will default to the current "user" batch.</param>
        /// </summary>
        public ControlARBatchDefault(Guid selectBatchUid)
            : this()
        {
            _selectBatchUid = selectBatchUid;
        }

        /// <summary>
        /// Selection-only mode: the label changes from "Default Batch" to "Batch".
        /// </summary>
        public ControlARBatchDefault(bool bBatchSelectionOnly)
            : this()
        {
            _batchSelectionOnly = bBatchSelectionOnly;
            this._lblARBatch.Text = "Batch";
        }

        public ControlARBatchDefault(Guid selectBatchUid, bool bBatchSelectionOnly)
            : this()
        {
            _batchSelectionOnly = bBatchSelectionOnly;
            _selectBatchUid = selectBatchUid;
            this._lblARBatch.Text = "Batch";
        }
        #endregion

        #region Overridden methods
        /// <summary>
        /// Returning null here and in UserDefinedCheckBox gives the base form no name box and no
        /// user-defined check box for this control.
        /// </summary>
        public override PrmTextBox NameTextBox
        {
            get { return null; }
        }

        public override PrmCheckBox UserDefinedCheckBox
        {
            get { return null; }
        }

        public override bool OKButtonInitEnabled
        {
            get { return _enableOkButtonOnInit; }
        }

        /// <summary>
        /// Load the data
        /// </summary>
        public override void LoadData()
        {
            // With no batch passed in, the current user's ARBatchUid is used. A batch found in
            // Closed or Complete state is cleared from the user and not loaded, and the OK button
            // stays initially disabled. A uid matching no batch loads nothing.
            if (!_batchSelectionOnly)
            {
                if (_selectBatchUid == Guid.Empty)
                {
                    if (PrmApplication.ApplicationContext.CurrentUser != null && PrmApplication.ApplicationContext.CurrentUser.ARBatchUid != Guid.Empty)
                    {
                        _selectBatchUid = PrmApplication.ApplicationContext.CurrentUser.ARBatchUid;
                    }
                }

                if (_selectBatchUid != Guid.Empty)
                {
                    using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                    {
                        ARBatchFactory factory = new ARBatchFactory(context);

                        ARBatch selectedBatch = factory.FindObject(_selectBatchUid);

                        if (selectedBatch != null)
                        {
                            if (selectedBatch.ARBatchState == ARBatchStateEnum.Closed || selectedBatch.ARBatchState == ARBatchStateEnum.Complete)
                            {
                                PrmApplication.ApplicationContext.CurrentUser.SetARBatch(null);
                            }
                            else
                            {
                                _findARBatch.LoadData(selectedBatch.ARBatchUid);
                                _selectBatchUid = selectedBatch.ARBatchUid;
                                _enableOkButtonOnInit = true;
                            }
                        }
                    }
                }
            }

            // The handler is attached only after the preload, and base.LoadData runs last.
            _findARBatch.SelectionChanged += _findARBatch_SelectionChanged;
            base.LoadData();
        }

        /// <summary>
        /// Sets the focus on the findARBatchTextControl
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Gives the find control initial focus once the control is shown.
            this.ActiveControl = this._findARBatch;
        }

        /// <summary>
        /// Outside selection-only mode, resolves _selectBatchUid through a fresh context and
        /// assigns it as the current user's batch before the base save runs. ShowARBatchDefault
        /// then persists the user.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (!_batchSelectionOnly)
            {
                if (PrmApplication.ApplicationContext.CurrentUser != null)
                {
                    using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                    {
                        PrmApplication.ApplicationContext.CurrentUser.SetARBatch(context.GetObjectFromTable<ARBatch>(_selectBatchUid, ObjectContext.LoadRules.Preferred));
                    }
                }
            }

            return base.SaveData(bBypassRequiredCheck);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Events
        /// <summary>
        /// Gets the Guid when the user selects a new DefaultBatch
        /// </summary>
        void _findARBatch_SelectionChanged(object sender, EventArgs e)
        {
            if (_findARBatch.SelectedItems.Count > 0)
            {
                ViewARBatch ARBatchSelected = (ViewARBatch)_findARBatch.SelectedEntityObject;
                if (ARBatchSelected.IsClosed || ARBatchSelected.IsLocked)
                {
                    string action = "Please select another batch to set as your default batch.";
                    // The message wording depends on the mode: selection-only mode drops the
                    // "default batch" phrasing.
                    if (_batchSelectionOnly)
                    {
                        action = "Please select another batch.";
                    }

                    MessageBox.Show(this, "The Batch selected is either closed or completed.  " + action, "Invalid Batch Selected");

                    _findARBatch.Clear();
                    _findARBatch.Focus();
                }
                else
                {
                    _selectBatchUid = _findARBatch.SelectedGuid;
                }
            }
            else
            {
                _selectBatchUid = Guid.Empty;
            }
        }
        #endregion

        #region Statics
        /// <summary>
        /// Show the user a form containing an instance of ControlARBatchDefault. This is
        /// used when a model altering factor occurs.
        /// <param name="parent">The parent from which to show the form.</param>
        /// <param name="selectBatchUid">The batch to which the DefaultBatch control should initialize to</param>
        /// </summary>
        public static void ShowARBatchDefault(IWin32Window parent, Guid selectBatchUid)
        {
            // The current user is saved after the dialog closes, whatever the DialogResult, so any
            // batch cleared or set during LoadData or SaveData is persisted.
            using (FormEdit form = new FormEdit("Default Batch", Guid.Empty, new ControlARBatchDefault(selectBatchUid)))
            {
                form.ShowDialog(parent);
                PrmApplication.ApplicationContext.CurrentUser.Save();
            }
        }

        /// <summary>
        /// Show the user a form containing an instance of ControlARBatchDefault. This is
        /// used when no input is needed from from the user.
        /// <param name="parent">The parent from which to show the form.</param>
        /// </summary>
        public static void ShowARBatchDefault(IWin32Window parent)
        {
            ShowARBatchDefault(parent, Guid.Empty);
        }

        /// <summary>
        /// A simple interface to show the user a form containing an instance of ControlARBatchDefault for selecting
        /// an ARBatch.
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="caption"></param>
        /// <returns><see cref="SelectARBatchResult"/></returns>
        public static SelectARBatchResult SelectARBatch(IWin32Window parent, string caption, bool testMode = false)
        {
            var result = new SelectARBatchResult();

            Guid defaultBatchUid = Guid.Empty;
            if(PrmApplication.ApplicationContext.CurrentUser != null && PrmApplication.ApplicationContext.CurrentUser.ARBatchUid != Guid.Empty)
            {
                defaultBatchUid = PrmApplication.ApplicationContext.CurrentUser.ARBatchUid;
            }
            var control = new ControlARBatchDefault(defaultBatchUid, true);
            using (FormEdit form = new FormEdit(string.Format("Select {0}", caption), defaultBatchUid,  control))
            {
                // Keeps the caption built from the given text instead of letting the form alter
                // it.
                form.DontModifyCaption = true;
                if (!testMode)
                {
                    form.ShowDialog(parent);
                }

                result.DialogResult = form.DialogResult;
                if (form.DialogResult == DialogResult.OK)
                {
                    result.SelectedBatchUid = control.SelectBatchUid;
                }
            }

            return result;
        }
        #endregion

        #region Designer
        /// <summary>
        /// Designer layout: the find control fills the row beside the label and stretches with the
        /// control's width.
        /// </summary>
        private void InitializeComponent()
        {
            this._findARBatch = new FindTextControl();
            this._lblARBatch = new PrmLabel();
            ((ISupportInitialize)(this._findARBatch)).BeginInit();
            this.SuspendLayout();
            // 
            // _findARBatch
            // 
            this._findARBatch.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this._findARBatch.BackColor = Color.White;
            this._findARBatch.BorderStyle = BorderStyle.None;
            this._findARBatch.ColumnName = "ARBatchUid";
            this._findARBatch.ControlContextKey = "ARBatchUid";
            this._findARBatch.FindTableName = "ViewARBatch";
            this._findARBatch.Location = new Point(101, 6);
            this._findARBatch.Name = "_findARBatch";
            this._findARBatch.NameColumnName = "Name";
            this._findARBatch.Size = new Size(319, 22);
            this._findARBatch.TabIndex = 0;
            this._findARBatch.ToolTipText = "";
            // 
            // _lblARBatch
            // 
            this._lblARBatch.AutoSize = true;
            this._lblARBatch.Location = new Point(3, 6);
            this._lblARBatch.Name = "_lblARBatch";
            this._lblARBatch.Size = new Size(93, 17);
            this._lblARBatch.TabIndex = 1;
            this._lblARBatch.Text = "Default Batch";
            this._lblARBatch.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ControlARBatchDefault
            // 
            this.AutoScaleDimensions = new SizeF(120F, 120F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this._lblARBatch);
            this.Controls.Add(this._findARBatch);
            this.Name = "ControlARBatchDefault";
            this.Size = new Size(423, 35);
            ((ISupportInitialize)(this._findARBatch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Result Class
        /// <summary>
        /// Carries the dialog outcome back to SelectARBatch callers. The setters are internal, and
        /// a fresh instance holds DialogResult.None and Guid.Empty until filled.
        /// </summary>
        public class SelectARBatchResult
        {
            private DialogResult _dialogResult;
            private Guid _selectedBatchUid;
            internal SelectARBatchResult()
            {
                _dialogResult = DialogResult.None;
                _selectedBatchUid = Guid.Empty;
            }

            public DialogResult DialogResult
            {
                get { return _dialogResult; }
                internal set { _dialogResult = value; }
            }
            public Guid SelectedBatchUid
            {
                get { return _selectedBatchUid; }
                internal set { _selectedBatchUid = value; }
            }
        }
        #endregion
    }
    #endregion ControlARBatchDefault
}
