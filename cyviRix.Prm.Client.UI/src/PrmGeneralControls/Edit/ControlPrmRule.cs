/*
 * Edits one rule's name, type, notes and inactive flag, plus its numbered cases and a default
 * case, each shown as a tab. InitDOControl binds the rule and must run first. For an existing rule
 * LoadData calls LockType, and for a new rule the first type choice does so through
 * _prmRule_Updated; LockType disables the type control and builds the tabs with LoadCases. The
 * add, remove and move handlers renumber cases through ChangeCaseOrder, while remove and move
 * first save pending edits and then rebuild every tab from the data. _caseOrder carries the order
 * being acted on across these steps, and InitButtons resets the buttons after each rebuild or tab
 * change.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.Data;
using Neo.Core.Util;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Editor for one ListPrmRule. Each tab holds one ControlPrmRuleCase, and the default case is
    /// always the last tab, so a numbered case's tab index is its case order.
    /// </summary>
    public class ControlPrmRule : PrmDOUserControl
    {
        /// <summary>
        /// Set from DataObject.GO in InitDOControl and read by every later method, so InitDOControl
        /// must run before LoadData or any button handler.
        /// </summary>
        ListPrmRule _prmRule;
        /// <summary>
        /// Case order that a remove or move acts on, and the tab reselected after the tabs are
        /// rebuilt.
        /// </summary>
        int _caseOrder;
        RelPrmRulePrmConditionFactory _conditionFactory;
        RelPrmRulePrmActionFactory _actionFactory;
        /// <summary>
        /// Created first in InitializeComponent and passed to the four PrmButton constructors;
        /// Dispose disposes it when disposing is true.
        /// </summary>
        private IContainer components;
        private PrmLabel _labelName;
        private PrmTextBox _textBoxName;
        private PrmLabel _labelType;
        private FindTextControl _findControlType;
        private PrmLabel _labelNote;
        private PrmTextBox _textBoxNotes;
        private PrmCheckBox _checkBoxInactive;
        private PrmTabControl _tabRuleCase;
        private PrmButton _buttonRemoveCase;
        private PrmButton _buttonAddCase;
        private PrmButton _buttonMoveLeft;
        private PrmButton _buttonMoveRight;

        public ControlPrmRule()
        {
            InitializeComponent();
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            // The cast throws InvalidCastException if the bound object is not a ListPrmRule.
            _prmRule = (ListPrmRule)DataObject.GO;

            // Only a newly created rule gets the handler, so choosing its type later can lock the
            // type and build the cases.
            if ( _prmRule.IsCreated )
            {
                this.AttachEntityObjectUpdateEventHandler(_prmRule, _prmRule_Updated);
            }

            // Both factories share the data object's context, so they work on the same data as the
            // rule.
            _conditionFactory = new RelPrmRulePrmConditionFactory(DataObject.Context);
            _actionFactory = new RelPrmRulePrmActionFactory(DataObject.Context);
        }

        public override void LoadData()
        {
            // LockType needs _prmRule, so InitDOControl must already have run.
            base.LoadData();

            // An existing rule already has a type, so the cases are shown at once.
            if (!_prmRule.IsCreated)
            {
                LockType();
            }
        }

        private void LockType()
        {
            _findControlType.Enabled = false;
            // LoadCases only appends tabs, so this relies on the tab control being empty when
            // LockType runs.
            LoadCases();
            // On the first load _caseOrder is still 0, so Case 1 is selected.
            _tabRuleCase.SelectedIndex = _caseOrder;
        }

        /// <summary>
        /// Builds the tabs from the rule's condition and action rows, loads each case, then sets
        /// the buttons. It never clears TabPages, so every caller must clear them first.
        /// </summary>
        private void LoadCases()
        {
            // A rule with no conditions and no actions starts with one empty case plus the default
            // case.
            if ( _prmRule.RelPrmRulePrmConditionPrmRule.Count == 0 && _prmRule.RelPrmRulePrmActionPrmRule.Count == 0)
            {
                _tabRuleCase.TabPages.Add(CreateCaseTabPage(0, false));
                // The default gets order 1, matching its tab index.
                _tabRuleCase.TabPages.Add(CreateCaseTabPage(1, true));
            }
            else
            {
                // Sorted descending, so index 0 holds the highest CaseOrder.
                IEntityObjectList<RelPrmRulePrmCondition> conditionList = _prmRule.RelPrmRulePrmConditionPrmRule.GetSortedList("CaseOrder", SortDirection.Descending);
                // Case orders are 0-based. A highest condition CaseOrder of 2 gives Case 1 to Case
                // 3, with the default at order 3. The highest action CaseOrder is taken as the default
                // order if it is higher, and at least one numbered case is kept.
                int iNumOfCase = conditionList.Count == 0 ? 0 : ((RelPrmRulePrmCondition)conditionList[0]).CaseOrder;
                IEntityObjectList<RelPrmRulePrmAction> actionList = _prmRule.RelPrmRulePrmActionPrmRule.GetSortedList("CaseOrder", SortDirection.Descending);
                if (actionList.Count > 0)
                {
                    // With a highest condition order of 1 and a highest action order of 3, this
                    // gives max(1, 2) = 2: cases at orders 0 to 2 and the default at 3.
                    iNumOfCase = Math.Max(iNumOfCase, actionList[0].CaseOrder - 1);
                }

                // The bound is inclusive, so iNumOfCase + 1 numbered tabs are made.
                for (int iCaseOrder = 0; iCaseOrder <= iNumOfCase; iCaseOrder++ )
                {
                    _tabRuleCase.TabPages.Add(CreateCaseTabPage(iCaseOrder, false));
                }

                // The default's order, iNumOfCase + 1, equals its tab index, which keeps the
                // tab-index-equals-order rule.
                _tabRuleCase.TabPages.Add(CreateCaseTabPage(iNumOfCase + 1, true));
            }

            // Cases load only after every tab exists.
            foreach (PrmTabPage tabPage in _tabRuleCase.TabPages)
            {
                InitTabPageData(tabPage);
            }

            // The button states depend on SelectedIndex, which callers set after this returns; the
            // SelectedIndexChanged handler refreshes them when the selection changes.
            InitButtons();
        }

        /// <summary>
        /// Builds the tab and its case control but loads no data; InitTabPageData does that once
        /// the tab exists.
        /// </summary>
        private PrmTabPage CreateCaseTabPage(int iCaseOrder, bool bIsDefaultCase)
        {
            // Titles are 1-based: order 0 shows "Case 1".
            string sTabPageText = bIsDefaultCase ? "Default Case" : "Case " + (iCaseOrder + 1).ToString();

            PrmTabPage tabPage = new PrmTabPage (sTabPageText);
            ControlPrmRuleCase controlPrmRuleCase = new ControlPrmRuleCase(iCaseOrder, bIsDefaultCase);
            // Fills the tab so the case editor resizes with the tab control.
            controlPrmRuleCase.Dock = DockStyle.Fill;
            tabPage.Controls.Add(controlPrmRuleCase);

            return tabPage;
        }

        private void InitTabPageData(PrmTabPage tabPage)
        {
            // A case tab always holds its ControlPrmRuleCase at index 0.
            ControlPrmRuleCase controlPrmRuleCase = (ControlPrmRuleCase)tabPage.Controls[0];
            // Same order as this control's own setup: bind the data object, then load.
            controlPrmRuleCase.InitDOControl(DataObject);
            controlPrmRuleCase.LoadData();
        }

        private void RemoveCase()
        {
            // Clears the tabs without rebuilding them, so the caller must call LoadCases
            // afterwards.
            IEntityObjectList<RelPrmRulePrmCondition> conditionList = _prmRule.RelPrmRulePrmConditionPrmRule.Find("CaseOrder = {0}", _caseOrder);

            // Deletes every condition row at the removed order; the action rows follow the same
            // way.
            foreach (RelPrmRulePrmCondition condition in conditionList)
            {
                condition.Delete();
            }

            IEntityObjectList<RelPrmRulePrmAction> actionList = _prmRule.RelPrmRulePrmActionPrmRule.Find("CaseOrder = {0}", _caseOrder);

            foreach (RelPrmRulePrmAction action in actionList)
            {
                action.Delete();
            }

            // Later tabs, the default included, move down one order. Removing order 1 of four tabs
            // renumbers orders 2 and 3 to 1 and 2.
            for (int iOrder = _caseOrder + 1; iOrder < _tabRuleCase.TabPages.Count; iOrder++)
            {
                ControlPrmRuleCase uc = (ControlPrmRuleCase)_tabRuleCase.TabPages[iOrder].Controls[0];
                uc.ChangeCaseOrder(iOrder - 1);
            }

            // The next LoadCases rebuilds the tabs from the data as it now stands: rows deleted
            // and later cases renumbered.
            _tabRuleCase.TabPages.Clear();
        }

        /// <summary>
        /// Move Left is off on the first tab and the default. Move Right is off on the last
        /// numbered case and the default. Remove is off on the default and when only one numbered
        /// case is left.
        /// </summary>
        private void InitButtons()
        {
            // The designer starts all four buttons disabled, so nothing is usable until the first
            // LoadCases; after that Add is always on.
            _buttonAddCase.Enabled = true;
            int iCaseCount = _tabRuleCase.TabPages.Count;
            // The default is always the last tab.
            int iTheDefaultCaseOrder = iCaseCount - 1;

            if (_tabRuleCase.SelectedIndex == 0 || _tabRuleCase.SelectedIndex == iTheDefaultCaseOrder)
            {
                _buttonMoveLeft.Enabled = false;
            }
            else
            {
                _buttonMoveLeft.Enabled = true;
            }

            // With tabs 0 and 1 and the default at 2, index 1 or 2 disables Move Right.
            if (_tabRuleCase.SelectedIndex >= iTheDefaultCaseOrder - 1)
            {
                _buttonMoveRight.Enabled = false;
            }
            else
            {
                _buttonMoveRight.Enabled = true;
            }

            // A count of 2 means one numbered case plus the default.
            if (_tabRuleCase.SelectedIndex == iTheDefaultCaseOrder || (_tabRuleCase.SelectedIndex == 0 && _tabRuleCase.TabPages.Count == 2))
            {
                _buttonRemoveCase.Enabled = false;
            }
            else
            {
                _buttonRemoveCase.Enabled = true;
            }
        }

        // 
        // Event handlers
        // 
        void _prmRule_Updated(object sender, DataColumnChangeEventArgs e)
        {
            // Runs only once, because LockType disables the type control. LoadCases adds tabs
            // without clearing them, so a second run would duplicate the tabs.
            if (e.ProposedValue != DBNull.Value && _findControlType.Enabled && e.Column.ColumnName == "PrmRuleLevelUid")
            {
                // Only a non-null value written to PrmRuleLevelUid while the type control is still
                // enabled triggers this.
                LockType();
            }
        }

        private void _buttonAddCase_Click(object sender, EventArgs e)
        {
            // The default tab moves up one order and the new empty case takes its old place. With
            // tabs 0, 1 and default 2, the default becomes 3 and the new Case 3 gets order 2.
            int iTheDefaultCaseOrder = _tabRuleCase.TabPages.Count - 1;
            // The default's case control is renumbered before the new tab takes the default's old
            // index.
            ControlPrmRuleCase uc = (ControlPrmRuleCase)_tabRuleCase.TabPages[iTheDefaultCaseOrder].Controls[0];
            uc.ChangeCaseOrder(iTheDefaultCaseOrder + 1);

            PrmTabPage tabPage = CreateCaseTabPage(iTheDefaultCaseOrder, false);
            // Inserting at the default's old index keeps the default as the last tab.
            _tabRuleCase.TabPages.Insert(iTheDefaultCaseOrder, tabPage);
            InitTabPageData(tabPage);
            // Selecting the new tab refreshes the buttons through SelectedIndexChanged. Afterwards
            // the form's AcceptButton, which must be a PrmButton, is enabled.
            _tabRuleCase.SelectedIndex = iTheDefaultCaseOrder;

            ((PrmButton)(this.ParentForm.AcceptButton)).Enabled = true;
        }

        private void _buttonRemoveCase_Click(object sender, EventArgs e)
        {
            // Pending edits are saved first because the tabs are rebuilt from the data.
            _caseOrder = _tabRuleCase.SelectedIndex;

            SaveData(true);
            // RemoveCase deletes rows and renumbers, then clears the tabs; LoadCases rebuilds them
            // from the changed data.
            RemoveCase();
            LoadCases();

            // Selects the tab that now sits where the removed one was.
            _tabRuleCase.SelectedIndex = _caseOrder;

            ((PrmButton)(this.ParentForm.AcceptButton)).Enabled = true;
        }

        /// <summary>
        /// Each change of tab recomputes which buttons are enabled for the new position.
        /// </summary>
        private void _tabRuleCase_SelectedIndexChanged(object sender, EventArgs e)
        {
            InitButtons();
        }

        private void _buttonMoveLeft_Click(object sender, EventArgs e)
        {
            _caseOrder = _tabRuleCase.SelectedIndex;

            // The first case has no previous case to swap with.
            if (_caseOrder == 0)
            {
                return;
            }

            int iTheDefaultCaseOrder = _tabRuleCase.TabPages.Count - 1;

            // The default case never moves.
            if (_caseOrder == iTheDefaultCaseOrder)
            {
                return;
            }

            // Saved before renumbering, because the tabs are rebuilt from the data.
            SaveData(true);

            // Swaps orders with the previous case. A selected order of 2 becomes 1 and the
            // previous case becomes 2, and the selection follows it.
            int iSelectedCaseOrder = _caseOrder;
            ControlPrmRuleCase uc = (ControlPrmRuleCase)_tabRuleCase.TabPages[iSelectedCaseOrder].Controls[0];
            uc.ChangeCaseOrder(iSelectedCaseOrder - 1);

            ControlPrmRuleCase ucPrev = (ControlPrmRuleCase)_tabRuleCase.TabPages[iSelectedCaseOrder - 1].Controls[0];
            ucPrev.ChangeCaseOrder(iSelectedCaseOrder);

            // Cleared because LoadCases only appends tabs.
            _tabRuleCase.TabPages.Clear();
            LoadCases();

            // LoadCases leaves _caseOrder unchanged, so the moved case's new order is computed
            // here.
            _caseOrder--;
            _tabRuleCase.SelectedIndex = _caseOrder;

            ((PrmButton)(this.ParentForm.AcceptButton)).Enabled = true;
        }

        private void _buttonMoveRight_Click(object sender, EventArgs e)
        {
            _caseOrder = _tabRuleCase.SelectedIndex;

            int iTheDefaultCaseOrder = _tabRuleCase.TabPages.Count - 1;

            // Returns when the next tab is the default, which keeps the default after every
            // numbered case.
            if (_caseOrder + 1 == iTheDefaultCaseOrder)
            {
                return;
            }

            // Pending edits are saved first, because the swap and the rebuild read the data.
            SaveData(true);

            // Swaps orders with the next case. An order of 1 becomes 2 and the next case becomes
            // 1.
            int iSelectedCaseOrder = _caseOrder;
            ControlPrmRuleCase uc = (ControlPrmRuleCase)_tabRuleCase.TabPages[iSelectedCaseOrder].Controls[0];
            uc.ChangeCaseOrder(iSelectedCaseOrder + 1);

            ControlPrmRuleCase ucPost = (ControlPrmRuleCase)_tabRuleCase.TabPages[iSelectedCaseOrder + 1].Controls[0];
            ucPost.ChangeCaseOrder(iSelectedCaseOrder);

            // LoadCases needs an empty tab control.
            _tabRuleCase.TabPages.Clear();
            LoadCases();

            // The selection follows the moved case to its new order.
            _caseOrder++;
            _tabRuleCase.SelectedIndex = _caseOrder;

            ((PrmButton)(this.ParentForm.AcceptButton)).Enabled = true;
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is assigned at the start of InitializeComponent, which the constructor
            // runs, so in practice this disposes it together with the buttons built on it.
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
            this._labelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textBoxName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findControlType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelNote = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textBoxNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._checkBoxInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._tabRuleCase = new cyviRix.Prm.Client.UI.BaseControls.PrmTabControl();
            this._buttonRemoveCase = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._buttonAddCase = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._buttonMoveLeft = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._buttonMoveRight = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findControlType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._tabRuleCase)).BeginInit();
            this.SuspendLayout();
            // 
            // _labelName
            // 
            this._labelName.AutoSize = true;
            this._labelName.Location = new System.Drawing.Point(2, 2);
            this._labelName.Name = "_labelName";
            this._labelName.Size = new System.Drawing.Size(45, 17);
            this._labelName.TabIndex = 0;
            this._labelName.Text = "Name";
            this._labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textBoxName
            // 
            this._textBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxName.ColumnName = "Name";
            this._textBoxName.ControlContextKey = "Name";
            this._textBoxName.Label = this._labelName;
            this._textBoxName.Location = new System.Drawing.Point(52, 2);
            this._textBoxName.Mask = null;
            this._textBoxName.Name = "_textBoxName";
            this._textBoxName.OnEnterValue = null;
            this._textBoxName.Required = true;
            this._textBoxName.Size = new System.Drawing.Size(654, 20);
            this._textBoxName.TabIndex = 1;
            // 
            // _labelType
            // 
            this._labelType.AutoSize = true;
            this._labelType.Location = new System.Drawing.Point(2, 28);
            this._labelType.Name = "_labelType";
            this._labelType.Size = new System.Drawing.Size(40, 17);
            this._labelType.TabIndex = 2;
            this._labelType.Text = "Type";
            this._labelType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findControlType
            // 
            this._findControlType.BackColor = System.Drawing.SystemColors.Control;
            this._findControlType.ColumnName = "PrmRuleLevelUid";
            this._findControlType.ControlContextKey = "PrmRuleLevelUid";
            this._findControlType.FindTableName = "ListPrmRuleLevel";
            this._findControlType.Label = this._labelType;
            this._findControlType.Location = new System.Drawing.Point(52, 28);
            this._findControlType.Name = "_findControlType";
            this._findControlType.NameColumnName = "PrmRuleLevel.Name";
            this._findControlType.Required = true;
            this._findControlType.SaveWhenModified = true;
            this._findControlType.Size = new System.Drawing.Size(214, 20);
            this._findControlType.TabIndex = 3;
            this._findControlType.ToolTipText = "";
            // 
            // _labelNote
            // 
            this._labelNote.AutoSize = true;
            this._labelNote.Location = new System.Drawing.Point(2, 54);
            this._labelNote.Name = "_labelNote";
            this._labelNote.Size = new System.Drawing.Size(45, 17);
            this._labelNote.TabIndex = 4;
            this._labelNote.Text = "Notes";
            this._labelNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxNotes.ColumnName = "Notes";
            this._textBoxNotes.ControlContextKey = "Notes";
            this._textBoxNotes.Label = this._labelNote;
            this._textBoxNotes.Location = new System.Drawing.Point(52, 54);
            this._textBoxNotes.Mask = null;
            this._textBoxNotes.Multiline = true;
            this._textBoxNotes.Name = "_textBoxNotes";
            this._textBoxNotes.OnEnterValue = null;
            this._textBoxNotes.Size = new System.Drawing.Size(654, 51);
            this._textBoxNotes.TabIndex = 5;
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._checkBoxInactive.AutoSize = true;
            this._checkBoxInactive.ColumnName = "Inactive";
            this._checkBoxInactive.ControlContextKey = "Inactive";
            this._checkBoxInactive.Location = new System.Drawing.Point(3, 478);
            this._checkBoxInactive.Name = "_checkBoxInactive";
            this._checkBoxInactive.Size = new System.Drawing.Size(81, 22);
            this._checkBoxInactive.TabIndex = 6;
            this._checkBoxInactive.Text = "Inactive";
            this._checkBoxInactive.UseVisualStyleBackColor = true;
            // 
            // _tabRuleCase
            // 
            this._tabRuleCase.AllowDragReorder = false;
            this._tabRuleCase.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._tabRuleCase.Appearance = Crownwood.DotNetMagic.Controls.VisualAppearance.MultiDocument;
            this._tabRuleCase.IDE2005HeaderBorder = true;
            this._tabRuleCase.Location = new System.Drawing.Point(5, 111);
            this._tabRuleCase.Name = "_tabRuleCase";
            this._tabRuleCase.OfficeDockSides = false;
            this._tabRuleCase.ShowClose = false;
            this._tabRuleCase.ShowDropSelect = false;
            this._tabRuleCase.Size = new System.Drawing.Size(711, 362);
            this._tabRuleCase.TabIndex = 7;
            this._tabRuleCase.TextTips = true;
            this._tabRuleCase.SelectedIndexChanged += new System.EventHandler(this._tabRuleCase_SelectedIndexChanged);
            // 
            // _buttonRemoveCase
            // 
            this._buttonRemoveCase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonRemoveCase.AutoSize = true;
            this._buttonRemoveCase.Enabled = false;
            this._buttonRemoveCase.Location = new System.Drawing.Point(596, 475);
            this._buttonRemoveCase.Name = "_buttonRemoveCase";
            this._buttonRemoveCase.Size = new System.Drawing.Size(110, 26);
            this._buttonRemoveCase.TabIndex = 9;
            this._buttonRemoveCase.Text = "Remove Case";
            this._buttonRemoveCase.UseVisualStyleBackColor = true;
            this._buttonRemoveCase.Click += new System.EventHandler(this._buttonRemoveCase_Click);
            // 
            // _buttonAddCase
            // 
            this._buttonAddCase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonAddCase.AutoSize = true;
            this._buttonAddCase.Enabled = false;
            this._buttonAddCase.Location = new System.Drawing.Point(495, 475);
            this._buttonAddCase.Name = "_buttonAddCase";
            this._buttonAddCase.Size = new System.Drawing.Size(91, 26);
            this._buttonAddCase.TabIndex = 8;
            this._buttonAddCase.Text = "Add Case";
            this._buttonAddCase.UseVisualStyleBackColor = true;
            this._buttonAddCase.Click += new System.EventHandler(this._buttonAddCase_Click);
            // 
            // _buttonMoveLeft
            // 
            this._buttonMoveLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonMoveLeft.AutoSize = true;
            this._buttonMoveLeft.Enabled = false;
            this._buttonMoveLeft.Location = new System.Drawing.Point(259, 475);
            this._buttonMoveLeft.Name = "_buttonMoveLeft";
            this._buttonMoveLeft.Size = new System.Drawing.Size(91, 26);
            this._buttonMoveLeft.TabIndex = 11;
            this._buttonMoveLeft.Text = "Move Left";
            this._buttonMoveLeft.UseVisualStyleBackColor = true;
            this._buttonMoveLeft.Click += new System.EventHandler(this._buttonMoveLeft_Click);
            // 
            // _buttonMoveRight
            // 
            this._buttonMoveRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonMoveRight.AutoSize = true;
            this._buttonMoveRight.Enabled = false;
            this._buttonMoveRight.Location = new System.Drawing.Point(354, 475);
            this._buttonMoveRight.Name = "_buttonMoveRight";
            this._buttonMoveRight.Size = new System.Drawing.Size(93, 26);
            this._buttonMoveRight.TabIndex = 12;
            this._buttonMoveRight.Text = "Move Right";
            this._buttonMoveRight.UseVisualStyleBackColor = true;
            this._buttonMoveRight.Click += new System.EventHandler(this._buttonMoveRight_Click);
            // 
            // ControlPrmRule
            // 
            this.Controls.Add(this._buttonMoveRight);
            this.Controls.Add(this._buttonMoveLeft);
            this.Controls.Add(this._buttonAddCase);
            this.Controls.Add(this._buttonRemoveCase);
            this.Controls.Add(this._tabRuleCase);
            this.Controls.Add(this._checkBoxInactive);
            this.Controls.Add(this._labelName);
            this.Controls.Add(this._textBoxName);
            this.Controls.Add(this._textBoxNotes);
            this.Controls.Add(this._labelType);
            this.Controls.Add(this._labelNote);
            this.Controls.Add(this._findControlType);
            this.Name = "ControlPrmRule";
            this.Size = new System.Drawing.Size(719, 500);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findControlType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._tabRuleCase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
