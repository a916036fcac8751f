/*
 * Shows one case of a rule as two lists: the conditions and the actions whose CaseOrder equals
 * this case's order. InitDOControl must run before LoadData, because LoadData reads the rule it
 * stores. LoadData keeps the loaded relation rows so ChangeCaseOrder can renumber exactly those
 * rows. The default case skips and hides its conditions.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// One case of a ListPrmRule: the conditions and actions stored with its case order. The
    /// default case has actions only.
    /// </summary>
    public class ControlPrmRuleCase : PrmDOUserControl
    {
        /// <summary>
        /// Used as the filter in LoadData and replaced by ChangeCaseOrder.
        /// </summary>
        int _caseOrder;
        bool _isDefaultCase;
        ListPrmRule _prmRule;
        /// <summary>
        /// Holds the rows from the last LoadData, in list order, so ChangeCaseOrder updates the
        /// same objects.
        /// </summary>
        readonly List<RelPrmRulePrmCondition> _conditions = new List<RelPrmRulePrmCondition>();
        readonly List<RelPrmRulePrmAction> _actions = new List<RelPrmRulePrmAction>();
        private PrmLabel _labelConditions;
        private PrmListBox _listConditions;
        private PrmLabel _labelActions;
        private PrmListBox _listActions;

        public ControlPrmRuleCase(int caseOrder, bool isDefaultCase)
        {
            _caseOrder = caseOrder;
            _isDefaultCase = isDefaultCase;
            InitializeComponent();
            // Must follow InitializeComponent, because the label and list fields are null until it
            // runs.
            _labelConditions.Visible = _listConditions.Visible = !_isDefaultCase;
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            // The cast throws if the bound object is not a ListPrmRule.
            _prmRule = (ListPrmRule)DataObject.GO;
        }

        public override void LoadData()
        {
            base.LoadData();
            // Clearing both caches and both list boxes first keeps a repeated LoadData from adding
            // entries twice.
            _conditions.Clear();
            _actions.Clear();
            _listConditions.Items.Clear();
            _listActions.Items.Clear();

            if (!_isDefaultCase)
            {
                foreach (RelPrmRulePrmCondition condition in _prmRule.RelPrmRulePrmConditionPrmRule.Find("CaseOrder = {0}", _caseOrder))
                {
                    _conditions.Add(condition);
                    // Shows the condition's name, or its uid as text when PrmCondition is null.
                    _listConditions.Items.Add(condition.PrmCondition != null ? condition.PrmCondition.Name : condition.PrmConditionUid.ToString());
                }
            }

            foreach (RelPrmRulePrmAction action in _prmRule.RelPrmRulePrmActionPrmRule.Find("CaseOrder = {0}", _caseOrder))
            {
                _actions.Add(action);
                _listActions.Items.Add(action.PrmAction != null ? action.PrmAction.Name : action.PrmActionUid.ToString());
            }
        }

        /// <summary>
        /// Moves the conditions and actions loaded for this case to another case order.
        /// </summary>
        public void ChangeCaseOrder(int caseOrder)
        {
            // Only rows from the last LoadData are renumbered. For example, moving case 2 to 1
            // sets CaseOrder = 1 on each of them, so a later LoadData finds them under case 1.
            _caseOrder = caseOrder;
            foreach (RelPrmRulePrmCondition condition in _conditions)
                condition.CaseOrder = caseOrder;
            foreach (RelPrmRulePrmAction action in _actions)
                action.CaseOrder = caseOrder;
        }

        /// <summary>
        /// The conditions list spans y 24 to 144 and the actions list y 171 to 291 inside a control
        /// 300 pixels high. Both lists are anchored left and right, so they widen with the control.
        /// </summary>
        private void InitializeComponent()
        {
            this._labelConditions = new PrmLabel();
            this._listConditions = new PrmListBox();
            this._labelActions = new PrmLabel();
            this._listActions = new PrmListBox();
            this.SuspendLayout();
            this._labelConditions.Text = "Conditions";
            this._labelConditions.Location = new System.Drawing.Point(3, 3);
            this._labelConditions.Size = new System.Drawing.Size(200, 18);
            this._listConditions.Location = new System.Drawing.Point(3, 24);
            this._listConditions.Size = new System.Drawing.Size(400, 120);
            this._listConditions.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._labelActions.Text = "Actions";
            this._labelActions.Location = new System.Drawing.Point(3, 150);
            this._labelActions.Size = new System.Drawing.Size(200, 18);
            this._listActions.Location = new System.Drawing.Point(3, 171);
            this._listActions.Size = new System.Drawing.Size(400, 120);
            this._listActions.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Controls.Add(this._labelConditions);
            this.Controls.Add(this._listConditions);
            this.Controls.Add(this._labelActions);
            this.Controls.Add(this._listActions);
            this.Name = "ControlPrmRuleCase";
            this.Size = new System.Drawing.Size(410, 300);
            this.ResumeLayout(false);
        }
    }
}
