/*
 * Lets a user build an observation-rule criteria expression one token at a time (parentheses, AND,
 * OR, NOT and comparison tests) and keeps the tokens in a list of HMRuleObservationTest entities.
 * Each token button handler creates one entity, appends it to boExpressionList, pushes a
 * StateTable marker onto stateStack and applies the matching ButtonState row, so only tokens that
 * may follow stay enabled. The backup button pops one token and reapplies the row for the new top
 * marker. LoadData must run before any handler: it creates the factory and list, replays saved
 * tokens in DisplayOrder, and hooks the parent form's closing events. On save, ClosingBeforeSave
 * copies the list back onto the rule's children with new display orders.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using cyviRix.Prm.Client.UI.BaseControls;

#region Neo
using Neo.Core;
using Neo;
using cyviRix.Prm.BusinessObject;
#endregion

#endregion //Using Directives

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Control to create observation rule criteria
    /// </summary>
    public class ControlHMRuleObservationCriteria : PrmDOUserControl
    {
        #region Private Members

        /// <summary>
        /// True when expression is complete.
        /// </summary>
        private bool expressionComplete = false;
        /// <summary>
        /// Number of open parenthesis.
        /// </summary>
        private int openParenCount = 0;
        /// <summary>
        /// Observation criteria entity management list.
        /// </summary>
        private IEntityObjectList<HMRuleObservationTest> boExpressionList;
        /// <summary>
        /// HMRuleObservationTest entity factory.
        /// </summary>
        private HMRuleObservationTestFactory boExpressionFactory;
        /// <summary>
        /// The original width of the literal text box.
        /// </summary>
        private int originalTextboxWidth;
        /// <summary>
        /// The state table.
        /// </summary>
        private States stateTable = new States();
        /// <summary>
        /// Stringbuilder that maintains the text of the 
        /// observation expression.
        /// </summary>
        private StringBuilder currentExpressionText = new StringBuilder("");
        /// <summary>
        /// Last in first out stack.
        /// </summary>
        private Stack<StateTable> stateStack = new Stack<StateTable>();

        #endregion //Private Members

        #region Public Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public ControlHMRuleObservationCriteria()
        {
            // The label starts from the empty builder text, so the designer's placeholder text is
            // replaced before LoadData runs.
            InitializeComponent();
            currentExpressionLabel.Text = currentExpressionText.ToString();

            //Button states in order: LeftParen, RightParen, And, Or, Not, Criteria, Save
            stateTable.Init = new ButtonState[] { ButtonState.True, ButtonState.False, 
                ButtonState.False, ButtonState.False, ButtonState.True, 
                ButtonState.True, ButtonState.NoOpenParen };
            // The LeftParen row is identical to the And and Or rows: after '(' only another '(',
            // NOT or a comparison may follow, and OK stays off.
            stateTable.LeftParen = new ButtonState[] { ButtonState.True, ButtonState.False, 
                ButtonState.False, ButtonState.False, ButtonState.True, 
                ButtonState.True, ButtonState.False};
            // The RightParen and Test rows differ only in the comparison entry, so a closing
            // parenthesis still allows another comparison while a test does not.
            stateTable.RightParen = new ButtonState[] { ButtonState.False, ButtonState.OpenParenCount, 
                ButtonState.True, ButtonState.True, ButtonState.False, 
                ButtonState.True, ButtonState.NoOpenParen};
            // And and Or share one row; its OK entry is False, so the expression can never be
            // accepted while it ends on a connective.
            stateTable.And = new ButtonState[] { ButtonState.True, ButtonState.False, 
                ButtonState.False, ButtonState.False, ButtonState.True, 
                ButtonState.True, ButtonState.False };
            stateTable.Or = new ButtonState[] { ButtonState.True, ButtonState.False, 
                ButtonState.False, ButtonState.False, ButtonState.True, 
                ButtonState.True, ButtonState.False };
            // The Not row equals the And row except that NOT itself is disabled, so NOT cannot be
            // entered twice in a row.
            stateTable.Not = new ButtonState[] { ButtonState.True, ButtonState.False, 
                ButtonState.False, ButtonState.False, ButtonState.False, 
                ButtonState.True, ButtonState.False };
            // Worked row: after a test, '(' and NOT are off, ')' is on only while openParenCount >
            // 0, AND and OR are on, the comparison box is off, and OK is on only when no
            // parenthesis is left open.
            stateTable.Test = new ButtonState[] { ButtonState.False, ButtonState.OpenParenCount, 
                ButtonState.True, ButtonState.True, ButtonState.False, 
                ButtonState.False, ButtonState.NoOpenParen };
            stateTable.Leave = new ButtonState[] { ButtonState.True, ButtonState.OpenParenCount, 
                ButtonState.False, ButtonState.False, ButtonState.False, 
                ButtonState.False, ButtonState.False };

            // The Init OK entry is NoOpenParen and openParenCount starts at 0, so an empty
            // expression counts as complete; ResetOKButton only acts once the control sits on a
            // FormEdit.
            SetButtonStates(stateTable.Init);
        }

        #endregion //Public Constructors

        #region Public Methods

        /// <summary>
        /// Load Control Data
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            // The width is captured here so the blood-pressure overlay can narrow literalTextBox
            // and later restore it to this value.
            originalTextboxWidth = literalTextBox.Width;

            // New tokens are created through a factory bound to the edited object's context.
            boExpressionFactory = new HMRuleObservationTestFactory(_dataObject.Context);
            ListHMRule boHMRule = (ListHMRule)(_dataObject.EO);
            // A separate working list: all edits go here, and the rule's own children are touched
            // only in ClosingBeforeSave.
            boExpressionList = ObjectContext.EntityMapFactory.CreateEntityList<HMRuleObservationTest>();
            if (boHMRule != null && boHMRule.HMRuleObservationTestHMRule != null)
            {
                // Saved tokens are replayed in ascending DisplayOrder, the order ClosingBeforeSave
                // writes them (10, 20, 30 ...).
                IEntityObjectList<HMRuleObservationTest> list = boHMRule.HMRuleObservationTestHMRule.GetSortedList("DisplayOrder", SortDirection.Ascending);
                foreach (HMRuleObservationTest bo in list)
                {
                    boExpressionList.Add(bo);
                    // Each saved token pushes the same marker and applies the same row as the
                    // button that creates it, so after the loop only the row of the last token is
                    // in effect.
                    switch (bo.Type)
                    {
                        case (int)OBSERVATION_RULE_TYPE.Paren:
                            if (bo.Subtype == "(")
                            {
                                stateStack.Push(StateTable.LeftParen);
                                SetButtonStates(stateTable.LeftParen);
                            }
                            else
                            {
                                SetButtonStates(stateTable.RightParen);
                                stateStack.Push(StateTable.RightParen);
                            }
                            break;

                        // AND, OR and NOT are all stored with Type Not and told apart by Subtype;
                        // any Subtype other than AND or OR is replayed as NOT.
                        case (int)OBSERVATION_RULE_TYPE.Not:
                            if (bo.Subtype == "AND")
                            {
                                SetButtonStates(stateTable.And);
                                stateStack.Push(StateTable.And);
                            }
                            else if (bo.Subtype == "OR")
                            {
                                SetButtonStates(stateTable.Or);
                                stateStack.Push(StateTable.Or);
                            }
                            else
                            {
                                SetButtonStates(stateTable.Not);
                                stateStack.Push(StateTable.Not);
                            }
                            break;

                        // A comparison maps to the ExpressionTest marker and the Test row, the
                        // same pair insertButton_Click uses.
                        case (int)OBSERVATION_RULE_TYPE.Compare:
                            SetButtonStates(stateTable.Test);
                            stateStack.Push(StateTable.ExpressionTest);
                            break;
                    }
                    
                }
                // The label is rebuilt once, after the whole list is replayed.
                currentExpressionLabel.Text = RebuildExpressionText();
            }

            // Both handlers work on boExpressionList, so they are attached only after the list
            // exists.
            ParentFormEdit.ClosingBefore += ClosingBefore;
            ParentFormEdit.ClosingBeforeSave += ClosingBeforeSave;
        }
        #endregion //Public Methods

        #region Private Methods

        /// <summary>
        /// When the form closes without OK after edits and the working list has tokens, the list is
        /// cleared with Clear(true). With OK, with no edits or with an empty list, nothing is
        /// touched.
        /// </summary>
        private void ClosingBefore(object sender, CancelEventArgs args)
        {
            if (ParentForm.DialogResult != System.Windows.Forms.DialogResult.OK &&
                    this.Modified && boExpressionList.Count > 0)
            {
                boExpressionList.Clear(true);
            }
        }

        /// <summary>
        /// The save merge works in two steps: it detaches every existing child and deletes the ones
        /// no longer in the working list, then reattaches the working list in its current order.
        /// </summary>
        private void ClosingBeforeSave(object sender, CancelEventArgs args)
        {
            ListHMRule boHMRule = (ListHMRule)(_dataObject.EO);
            if (boHMRule == null)
                return;
            // Display orders start at 10 and step by 10, so three tokens get 10, 20 and 30
            // whatever orders they had before.
            int displayOrder = 10;

            // First, remove extra children
            int count = boHMRule.HMRuleObservationTestHMRule.Count;
            if (count > 0)
            {
                // Walks from count down to 1, reading index i-1 and then removing it, so each step
                // takes the current last child.
                for (int i = count; i >= 1; i--)
                {
                    HMRuleObservationTest test = boHMRule.HMRuleObservationTestHMRule[i - 1];
                    boHMRule.HMRuleObservationTestHMRule.RemoveAt(i - 1);
                    // A child that is still in the working list is only detached here; the loop
                    // below reattaches it with a new order.
                    if (!boExpressionList.Contains(test))
                    {
                        test.Delete();
                    }
                }
            }
            // Second, add from the list back into the entity
            foreach (HMRuleObservationTest bo in boExpressionList)
            {
                // Every token, new or loaded, is stamped with the rule's uid and renumbered, so
                // gaps left by backed-up tokens disappear.
                bo.HMRuleUid = boHMRule.HMRuleUid;
                bo.DisplayOrder = displayOrder;
                displayOrder += 10;
                boHMRule.HMRuleObservationTestHMRule.Add(bo);
            }
            this.ParentDOForm.AutoSaveToDatabase = false;
        }

        /// <summary>
        /// Sets the state of all the buttonstates to the arrayList
        /// passed in
        /// </summary>
        private void SetButtonStates(ButtonState[] buttonStates)
        {
            // A row must have exactly seven entries, one per Buttons value. Any other length
            // disables every token button and the comparison box and leaves expressionComplete
            // unchanged.
            if (buttonStates.Length == 7)
            {
                SetAButtonState(leftParenButton, buttonStates[(int)Buttons.LeftParen]);
                SetAButtonState(rightParenButton, buttonStates[(int)Buttons.RightParen]);
                SetAButtonState(andButton, buttonStates[(int)Buttons.And]);
                SetAButtonState(orButton, buttonStates[(int)Buttons.Or]);
                SetAButtonState(notButton, buttonStates[(int)Buttons.Not]);
                // The comparison entry drives a group box, not a Button, so it is handled here.
                // True also rechecks Insert, and False hides the blood-pressure overlay and
                // restores the literal width.
                switch (buttonStates[(int)Buttons.Comparison])
                {
                    case ButtonState.True:
                        comparisonGroupBox.Enabled = true;
                        SetInsertButton();
                        break;
                    case ButtonState.False:
                        comparisonGroupBox.Enabled = false;
                        //Reset bp/ overlay to hidden and to starting size.
                        bp2TextBox.Visible = false;
                        bpSlashLabel.Visible = false;
                        literalTextBox.Width = originalTextboxWidth;
                        break;
                    case ButtonState.OpenParenCount:
                        // OpenParenCount reads the counter as it is now, so handlers must change
                        // openParenCount before calling SetButtonStates.
                        comparisonGroupBox.Enabled = openParenCount > 0;
                        break;
                }
                // The OK entry only sets expressionComplete, and ResetOKButton below copies it to
                // the form's button. With NoOpenParen, '( A' gives count 1 and false, and adding
                // ')' gives count 0 and true.
                switch (buttonStates[(int)Buttons.OKButton])
                {
                    case ButtonState.True:
                        expressionComplete = true;
                        break;
                    case ButtonState.False:
                        expressionComplete = false;
                        break;
                    case ButtonState.NoOpenParen:
                        expressionComplete = openParenCount == 0;
                        break;
                }
            }
            else
            {
                leftParenButton.Enabled = false;
                rightParenButton.Enabled = false;
                andButton.Enabled = false;
                orButton.Enabled = false;
                notButton.Enabled = false;
                comparisonGroupBox.Enabled = false;
            }

            // Runs in both branches, so the OK button always reflects the latest
            // expressionComplete.
            ResetOKButton();
        }

        /// <summary>
        /// NoOpenParen has no case here, so a button given that value keeps its current Enabled
        /// state.
        /// </summary>
        private void SetAButtonState(Button button, ButtonState state)
        {
            switch (state)
            {
                case ButtonState.True:
                    button.Enabled = true;
                    break;
                case ButtonState.False:
                    button.Enabled = false;
                    break;
                case ButtonState.OpenParenCount:
                    button.Enabled = openParenCount > 0;
                    break;

            }
        }

        /// <summary>
        /// Searches the FormEdit's button panel, including nested children, for a control named
        /// '_buttonOK' and mirrors expressionComplete onto it. If the parent is not a FormEdit,
        /// nothing happens.
        /// </summary>
        private void ResetOKButton()
        {
            // Set OK button active state correctly.
            if (this.ParentForm != null && this.ParentForm is FormEdit)
            {
                FormEdit editForm = (FormEdit)this.ParentForm;
                Control[] ctrls = editForm.PanelButtons.Controls.Find("_buttonOK", true);
                if (ctrls != null)
                {
                    try
                    {
                        // If the search finds nothing, ctrls[0] throws; the catch ignores that and
                        // any other failure.
                        ctrls[0].Enabled = expressionComplete;
                    }
                    catch
                    {
                        //squelch
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when any selected guid is one of the four blood-pressure metrics; with no
        /// selection it returns false at once.
        /// </summary>
        private bool IsBloodPressure()
        {
            if (observationItemFindControl.SelectedGuids.Length == 0)
                return false;

            // bp/ overlay is only possible for Vital_MetricBloodPressure(1/2/3/4)
            if (observationItemFindControl.SelectedGuids.Contains(SystemGuid.Vital_MetricBloodPressure1)
                || observationItemFindControl.SelectedGuids.Contains(SystemGuid.Vital_MetricBloodPressure2)
                || observationItemFindControl.SelectedGuids.Contains(SystemGuid.Vital_MetricBloodPressure3)
                || observationItemFindControl.SelectedGuids.Contains(SystemGuid.Vital_MetricBloodPressure4))
                return true;

            return false;
        }

        /// <summary>
        /// The last token is removed unless it is system defined (UserDefined != 1). In that case a
        /// message is shown and neither the list nor the stack changes.
        /// </summary>
        private void backupButton_Click(object sender, EventArgs e)
        {
            if (boExpressionList.Count > 0)
            {
                if (boExpressionList[boExpressionList.Count - 1].UserDefined != 1)
                {
                    MessageBox.Show("System Defined Observation Criteria may not be removed");
                    return;
                }
                boExpressionList.RemoveAt(boExpressionList.Count - 1);
            }
            // Popping undoes the parenthesis counter: a removed ')' gives back one open
            // parenthesis and a removed '(' takes one away. Example: '( A )' has count 0; one
            // backup pops RightParen, the count becomes 1 and the Test row is reapplied.
            if (stateStack.Count > 0)
            {
                StateTable state = stateStack.Pop();
                if (state == StateTable.RightParen)
                    openParenCount++;
                else if (state == StateTable.LeftParen)
                    openParenCount--;
                // The row for the new top marker is reapplied, and an empty stack returns to Init.
                if (stateStack.Count > 0)
                {
                    switch (stateStack.Peek())
                    {
                        case StateTable.LeftParen:
                            SetButtonStates(stateTable.LeftParen);
                            break;

                        case StateTable.RightParen:
                            SetButtonStates(stateTable.RightParen);
                            break;

                        case StateTable.And:
                            SetButtonStates(stateTable.And);
                            break;

                        case StateTable.Or:
                            SetButtonStates(stateTable.Or);
                            break;

                        case StateTable.Not:
                            SetButtonStates(stateTable.Not);
                            break;

                        case StateTable.ExpressionTest:
                            SetButtonStates(stateTable.Test);
                            break;
                        }
                }
                else
                    SetButtonStates(stateTable.Init);
            }
            else
                SetButtonStates(stateTable.Init);

            currentExpressionLabel.Text = RebuildExpressionText();
        }

        private void insertButton_Click(object sender, EventArgs e)
        {
            // Nothing is added unless there is item text, a chosen operator and a literal. This
            // check reads the find control's Text, while SetInsertButton checks its SelectedGuids.
            if (observationItemFindControl.Text.Length > 0
                && operatorsListBox.SelectedIndex >= 0
                && literalTextBox.Text.Length > 0)
            {
                HMRuleObservationTest bo = boExpressionFactory.CreateObject();
                bo.Type = (int)OBSERVATION_RULE_TYPE.Compare;
                // The '|||' marker separates the operator from the literal; RebuildExpressionText
                // turns it into a space, so 'Pulse >|||80' is shown as 'Pulse > 80'.
                bo.StringExpression = observationItemFindControl.Text + " " + operatorsListBox.SelectedItem.ToString() + "|||" + literalTextBox.Text;
                try
                {
                    // A literal that parses as a decimal goes to DecimalValue1; anything else,
                    // such as 'high', goes to StringValue instead.
                    bo.DecimalValue1 = Decimal.Parse(literalTextBox.Text);
                }
                catch
                {
                    bo.StringValue = literalTextBox.Text;
                }

                // Handle the bp/ overlay - process 2nd value, if provided
                if (IsBloodPressure())
                {
                    // The second blood-pressure value is parsed the same way, but a value that is
                    // not a number is stored as 0.0 rather than as text.
                    try
                    {
                        bo.DecimalValue2 = Decimal.Parse(bp2TextBox.Text);
                    }
                    catch
                    {
                        // Something was provided that is not a number - that's allowed: it represents an empty string, so record 0.0 as the value
                        bo.DecimalValue2 = 0.0M;
                    }
                    // Entering 120 and 80 gives 'item >|||120 / 80', which is shown as 'item > 120
                    // / 80'.
                    bo.StringExpression += " / " + bp2TextBox.Text; // Retain original behavior even for e.g. "sss"
                }
                // END: bp/ overlay

                bo.ObservationItemUid = observationItemFindControl.SelectedGuid;
                bo.Subtype = operatorsListBox.SelectedItem.ToString();
                boExpressionList.Add(bo);

                // The inputs are cleared for the next test, and the operator is reset to index 0,
                // which is '='.
                observationItemFindControl.Text = "";
                operatorsListBox.SelectedIndex = 0;
                literalTextBox.Text = "";
                currentExpressionLabel.Text = RebuildExpressionText();
                SetButtonStates(stateTable.Test);
                stateStack.Push(StateTable.ExpressionTest);
            }
        }

        private void notButton_Click(object sender, EventArgs e)
        {
            SetButtonStates(stateTable.Not);
            stateStack.Push(StateTable.Not);

            // Creates a NOT token with Type Not; LoadData recognizes it because its Subtype is
            // neither AND nor OR.
            HMRuleObservationTest bo = boExpressionFactory.CreateObject();
            bo.Type = (int)OBSERVATION_RULE_TYPE.Not;
            bo.Subtype = "NOT";
            boExpressionList.Add(bo);
            currentExpressionLabel.Text = RebuildExpressionText();
        }

        private void orButton_Click(object sender, EventArgs e)
        {
            SetButtonStates(stateTable.Or);
            stateStack.Push(StateTable.Or);

            // OR shares Type Not with NOT; only the Subtype 'OR' tells it apart when the token is
            // reloaded.
            HMRuleObservationTest bo = boExpressionFactory.CreateObject();
            bo.Type = (int)OBSERVATION_RULE_TYPE.Not;
            bo.Subtype = "OR";
            boExpressionList.Add(bo);
            currentExpressionLabel.Text = RebuildExpressionText();
        }

        private void andButton_Click(object sender, EventArgs e)
        {
            SetButtonStates(stateTable.And);
            stateStack.Push(StateTable.And);
            
            // AND is stored like OR, with Type Not and the Subtype 'AND'.
            HMRuleObservationTest bo = boExpressionFactory.CreateObject();
            bo.Type = (int)OBSERVATION_RULE_TYPE.Not;
            bo.Subtype = "AND";
            boExpressionList.Add(bo);
            currentExpressionLabel.Text = RebuildExpressionText();
        }

        private void rightParenButton_Click(object sender, EventArgs e)
        {
            // The counter drops before SetButtonStates, so the row's ')' and OK entries see the
            // new count: closing the only open parenthesis disables ')' and enables OK.
            openParenCount--;
            SetButtonStates(stateTable.RightParen);
            stateStack.Push(StateTable.RightParen);

            HMRuleObservationTest bo = boExpressionFactory.CreateObject();
            bo.Type = (int)OBSERVATION_RULE_TYPE.Paren;
            bo.Subtype = ")";
            boExpressionList.Add(bo);
            currentExpressionLabel.Text = RebuildExpressionText();
        }

        private void leftParenButton_Click(object sender, EventArgs e)
        {
            // The counter rises first. The LeftParen row keeps ')' and OK off regardless, so the
            // new count first matters after a later test or ')'.
            openParenCount++;
            SetButtonStates(stateTable.LeftParen);
            stateStack.Push(StateTable.LeftParen);

            HMRuleObservationTest bo = boExpressionFactory.CreateObject();
            bo.Type = (int)OBSERVATION_RULE_TYPE.Paren;
            bo.Subtype = "(";
            boExpressionList.Add(bo);
            currentExpressionLabel.Text = RebuildExpressionText();
        }

        private void operatorsListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the operator only re-evaluates Insert; it adds no token.
            SetInsertButton();
        }

        private void literalTextBox_TextBoxChanged(object sender, EventArgs e)
        {
            // Text changes add no token; they only re-evaluate Insert and the OK button.
            SetInsertButton();
            //Reset the OKButton in the case where
            //a text literal is added and removed
            //and they user has no expression.
            ResetOKButton();
        }

        private void observationItemFindControl_SelectionChanged(object sender, EventArgs e)
        {
            // A blood-pressure metric narrows literalTextBox to bp2TextBox's width: 281 + 53 ends
            // at 334, just left of the slash at 336 and the second box at 349. Any other selection
            // restores the width captured in LoadData and hides the overlay.
            if (IsBloodPressure())
            {
                // Make the expression text box narrower, reveal bp/ text box to the right - Both match designer's Bounds to View
                literalTextBox.Width = bp2TextBox.Width;
                bp2TextBox.Visible = true;
                bpSlashLabel.Visible = true;
            }
            else
            {
                // Make it the normal size
                literalTextBox.Width = originalTextboxWidth;
                // Hide bp/ text box
                bp2TextBox.Visible = false;
                bpSlashLabel.Visible = false;
            }
            SetInsertButton();
            ResetOKButton();
        }

        /// <summary>
        /// Determines whether to enable or disable the 
        /// Insert Button.
        /// </summary>
        private void SetInsertButton()
        {
            // Insert is enabled only with at least one selected guid, a chosen operator and a
            // non-empty literal; a disabled comparison group box still blocks it.
            if ((observationItemFindControl.SelectedGuids.Length > 0)
                    && operatorsListBox.SelectedIndex >= 0
                    && literalTextBox.Text.Length > 0)
            {
                insertButton.Enabled = true;
            }
            else
            {
                insertButton.Enabled = false;
            }
        }

        /// <summary>
        /// Rebuilds the observation expression text in the observation
        /// expression label.
        /// </summary>
        private string RebuildExpressionText()
        {
            // The shared builder is cleared and rebuilt on every call, so the text always matches
            // boExpressionList. Each token gets three leading spaces: '(', a test and ')' give '
            // (   A > 1   )'.
            currentExpressionText.Length = 0;
            foreach (HMRuleObservationTest bo in boExpressionList)
            {
                switch (bo.Type)
                {
                    case (int)OBSERVATION_RULE_TYPE.Paren:
                    case (int)OBSERVATION_RULE_TYPE.Not:
                        currentExpressionText.Append("   " + bo.Subtype);
                        break;

                    case (int)OBSERVATION_RULE_TYPE.Compare:
                        // Only the display text drops the '|||' marker; StringExpression itself
                        // keeps it.
                        currentExpressionText.Append("   " + bo.StringExpression.Replace("|||"," "));
                        break;
                }

            }
            return currentExpressionText.ToString();
        }

        #region Private Enum
        /// <summary>
        /// Stack markers that record which token was added; backupButton_Click maps each one back
        /// to its States row.
        /// </summary>
        private enum StateTable
        {
            LeftParen = 0,
            RightParen = 1,
            And = 2,
            Or = 3,
            Not = 4,
            ExpressionTest = 5
        }

        /// <summary>
        /// Indexes into each seven-entry ButtonState row; this order must match the rows built in
        /// the constructor.
        /// </summary>
        private enum Buttons
        {
            LeftParen = 0,
            RightParen = 1,
            And = 2,
            Or = 3,
            Not = 4,
            Comparison = 5,
            OKButton = 6
        }
        #endregion //Private Enum

        #region States
        /// <summary>
        /// One seven-entry row per state, all filled in the constructor.
        /// </summary>
        private struct States
        {
            public ButtonState[] Init;
            public ButtonState[] LeftParen;
            public ButtonState[] RightParen;
            public ButtonState[] And;
            public ButtonState[] Or;
            public ButtonState[] Not;
            public ButtonState[] Test;
            public ButtonState[] Leave;
        }

        /// <summary>
        /// False and True fix a state outright. OpenParenCount enables a control while
        /// openParenCount &gt; 0, and NoOpenParen, used for OK, marks the expression complete only
        /// when openParenCount is 0.
        /// </summary>
        private enum ButtonState
        {
            False,
            True,
            OpenParenCount,
            NoOpenParen
        }
        #endregion //States
        #endregion //Private Methods

        #region Designer generated code
        /// <summary>
        /// The five token buttons; InitializeComponent wires their Click handlers.
        /// </summary>
        private PrmButton leftParenButton;
        private PrmButton rightParenButton;
        private PrmButton andButton;
        private PrmButton orButton;
        private PrmButton notButton;
        private PrmGroupBox comparisonGroupBox;
        private PrmButton insertButton;
        private PrmTextBox literalTextBox;
        private PrmListBox operatorsListBox;
        private FindTextControl observationItemFindControl;
        private PrmGroupBox currentExpressionGroupBox;
        private PrmButton backupButton;
        private PrmLabel currentExpressionLabel;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The blood-pressure overlay controls; they are hidden at design time and shown by
        /// observationItemFindControl_SelectionChanged.
        /// </summary>
        private PrmLabel bpSlashLabel;
        private PrmTextBox bp2TextBox;
        /// <summary>
        /// Builds the layout: the five token buttons across the top, the comparison group box, and
        /// the current-expression group box with the '&lt;&lt;' backup button. The comparison box
        /// holds the find control, an operator list of seven operators from '=' to 'LIKE', the
        /// literal and overlay boxes, and Insert. All the handlers above are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.leftParenButton = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(components);
            this.rightParenButton = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(components);
            this.andButton = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(components);
            this.orButton = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(components);
            this.notButton = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(components);
            this.comparisonGroupBox = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(components);
            this.bpSlashLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.bp2TextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.insertButton = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(components);
            this.literalTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.operatorsListBox = new cyviRix.Prm.Client.UI.BaseControls.PrmListBox();
            this.observationItemFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.currentExpressionGroupBox = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(components);
            this.backupButton = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(components);
            this.currentExpressionLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.comparisonGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bp2TextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.literalTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.observationItemFindControl)).BeginInit();
            this.currentExpressionGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // leftParenButton
            // 
            this.leftParenButton.Location = new System.Drawing.Point(32, 15);
            this.leftParenButton.Margin = new System.Windows.Forms.Padding(2);
            this.leftParenButton.Name = "leftParenButton";
            this.leftParenButton.Size = new System.Drawing.Size(56, 20);
            this.leftParenButton.TabIndex = 0;
            this.leftParenButton.Text = "(";
            this.leftParenButton.UseVisualStyleBackColor = true;
            this.leftParenButton.Click += new System.EventHandler(this.leftParenButton_Click);
            // 
            // rightParenButton
            // 
            this.rightParenButton.Location = new System.Drawing.Point(93, 15);
            this.rightParenButton.Margin = new System.Windows.Forms.Padding(2);
            this.rightParenButton.Name = "rightParenButton";
            this.rightParenButton.Size = new System.Drawing.Size(56, 20);
            this.rightParenButton.TabIndex = 1;
            this.rightParenButton.Text = ")";
            this.rightParenButton.UseVisualStyleBackColor = true;
            this.rightParenButton.Click += new System.EventHandler(this.rightParenButton_Click);
            // 
            // andButton
            // 
            this.andButton.Location = new System.Drawing.Point(194, 15);
            this.andButton.Margin = new System.Windows.Forms.Padding(2);
            this.andButton.Name = "andButton";
            this.andButton.Size = new System.Drawing.Size(56, 20);
            this.andButton.TabIndex = 2;
            this.andButton.Text = "AND";
            this.andButton.UseVisualStyleBackColor = true;
            this.andButton.Click += new System.EventHandler(this.andButton_Click);
            // 
            // orButton
            // 
            this.orButton.Location = new System.Drawing.Point(254, 15);
            this.orButton.Margin = new System.Windows.Forms.Padding(2);
            this.orButton.Name = "orButton";
            this.orButton.Size = new System.Drawing.Size(56, 20);
            this.orButton.TabIndex = 3;
            this.orButton.Text = "OR";
            this.orButton.UseVisualStyleBackColor = true;
            this.orButton.Click += new System.EventHandler(this.orButton_Click);
            // 
            // notButton
            // 
            this.notButton.Location = new System.Drawing.Point(316, 15);
            this.notButton.Margin = new System.Windows.Forms.Padding(2);
            this.notButton.Name = "notButton";
            this.notButton.Size = new System.Drawing.Size(56, 20);
            this.notButton.TabIndex = 4;
            this.notButton.Text = "NOT";
            this.notButton.UseVisualStyleBackColor = true;
            this.notButton.Click += new System.EventHandler(this.notButton_Click);
            // 
            // comparisonGroupBox
            // 
            this.comparisonGroupBox.Controls.Add(this.bpSlashLabel);
            this.comparisonGroupBox.Controls.Add(this.bp2TextBox);
            this.comparisonGroupBox.Controls.Add(this.insertButton);
            this.comparisonGroupBox.Controls.Add(this.literalTextBox);
            this.comparisonGroupBox.Controls.Add(this.operatorsListBox);
            this.comparisonGroupBox.Controls.Add(this.observationItemFindControl);
            this.comparisonGroupBox.Location = new System.Drawing.Point(2, 46);
            this.comparisonGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.comparisonGroupBox.Name = "comparisonGroupBox";
            this.comparisonGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.comparisonGroupBox.Size = new System.Drawing.Size(406, 81);
            this.comparisonGroupBox.TabIndex = 5;
            this.comparisonGroupBox.TabStop = false;
            this.comparisonGroupBox.Text = "Observation Value Test";
            // 
            // bpSlashLabel
            // 
            this.bpSlashLabel.AutoSize = true;
            this.bpSlashLabel.Location = new System.Drawing.Point(336, 20);
            this.bpSlashLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.bpSlashLabel.Name = "bpSlashLabel";
            this.bpSlashLabel.Size = new System.Drawing.Size(18, 13);
            this.bpSlashLabel.TabIndex = 5;
            this.bpSlashLabel.Text = " / ";
            this.bpSlashLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bpSlashLabel.Visible = false;
            // 
            // bp2TextBox
            // 
            this.bp2TextBox.Location = new System.Drawing.Point(349, 18);
            this.bp2TextBox.Margin = new System.Windows.Forms.Padding(2);
            this.bp2TextBox.Name = "bp2TextBox";
            this.bp2TextBox.Size = new System.Drawing.Size(53, 22);
            this.bp2TextBox.TabIndex = 4;
            this.bp2TextBox.Visible = false;
            // 
            // insertButton
            // 
            this.insertButton.Location = new System.Drawing.Point(314, 56);
            this.insertButton.Margin = new System.Windows.Forms.Padding(2);
            this.insertButton.Name = "insertButton";
            this.insertButton.Size = new System.Drawing.Size(88, 20);
            this.insertButton.TabIndex = 3;
            this.insertButton.Text = "Insert";
            this.insertButton.UseVisualStyleBackColor = true;
            this.insertButton.Click += new System.EventHandler(this.insertButton_Click);
            // 
            // literalTextBox
            // 
            this.literalTextBox.Location = new System.Drawing.Point(281, 18);
            this.literalTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.literalTextBox.Name = "literalTextBox";
            this.literalTextBox.Size = new System.Drawing.Size(121, 22);
            this.literalTextBox.TabIndex = 2;
            this.literalTextBox.TextBoxChanged += new System.EventHandler(this.literalTextBox_TextBoxChanged);
            // 
            // operatorsListBox
            // 
            this.operatorsListBox.FormattingEnabled = true;
            this.operatorsListBox.Items.AddRange(new object[] {
            "=",
            "!=",
            "<",
            "<=",
            ">",
            ">=",
            "LIKE"});
            this.operatorsListBox.Location = new System.Drawing.Point(220, 18);
            this.operatorsListBox.Margin = new System.Windows.Forms.Padding(2);
            this.operatorsListBox.Name = "operatorsListBox";
            this.operatorsListBox.Size = new System.Drawing.Size(57, 43);
            this.operatorsListBox.TabIndex = 1;
            this.operatorsListBox.ToolTipText = "";
            this.operatorsListBox.SelectedIndexChanged += new System.EventHandler(this.operatorsListBox_SelectedIndexChanged);
            // 
            // observationItemFindControl
            // 
            this.observationItemFindControl.BackColor = System.Drawing.SystemColors.Control;
            this.observationItemFindControl.FindTableName = "ListObservationItem";
            this.observationItemFindControl.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.observationItemFindControl.LabelText = "Observation";
            this.observationItemFindControl.LeftSideOffset = 70;
            this.observationItemFindControl.Location = new System.Drawing.Point(5, 18);
            this.observationItemFindControl.Margin = new System.Windows.Forms.Padding(2);
            this.observationItemFindControl.Name = "observationItemFindControl";
            this.observationItemFindControl.Size = new System.Drawing.Size(211, 16);
            this.observationItemFindControl.TabIndex = 0;
            this.observationItemFindControl.ToolTipText = "";
            this.observationItemFindControl.SelectionChanged += new System.EventHandler(this.observationItemFindControl_SelectionChanged);
            // 
            // currentExpressionGroupBox
            // 
            this.currentExpressionGroupBox.Controls.Add(this.backupButton);
            this.currentExpressionGroupBox.Controls.Add(this.currentExpressionLabel);
            this.currentExpressionGroupBox.Location = new System.Drawing.Point(2, 133);
            this.currentExpressionGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.currentExpressionGroupBox.Name = "currentExpressionGroupBox";
            this.currentExpressionGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.currentExpressionGroupBox.Size = new System.Drawing.Size(406, 81);
            this.currentExpressionGroupBox.TabIndex = 6;
            this.currentExpressionGroupBox.TabStop = false;
            this.currentExpressionGroupBox.Text = "Current Observation Criteria";
            // 
            // backupButton
            // 
            this.backupButton.Location = new System.Drawing.Point(167, 56);
            this.backupButton.Margin = new System.Windows.Forms.Padding(2);
            this.backupButton.Name = "backupButton";
            this.backupButton.Size = new System.Drawing.Size(80, 20);
            this.backupButton.TabIndex = 1;
            this.backupButton.Text = "<<";
            this.backupButton.UseVisualStyleBackColor = true;
            this.backupButton.Click += new System.EventHandler(this.backupButton_Click);
            // 
            // currentExpressionLabel
            // 
            this.currentExpressionLabel.Location = new System.Drawing.Point(5, 15);
            this.currentExpressionLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.currentExpressionLabel.Name = "currentExpressionLabel";
            this.currentExpressionLabel.Size = new System.Drawing.Size(397, 39);
            this.currentExpressionLabel.TabIndex = 0;
            this.currentExpressionLabel.Text = "prmLabel1";
            this.currentExpressionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ControlHMRuleObservationCriteria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.currentExpressionGroupBox);
            this.Controls.Add(this.comparisonGroupBox);
            this.Controls.Add(this.notButton);
            this.Controls.Add(this.orButton);
            this.Controls.Add(this.andButton);
            this.Controls.Add(this.rightParenButton);
            this.Controls.Add(this.leftParenButton);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ControlHMRuleObservationCriteria";
            this.Size = new System.Drawing.Size(415, 225);
            this.comparisonGroupBox.ResumeLayout(false);
            this.comparisonGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bp2TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.literalTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.observationItemFindControl)).EndInit();
            this.currentExpressionGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        #endregion //Designer generated code

    }
}
