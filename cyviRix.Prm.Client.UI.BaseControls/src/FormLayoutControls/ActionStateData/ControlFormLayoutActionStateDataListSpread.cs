/*
 * Edits the conditional rules that make a control disabled, required or visible, showing the rules
 * of one state at a time as rows in a spread grid. Init collects the candidate target controls
 * from the designer and parses the JSON into _actionStates. LoadInitialActions or LoadActions then
 * fills the grid from the chosen state and appends a blank row for new input. Rows change through
 * the target picker dialog, the delete button and the up/down buttons, and each of these marks the
 * control modified. SaveCurrentRules turns the grid back into rules for the current state only,
 * and SerializedActionData serializes the whole of _actionStates.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using cyviRix.FrameworkBO.ActionsEngine;
using cyviRix.FrameworkBO.ActionsEngine.ActionService;
using cyviRix.FrameworkBO.ActionsEngine.Dtos;
using cyviRix.FrameworkBO.ActionsEngine.Enums;
using cyviRix.FrameworkBO.Interfaces.ActionsEngine;
using cyviRix.Prm.Client.UI.BaseControls.Spread;
using SystemColors = System.Drawing.SystemColors;
using Cursors = System.Windows.Forms.Cursors;

namespace cyviRix.Prm.Client.UI.BaseControls.FormLayoutControls.ActionStateData
{
    /// <summary>
    /// Rows live in actionListSpread. Each row's target control is kept as the Tag of its
    /// TARGETCTRLS_COL cell, and that Tag, not the button text, is what saving reads.
    /// </summary>
    public class ControlFormLayoutActionStateDataListSpread : PrmDOUserControl
    {
        /// <summary>
        /// Holds the rules for all three states. The grid shows and edits only the entry chosen by
        /// currentActionState, and SaveCurrentRules replaces that entry alone.
        /// </summary>
        private ActionStates _actionStates;

        private string _jsonDataStr;
        
        private IActionService _actionService;
        
        /// <summary>
        /// Column indexes of the grid, used through int casts. The reset loop in SetRowBackColor
        /// depends on this numeric order and covers Operator_COL and VALUE_COL.
        /// </summary>
        private enum SprdCols
        {
            GROUP_COL           = 0,
            CONJUNCTION_COL     = 1,
            TARGETCTRLS_COL     = 2,
            Operator_COL        = 3,
            VALUE_COL           = 4,
            DELETE_COL          = 5, // delete
        }
        
        private Control sourceCtrl;
        /// <summary>
        /// The state whose rules the grid currently shows; SaveCurrentRules writes back into that
        /// state's entry.
        /// </summary>
        private ActionStateType currentActionState;
        private Control formDesigner;
        /// <summary>
        /// Filled by Init with every control reachable through panels, tab controls and group
        /// boxes; FindDesignerControl resolves saved control names against it.
        /// </summary>
        private List<Control> controlsOnForm;

        private System.ComponentModel.IContainer components;
        private PrmPanel prmPanel1;
        private PrmSpreadSingleSheetData actionListSpread;
        private PrmButton prmButtonValidate;
        private PrmButton prmButtonDown;
        private PrmButton prmButtonUp;
        
        /// <summary>
        /// Receives the ActionConfigErrMsg arguments built by OnValidationError.
        /// </summary>
        public event EventHandler ValidationError;
        
        /// <summary>
        /// Chained first by the public constructor, so _actionStates and controlsOnForm are never
        /// null.
        /// </summary>
        private ControlFormLayoutActionStateDataListSpread()
        {
            _actionStates = new ActionStates();
            controlsOnForm = new List<Control>();
        }
        
        public ControlFormLayoutActionStateDataListSpread(IActionService actionService) : this()
        {
            InitializeComponent();
            
            // A null service falls back to a locally created ActionService.
            _actionService = actionService ?? new ActionService(true, 50, false);
        }
        
        /// <summary>
        /// The getter serializes _actionStates as it stands, so grid edits appear only after
        /// SaveCurrentRules has written them back. The setter parses at once, but a later Init
        /// reparses the string it receives and replaces what was set here.
        /// </summary>
        public string SerializedActionData
        {
            get
            {
                _jsonDataStr = _actionService.SerializeActionStates(_actionStates);
                return _jsonDataStr;
            }
            set
            {
                _jsonDataStr = value;
                _actionStates = _actionService.ParseActionStates(_jsonDataStr);
            }
        }
        
        public override void LoadData()
        {
            base.LoadData();
            // Loading is not a user edit, so the flag is cleared after the base load.
            this.Modified = false;
        }
        
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Invalid rows stop the save before the base class runs, and they stay outlined for
            // the user.
            if (SaveCurrentRules() == false)
            {
                return false;
            }

            return base.SaveData(bBypassRequiredCheck);
        }
        
        /// <summary>
        /// Must run before any loading. It fills controlsOnForm, which is used to resolve rule
        /// targets, and InitSpread parses jsonDataStr and shows the rules of the current state.
        /// </summary>
        public void Init(Control sourceCtrl, string jsonDataStr, Control formDesigner)
        {
            this.sourceCtrl = sourceCtrl;
            _jsonDataStr = jsonDataStr;
            this.formDesigner = formDesigner;
            
            // A null name matches every control in Compare, so all reachable controls are
            // collected.
            FindControlByName(formDesigner, null, controlsOnForm);
            InitSpread();
        }
        
        /// <summary>
        /// Unlike LoadActions(ActionStateType), this neither skips the state already shown nor
        /// saves existing rows, so its rows are appended to whatever the grid holds.
        /// </summary>
        public void LoadInitialActions(ActionStateType stateType)
        {
            currentActionState = stateType;
            LoadActions();
            AddNewEmptyRow();
        }
        
        /// <summary>
        /// Switching states first writes the grid back into the old state's entry. Rows are cleared
        /// only when that save succeeds; then the new state's rules are added and a blank row is
        /// appended. Asking for the state already shown does nothing.
        /// </summary>
        public void LoadActions(ActionStateType stateType)
        {
            if (currentActionState == stateType)
            {
                return;
            }
            
            SaveAndRemoveRows();

            currentActionState = stateType;
            LoadActions();
            AddNewEmptyRow();
        }
        
        /// <summary>
        /// Null state data or an unlisted state yields no rows.
        /// </summary>
        protected void LoadActions()
        {
            List<ActionRule> rules;
            
            switch (currentActionState)
            {
                case ActionStateType.Disabled:
                    rules = _actionStates.Disabled?.Rules;
                    break;
                
                case ActionStateType.Required:
                    rules = _actionStates.Required?.Rules;
                    break;
                
                case ActionStateType.Visible:
                    rules = _actionStates.Visible?.Rules;
                    break;
                
                default:
                    rules = new List<ActionRule>();
                    break;
            }
            
            rules?.ForEach(AddRuleRow);
        }

        /// <summary>
        /// ControlRule and GroupRule are dispatched by type; any other ActionRule is ignored.
        /// </summary>
        private void AddRuleRow(ActionRule rule)
        {
            if (rule is ControlRule controlRule)
            {
                AddControlRule(controlRule);
            }
            else if (rule is GroupRule groupRule)
            {
                AddGroupRule(groupRule);
            }
        }

        /// <summary>
        /// Appends one row per rule. Only the first of a string rule's Values is shown, so a rule
        /// with two values saves back with just the first. An unknown ControlName leaves Tag null
        /// and the button showing "...", and SaveCurrentRules then drops that row.
        /// </summary>
        private void AddControlRule(ControlRule rule)
        {
            actionListSpread.RowCount++;
            int lastIndex = actionListSpread.RowCount-1;
            
            actionListSpread.Cells[lastIndex, (int)SprdCols.GROUP_COL].Value = false;
            actionListSpread.Cells[lastIndex, (int)SprdCols.CONJUNCTION_COL].Value = rule.Conjunction;
            actionListSpread.Cells[lastIndex, (int)SprdCols.Operator_COL].Value = rule.Operator;
            if (rule is ControlRule<string> valueRule && valueRule.Values.Count > 0)
                actionListSpread.Cells[lastIndex, (int)SprdCols.VALUE_COL].Value = valueRule.Values[0];

            Control targetControl = FindDesignerControl(rule.ControlName);
            var btnCell = new ButtonCellType
            {
                Text = string.IsNullOrEmpty(targetControl?.Name) ? "..." : targetControl.Name
            };
            
            // Each row gets its own ButtonCellType, so changing one row's button text in
            // ShowFormControlsPickList leaves other rows alone. The column-wide type is replaced
            // as well.
            actionListSpread.Columns[(int)SprdCols.TARGETCTRLS_COL].CellType = btnCell;
            actionListSpread.Cells[lastIndex, (int)SprdCols.TARGETCTRLS_COL].CellType = btnCell;
            actionListSpread.Cells[lastIndex, (int)SprdCols.TARGETCTRLS_COL].Tag = targetControl;
        }

        private void AddGroupRule(GroupRule rule)
        {
        }

        private void CreateRoot(Control ctrlSource, string jsonData)
        {
            _actionStates = _actionService.ParseActionStates(jsonData);
        }
        
        /// <summary>
        /// Layout is suspended while rows are saved and cleared; invalid rows stay in the grid.
        /// </summary>
        private void SaveAndRemoveRows()
        {
            using (new PrmSuspendLayout(actionListSpread))
            {
                if (SaveCurrentRules())
                {
                    actionListSpread.RowCount = 0;
                }
            }
        }

        /// <summary>
        /// Configures the grid's editors, then loads the current state. RowCount is reset to 0
        /// first, which discards the rows set up in InitializeComponent.
        /// </summary>
        private void InitSpread()
        {
            // Replaces _actionStates with the state parsed from the JSON handed to Init.
            CreateRoot(sourceCtrl, _jsonDataStr);

            actionListSpread.EditModePermanent = true;
            actionListSpread.RowCount = 0;
            actionListSpread.EnableDeleteItem = true;
            actionListSpread.Columns[(int)SprdCols.GROUP_COL].HorizontalAlignment = CellHorizontalAlignment.Center;
            var btnCell = new ButtonCellType();
            btnCell.Text = "X";
            actionListSpread.Columns[(int)SprdCols.DELETE_COL].CellType = btnCell;
            var cell = new ButtonCellType
            {
                Text = "..."
            };
            actionListSpread.Columns[(int)SprdCols.TARGETCTRLS_COL].CellType = cell;

            // conjunction
            var conj = new PrmComboBoxCellType();
            // The conjunction choices are every RuleConjunction name, which SaveCurrentRules
            // parses back with Enum.Parse.
            conj.Items = new List<string>(Enum.GetNames(typeof(RuleConjunction))).ToArray();
            actionListSpread.Columns[(int)SprdCols.CONJUNCTION_COL].CellType = conj;
            actionListSpread.Columns[(int)SprdCols.CONJUNCTION_COL].Locked = false;

            // operator
            var oper = new PrmComboBoxCellType();
            // Only Equals and NotEquals are offered here, though a loaded rule may show any
            // RuleOperator value.
            oper.Items = new string[]{nameof(RuleOperator.Equals), nameof(RuleOperator.NotEquals)};
            actionListSpread.Columns[(int)SprdCols.Operator_COL].CellType = oper;
            actionListSpread.Columns[(int)SprdCols.Operator_COL].Locked = false;

            // Value
            var val = new PrmTextCellType();
            val.SetEditorValue("Empty/Unchecked");
            actionListSpread.Columns[(int)SprdCols.VALUE_COL].CellType = val;
            
            // On the first call currentActionState still holds its default value, so that state is
            // shown until LoadActions picks another.
            LoadInitialActions(currentActionState);
        }

        /// <summary>
        /// Opens a modal picker preselected with the row's current target. On OK, the chosen
        /// control becomes the cell's Tag and the button shows its name, or "..." when nothing was
        /// chosen. Picking on the last row adds a blank row. Cancel changes nothing here.
        /// </summary>
        private void ShowFormControlsPickList(int rowIdx, int colIdx, Control formDesigner)
        {
            ControlUIElementsSingleSelectPickList ctrl = new ControlUIElementsSingleSelectPickList(
                sourceCtrl, 
                formDesigner, 
                actionListSpread.Cells[rowIdx, colIdx].Tag as Control);
            
            using (FormEdit frm = new FormEdit("Select Form UI Elements", Guid.Empty, ctrl))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    actionListSpread.Cells[rowIdx, colIdx].Tag = ctrl.SelectedItem;

                    if (actionListSpread.Cells[rowIdx, colIdx].CellType is ButtonCellType)
                    {
                        (actionListSpread.Cells[rowIdx, colIdx].CellType as ButtonCellType).Text =
                            actionListSpread.Cells[rowIdx, colIdx].Tag != null ?  ctrl.SelectedItem.Name : "...";
                        
                        actionListSpread.Refresh();
                    }
                        
                    // Keeps a blank row at the bottom for the next rule; AddNewEmptyRow appends
                    // only if the active row now has a target.
                    if (rowIdx == actionListSpread.RowCount - 1)
                    {
                        AddNewEmptyRow();
                    }

                    Modified = true;
                }
            }
        }

        /// <summary>
        /// Appends a blank row defaulting to And and Equals when the grid is empty or the active
        /// row has a target. Example: with rows 0 and 1, and row 1 active but without a target,
        /// nothing is added, so an untouched blank row gets no second one beneath it while it is
        /// active.
        /// </summary>
        private void AddNewEmptyRow()
        {
            if (RowHasActionDefined(actionListSpread.ActiveRowIndex) || actionListSpread.RowCount == 0)
            {
                actionListSpread.RowCount++;
                actionListSpread.Cells[actionListSpread.RowCount - 1, (int)SprdCols.GROUP_COL].Value = false;
                actionListSpread.Cells[actionListSpread.RowCount - 1, (int)SprdCols.CONJUNCTION_COL].Value = RuleConjunction.And;
                actionListSpread.Cells[actionListSpread.RowCount - 1, (int)SprdCols.Operator_COL].Value = RuleOperator.Equals;
                
                var cell = new ButtonCellType
                {
                    Text = "..."
                };

                actionListSpread.Columns[(int)SprdCols.TARGETCTRLS_COL].CellType = cell;
                actionListSpread.Cells[actionListSpread.RowCount - 1, (int)SprdCols.TARGETCTRLS_COL].CellType = cell;
            }
        }
        
        private void ModifyColumns()
        {
            using (new PrmSuspendLayout(actionListSpread))
            {
                foreach (Row row in actionListSpread.Rows)
                {
                }
            }
        }
        
        /// <summary>
        /// A row counts as defined once its target cell has a Tag. A negative index, as when no row
        /// is active, is never defined.
        /// </summary>
        private bool RowHasActionDefined(int rowIdx)
        {
            if (rowIdx <=-1) return false;

            bool hasAction = actionListSpread.Cells[rowIdx, (int)SprdCols.TARGETCTRLS_COL].Tag != null;
                
            return hasAction;
        }

        private void RemoveRow(int rowIdx)
        {
            actionListSpread.Spread.ActiveSheet.RemoveRows(rowIdx, 1);
        }
        
        /// <summary>
        /// The cast throws if the Tag holds anything other than a Control or null.
        /// </summary>
        private Control GetTargetControl(int rowIdx)
        {
            var ctrl = (Control)actionListSpread.Cells[rowIdx, (int)SprdCols.TARGETCTRLS_COL].Tag;
            return ctrl;
        }

        // Returns false if any entries are invalid
        private bool SaveCurrentRules()
        {
            // The first pass marks each row and the second builds rules. The second runs only when
            // no row failed, so a failed save leaves _actionStates untouched.
            bool valid = true;
            List<int> flaggedCols = new List<int>();
            
            foreach (Row row in actionListSpread.Rows)
            {
                // flaggedCols is reused for every row, so it must be cleared before ValidateAction
                // fills it.
                flaggedCols.Clear();
                
                if (ValidateAction(row.Index, flaggedCols) == true)
                {
                    SetRowBackColor(row.Index, flaggedCols, Color.Transparent, true);
                }
                else
                {
                    if (row.Index <= actionListSpread.RowCount - 1)
                    {
                        SetRowBackColor(row.Index, flaggedCols, Color.Red);
                        valid = false;
                    }
                }
            }

            if (valid)
            {
                // When all rows pass, subscribers get an empty caption and message.
                OnValidationError(string.Empty, string.Empty);
                List<ActionRule> rules = new List<ActionRule>();

                foreach (Row row in actionListSpread.Rows)
                {
                    string conjunctionValue = actionListSpread.Cells[row.Index, (int)SprdCols.CONJUNCTION_COL].Value as string;
                    RuleConjunction conjunction;
                    
                    // A conjunction cell holds either the enum written by AddNewEmptyRow or
                    // AddControlRule, or text chosen in the combo. Example: a new row's And is not
                    // a string, so "as string" yields null and the value is cast, while a text
                    // name such as "And" is parsed.
                    if (string.IsNullOrEmpty(conjunctionValue))
                    {
                        conjunction = (RuleConjunction)actionListSpread.Cells[row.Index, (int)SprdCols.CONJUNCTION_COL].Value;
                    }
                    else
                    {
                        conjunction = (RuleConjunction)Enum.Parse(typeof(RuleConjunction), conjunctionValue);
                    }

                    Control ctrl = GetTargetControl(row.Index);
                    
                    string operatorValue = actionListSpread.Cells[row.Index, (int)SprdCols.Operator_COL].Value as string;
                    RuleOperator ruleOperator;
                    
                    // Same enum-or-text handling as the conjunction.
                    if (string.IsNullOrEmpty(operatorValue))
                    {
                        ruleOperator = (RuleOperator)actionListSpread.Cells[row.Index, (int)SprdCols.Operator_COL].Value;
                    }
                    else
                    {
                        ruleOperator = (RuleOperator)Enum.Parse(typeof(RuleOperator), operatorValue);
                    }

                    // An empty value saves an empty Values list rather than a list holding an
                    // empty string.
                    string ruleValue = actionListSpread.Cells[row.Index, (int)SprdCols.VALUE_COL].Value?.ToString();

                    ControlRule<string> controlRule = new ControlRule<string>()
                    {
                        Conjunction = conjunction,
                        ControlName = ctrl?.Name,
                        Operator = ruleOperator,
                        Values = string.IsNullOrEmpty(ruleValue) ? new List<string>() : new List<string> { ruleValue }
                    };
                    
                    // Rows without a target control, such as the trailing blank row, are left out
                    // of the saved rules.
                    if (!string.IsNullOrEmpty(controlRule.ControlName))
                    {
                        rules.Add(controlRule);
                    }
                }

                ActionData actionData = new ActionData();
                actionData.Rules = rules;

                // The new ActionData replaces the current state's entry whole, so rows deleted in
                // the grid disappear from it. Other states are kept, and an unlisted state saves
                // nothing.
                switch (currentActionState)
                {
                    case ActionStateType.Disabled:
                        actionData.ActionStateType = ActionStateType.Disabled;
                        _actionStates.Disabled = actionData;
                        break;
                
                    case ActionStateType.Required:
                        actionData.ActionStateType = ActionStateType.Required;
                        _actionStates.Required = actionData;
                        break;
                
                    case ActionStateType.Visible:
                        actionData.ActionStateType = ActionStateType.Visible;
                        _actionStates.Visible = actionData;
                        break;
                }
            }

            return valid;
        }
        
        private bool ValidateAction(int rowIdx, List<int> errCols, bool checkAllColumns = true)
        {
            bool valid = true;
            
            return valid;
        }
        
        /// <summary>
        /// On reset, clears the border and back colour of the Operator and Value cells and ignores
        /// color. Otherwise it draws a double-line border in color around each flagged column and
        /// leaves the back colour unchanged.
        /// </summary>
        private void SetRowBackColor(int rowIdx, List<int> flaggedCols, Color color, bool reset = false)
        {
            if (reset)
            {
                for (int i = (int)SprdCols.Operator_COL; i < (int)SprdCols.DELETE_COL; i++)
                {
                    actionListSpread.Cells[rowIdx, i].ResetBorder();
                    actionListSpread.Cells[rowIdx, i].ResetBackColor();
                }

                return;
            }

            foreach (var col in flaggedCols)
            {
                actionListSpread.Cells[rowIdx, col].Border = new FarPoint.Win.DoubleLineBorder(color);
            }
        }
        
        /// <summary>
        /// Depth-first walk that adds every control whose name starts with name. It descends only
        /// into PrmPanel, PrmTabControl and PrmGroupBox children, so the children of other
        /// containers are not searched.
        /// </summary>
        private void FindControlByName(Control parent, string name, List<Control> controls)
        {
            foreach (Control ctrl in parent.Controls)
            {
                if (Compare(name, ctrl.Name))
                {
                    controls.Add(ctrl);
                }

                if (ctrl.HasChildren)
                {
                    if (ctrl is PrmPanel || ctrl is PrmTabControl || ctrl is PrmGroupBox)
                    {
                        FindControlByName(ctrl, name, controls);
                    }
                }
            }
        }
        
        /// <summary>
        /// Case-insensitive prefix test of a against b; a null or empty a matches anything.
        /// Example: Compare("txt", "TxtName") cuts b to "Txt" and returns true, while
        /// Compare("txtName", "txt") fails the length check.
        /// </summary>
        protected bool Compare(string a, string b)
        {
            if (string.IsNullOrEmpty(a))
            {
                return true; // everything is a match
            }

            if (string.IsNullOrEmpty(b))
            {
                return false;
            }

            if (a.Length > b.Length)
            {
                return false; 
            }

            b = b.Substring(0, a.Length);
            return string.Compare(a, b, true) == 0;
        }
        
        /// <summary>
        /// Finds the control on the form identified by Name
        /// </summary>
        /// <param name="ctrlToSearch">Name of control to search</param>
        /// <returns></returns>
        private Control FindDesignerControl(string ctrlToSearch)
        {
            // Exact, case-sensitive name match that returns the first control found, or null when
            // none matches.
            return controlsOnForm.Find(delegate(Control x) { return x.Name == ctrlToSearch; });
        }

        /// <summary>
        /// Disposes the action service too, including one passed in by the caller.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ((IDisposable)_actionService)?.Dispose();
                components?.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmPanel1 = new PrmPanel(this.components);
            this.prmButtonDown = new PrmButton(this.components);
            this.prmButtonUp = new PrmButton(this.components);
            this.actionListSpread = new PrmSpreadSingleSheetData();
            this.prmButtonValidate = new PrmButton(this.components);
            this.prmPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.actionListSpread)).BeginInit();
            this.SuspendLayout();
            // 
            // prmPanel1
            // 
            this.prmPanel1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.prmPanel1.Controls.Add(this.prmButtonDown);
            this.prmPanel1.Controls.Add(this.prmButtonUp);
            this.prmPanel1.Controls.Add(this.actionListSpread);
            this.prmPanel1.Location = new Point(3, 37);
            this.prmPanel1.Name = "prmPanel1";
            this.prmPanel1.Size = new Size(855, 331);
            this.prmPanel1.TabIndex = 0;
            // 
            // prmButtonDown
            // 
            this.prmButtonDown.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.prmButtonDown.Cursor = Cursors.Hand;
            this.prmButtonDown.FlatAppearance.BorderColor = Color.White;
            this.prmButtonDown.FlatStyle = FlatStyle.Flat;
            this.prmButtonDown.Font = new Font("Webdings", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(2)));
            this.prmButtonDown.Image = null;
            this.prmButtonDown.Location = new Point(808, 147);
            this.prmButtonDown.Margin = new Padding(4);
            this.prmButtonDown.Name = "prmButtonDown";
            this.prmButtonDown.Size = new Size(32, 30);
            this.prmButtonDown.TabIndex = 20;
            this.prmButtonDown.Text = "6";
            this.prmButtonDown.UseVisualStyleBackColor = true;
            this.prmButtonDown.Click += new EventHandler(this.prmButtonDown_Click);
            // 
            // prmButtonUp
            // 
            this.prmButtonUp.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.prmButtonUp.Cursor = Cursors.Hand;
            this.prmButtonUp.FlatAppearance.BorderColor = Color.White;
            this.prmButtonUp.FlatStyle = FlatStyle.Flat;
            this.prmButtonUp.Font = new Font("Webdings", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(2)));
            this.prmButtonUp.Image = null;
            this.prmButtonUp.Location = new Point(808, 93);
            this.prmButtonUp.Margin = new Padding(4);
            this.prmButtonUp.Name = "prmButtonUp";
            this.prmButtonUp.Size = new Size(32, 30);
            this.prmButtonUp.TabIndex = 19;
            this.prmButtonUp.Text = "5";
            this.prmButtonUp.UseVisualStyleBackColor = true;
            this.prmButtonUp.Click += new EventHandler(this.prmButtonUp_Click);
            // 
            // actionListSpread
            // 
            this.actionListSpread.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.actionListSpread.BackColor = Color.White;
            this.actionListSpread.ColumnDefinitionName = "FormLayoutControlActionDataList";
            this.actionListSpread.EditModePermanent = false;
            this.actionListSpread.Location = new Point(3, 3);
            this.actionListSpread.Name = "actionDataListSpread";
            this.actionListSpread.RowCount = 10;
            this.actionListSpread.Size = new Size(798, 325);
            this.actionListSpread.TabIndex = 2;
            this.actionListSpread.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Fixed;
            this.actionListSpread.ButtonClicked += new EditorNotifyEventHandler(this.actionListSpread_ButtonClicked);
            this.actionListSpread.LeaveCell += new LeaveCellEventHandler(this.actionListSpread_LeaveCell);
            // 
            // prmButtonValidate
            // 
            this.prmButtonValidate.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.prmButtonValidate.Cursor = Cursors.Hand;
            this.prmButtonValidate.FlatAppearance.BorderColor = Color.White;
            this.prmButtonValidate.FlatStyle = FlatStyle.Flat;
            this.prmButtonValidate.Image = null;
            this.prmButtonValidate.Location = new Point(780, 9);
            this.prmButtonValidate.Name = "prmButtonValidate";
            this.prmButtonValidate.Size = new Size(75, 22);
            this.prmButtonValidate.TabIndex = 4;
            this.prmButtonValidate.Text = "Validate";
            this.prmButtonValidate.ToolTipText = "Validate Actions";
            this.prmButtonValidate.UseVisualStyleBackColor = true;
            this.prmButtonValidate.Click += new EventHandler(this.prmButtonValidate_Click);
            // 
            // ControlFormLayoutActionStateDataListSpread
            // 
            this.Controls.Add(this.prmButtonValidate);
            this.Controls.Add(this.prmPanel1);
            this.Name = "ControlFormLayoutActionListSpread";
            this.Size = new Size(858, 371);
            this.prmPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.actionListSpread)).EndInit();
            this.ResumeLayout(false);
        }

        internal class DiagnosisInfo
        {
            public string Code9 { get; set; }
            public string Code10 { get; set; }
            public string DxName { get; set; }
        }
        
        /// <summary>
        /// Layout is suspended while the delete or picker button is handled.
        /// </summary>
        private void actionListSpread_ButtonClicked(object sender, EditorNotifyEventArgs e)
        {
            using (new PrmSuspendLayout(actionListSpread))
            {
                if (e.Column == (int) SprdCols.DELETE_COL)
                {
                    // The last remaining row cannot be deleted, so the grid keeps at least one
                    // row.
                    if (actionListSpread.RowCount > 1)
                    {
                        RemoveRow(e.Row);
                        ModifyColumns();
                        this.Modified = true;
                        OnModifiedChanged(EventArgs.Empty);
                    }
                }
                else if (e.Column ==  (int)SprdCols.TARGETCTRLS_COL)
                {
                    // Marked modified even when the picker is cancelled.
                    ShowFormControlsPickList(e.Row, e.Column, formDesigner);
                    this.Modified = true;
                    OnModifiedChanged(EventArgs.Empty);
                }
            }
        }
        
        /// <summary>
        /// Leaving the target cell of the bottom row may add a blank row, as AddNewEmptyRow
        /// decides.
        /// </summary>
        private void actionListSpread_LeaveCell(object sender, LeaveCellEventArgs e)
        {
            if (e.Column == (int) SprdCols.TARGETCTRLS_COL)
            {
                if (e.Row == actionListSpread.RowCount - 1)
                {
                    AddNewEmptyRow();
                }
            }
        }

        private void OnValidationError(
            string caption, 
            string errMsg,
            PrmControlWarning.ModeType modeType = PrmControlWarning.ModeType.Warning)
        {
            // Without subscribers nothing is built or raised.
            if(ValidationError == null) return;

            ActionConfigErrMsg e = new ActionConfigErrMsg()
            {
                Caption = caption,
                ModeType = modeType,
                ErrMsg = errMsg,
            };
            
            ValidationError(this, e);
        }

        /// <summary>
        /// Runs the same validation and write-back as saving, so clicking Validate also stores the
        /// grid into the current state. Failures only outline cells; no message box is shown.
        /// </summary>
        private void prmButtonValidate_Click(object sender, EventArgs e)
        {
            if (SaveCurrentRules())
            {
                MessageBox.Show("All actions are valid.", "Validation Passed", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

        /// <summary>
        /// Swaps the active row with the one above. It returns at once for the top row, and for the
        /// bottom row when the last row's target cell Value is null or its SelectedGuid equals
        /// Guid.Empty.
        /// </summary>
        private void prmButtonUp_Click(object sender, EventArgs e)
        {
            Row activeRow = this.actionListSpread.ActiveRow;
            PrmCellFindControlValue targEditCtrlressedCtrl = (PrmCellFindControlValue)actionListSpread.Cells[actionListSpread.RowCount - 1, (int)SprdCols.TARGETCTRLS_COL].Value;
            
            if (activeRow.Index == 0 ||
                (activeRow.Index == actionListSpread.RowCount - 1 &&
                 (targEditCtrlressedCtrl == null || (targEditCtrlressedCtrl != null && targEditCtrlressedCtrl.SelectedGuid == Guid.Empty))))
            {
                return;
            }

            // Example: active row 3 swaps with row 2, and row 2 becomes active.
            int curIdx = activeRow.Index;
            int moveIdx = activeRow.Index - 1;

            // Value, Tag, Locked and cell type are swapped per column.
            foreach (Column col in actionListSpread.Columns)
            {
                var curRowCellType = actionListSpread.Cells[curIdx, col.Index].CellType;
                actionListSpread.Cells[curIdx, col.Index].CellType = actionListSpread.Cells[moveIdx, col.Index].CellType;
                actionListSpread.Cells[moveIdx, col.Index].CellType = curRowCellType;

                bool lockValue = actionListSpread.Cells[curIdx, col.Index].Locked;
                object curRowValue = actionListSpread.Cells[curIdx, col.Index].Value;
                object curRowTag = actionListSpread.Cells[curIdx, col.Index].Tag;
                
                object moveRowValue = actionListSpread.Cells[moveIdx, col.Index].Value;
                bool moveRowLockValue = actionListSpread.Cells[moveIdx, col.Index].Locked;
                object moveRowTag = actionListSpread.Cells[moveIdx, col.Index].Tag;
                
                actionListSpread.Cells[curIdx, col.Index].Value = moveRowValue;
                actionListSpread.Cells[curIdx, col.Index].Tag = moveRowTag;
                actionListSpread.Cells[curIdx, col.Index].Locked = moveRowLockValue;
                
                actionListSpread.Cells[moveIdx, col.Index].Value = curRowValue;
                actionListSpread.Cells[moveIdx, col.Index].Tag = curRowTag;
                actionListSpread.Cells[moveIdx, col.Index].Locked = lockValue;

                // Set on each column pass, always to the same moveIdx.
                actionListSpread.ActiveRowIndex = moveIdx;
            }

            if (Modified == false)
            {
                Modified = true;
            }
        }

        /// <summary>
        /// Mirror of the up move. It returns for the bottom row, and for the next-to-last row when
        /// the last row's target cell Value is null or its SelectedGuid equals Guid.Empty.
        /// </summary>
        private void prmButtonDown_Click(object sender, EventArgs e)
        {
            Row activeRow = this.actionListSpread.ActiveRow;
            PrmCellFindControlValue targEditCtrlressedCtrl = (PrmCellFindControlValue)actionListSpread.Cells[actionListSpread.RowCount - 1, (int)SprdCols.TARGETCTRLS_COL].Value;
            
            if (activeRow.Index == actionListSpread.Rows.Count - 1 ||
                (activeRow.Index + 1 == actionListSpread.Rows.Count - 1 &&
                 (targEditCtrlressedCtrl == null || (targEditCtrlressedCtrl != null && targEditCtrlressedCtrl.SelectedGuid == Guid.Empty))))
            {
                return;
            }

            int curIdx = activeRow.Index;
            // Example: active row 1 of 4 swaps with row 2, which becomes active.
            int moveIdx = activeRow.Index + 1;

            foreach (Column col in actionListSpread.Columns)
            {
                var curRowCellType = actionListSpread.Cells[curIdx, col.Index].CellType;
                actionListSpread.Cells[curIdx, col.Index].CellType = actionListSpread.Cells[moveIdx, col.Index].CellType;
                actionListSpread.Cells[moveIdx, col.Index].CellType = curRowCellType;

                bool lockValue = actionListSpread.Cells[curIdx, col.Index].Locked;
                bool moveRowLockValue = actionListSpread.Cells[moveIdx, col.Index].Locked;
                
                object curRowValue = actionListSpread.Cells[curIdx, col.Index].Value;
                object moveRowValue = actionListSpread.Cells[moveIdx, col.Index].Value;

                object curRowTag = actionListSpread.Cells[curIdx, col.Index].Tag;
                object moveRowTag = actionListSpread.Cells[moveIdx, col.Index].Tag;
                
                actionListSpread.Cells[curIdx, col.Index].Value = moveRowValue;
                actionListSpread.Cells[curIdx, col.Index].Tag = moveRowTag;
                actionListSpread.Cells[curIdx, col.Index].Locked = moveRowLockValue;

                actionListSpread.Cells[moveIdx, col.Index].Value = curRowValue;
                actionListSpread.Cells[moveIdx, col.Index].Tag = curRowTag;
                actionListSpread.Cells[moveIdx, col.Index].Locked = lockValue;

                actionListSpread.ActiveRowIndex = moveIdx;

                // Checked on each column pass but changes only once.
                if (Modified == false)
                {
                    Modified = true;
                }
            }
        }
    }
}
