/*
 * A WinForms user control for editing a two-clause text filter. It holds pickers for relational
 * operator 1, the conditional operator and relational operator 2, plus two free-text value boxes.
 * LoadUserDefinedData fills the pickers and boxes from the stored definition elements, and
 * SaveUserDefinedData writes them back only after ValidateInput accepts the screen. Key-press
 * handlers swallow forbidden characters and mark the control modified, and text-changed handlers
 * replace forbidden characters with spaces. ValidateInput first checks which fields each filled
 * field depends on, then checks each value's content through validString or
 * validCommaDelimitedString, which use a character check and a whole-word keyword check.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Text;
using System.Windows.Forms;

using System.ComponentModel;


using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.UserDefinedControls;

namespace cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls
{
    /// <summary>
    /// Design-time editor for a text range filter: a first relational operator and value, an
    /// optional conditional operator, then a second relational operator and value. Settings
    /// round-trip through the XML elements written in SaveUserDefinedData.
    /// </summary>
    [DesignTimeVisible(false)]
    public class UserDefinedTextRangeControlDesignTime : UserDefinedCustomControl
    {
        #region Constructors and Destructor

        /// <summary>
        /// Both value boxes start empty and the control starts unmodified, so a blank editor passes
        /// ValidateInput at once.
        /// </summary>
        public UserDefinedTextRangeControlDesignTime()
        {
            // InitializeComponent creates the pickers and text boxes, so the assignments below
            // must come after it or they would reach null fields.
            InitializeComponent();
            this.prmTextBoxValue1.Text = string.Empty;
            this.prmTextBoxValue2.Text = string.Empty;
            // This writes the lowercase field directly rather than the Modified property, after
            // the Text assignments, so the editor starts out unmodified.
            modified = false;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Description: Validates user input for text box for compliance of the design.
        /// </summary>
        public bool ValidateInput()
        {
            // A completely blank filter is valid. Any single filled field pulls in the checks
            // below for the fields it depends on.
            if (string.IsNullOrEmpty(this.findTextControlRelationalOperator1.Text) && string.IsNullOrEmpty(this.prmTextBoxValue1.Text) && string.IsNullOrEmpty(this.findTextControlConditionalOperator1.Text) && string.IsNullOrEmpty(this.findTextControlRelationalOperator2.Text) && string.IsNullOrEmpty(this.prmTextBoxValue2.Text))
                return true;

            // These two are shared by every dependency block below. Each message ends with
            // Environment.NewLine, so one box can list several problems. For example, value 2
            // filled with every other field blank yields messages for operator 1, the conditional
            // operator and operator 2, plus value 1 unless operator 1's SelectedGuid matches
            // IsNull or IsNotNull.
            bool inputError = false;
            StringBuilder errorMessage = new StringBuilder();

            // A second value needs the whole first clause, the conditional operator and the second
            // relational operator.
            if (!string.IsNullOrEmpty(this.prmTextBoxValue2.Text))
            {
                // This block does not look at operator 2's SelectedGuid. A filled value 2 under
                // IsNull or IsNotNull passes here, and the operator 2 block further down clears
                // it.
                if (string.IsNullOrEmpty(this.findTextControlRelationalOperator1.Text))
                {
                    errorMessage.AppendFormat("{0}{1}", "Please select a value for relational operator 1.", Environment.NewLine);
                    inputError = true;
                }

                // IsNull and IsNotNull take no operand, so value 1 is cleared rather than
                // reported. Validation therefore changes the screen, and the cleared value is what
                // gets saved.
                if (this.findTextControlRelationalOperator1.SelectedGuid == SystemGuid.RelationalOperator_IsNull
                    || this.findTextControlRelationalOperator1.SelectedGuid == SystemGuid.RelationalOperator_IsNotNull)
                {
                    this.prmTextBoxValue1.Text = string.Empty;
                }
                else if (string.IsNullOrEmpty(this.prmTextBoxValue1.Text))
                {
                    errorMessage.AppendFormat("{0}{1}", "Please enter a valid string for text value 1.", Environment.NewLine);
                    inputError = true;
                }

                if (string.IsNullOrEmpty(this.findTextControlConditionalOperator1.Text))
                {
                    errorMessage.AppendFormat("{0}{1}", "Please select a conditional operator.", Environment.NewLine);
                    inputError = true;
                }

                if (string.IsNullOrEmpty(this.findTextControlRelationalOperator2.Text))
                {
                    errorMessage.AppendFormat("{0}{1}", "Please select a value for relational operator 2.", Environment.NewLine);
                    inputError = true;
                }

                // Each block reports only its own messages and stops there. Later blocks run only
                // when every earlier block passed, so errorMessage is still empty when they start.
                if (inputError)
                {
                    MessageBox.Show(errorMessage.ToString(), "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // By this point the value 2 block has passed or was skipped. So this adds a check only
            // when value 1 is typed and operator 1 is still blank, for example value 1 "abc" with
            // no operators at all.
            if (!string.IsNullOrEmpty(this.prmTextBoxValue1.Text))
            {
                if (string.IsNullOrEmpty(this.findTextControlRelationalOperator1.Text))
                {
                    errorMessage.AppendFormat("{0}{1}", "Please select a value for relational operator 1.", Environment.NewLine);
                    inputError = true;
                }

                if (inputError)
                {
                    MessageBox.Show(errorMessage.ToString(), "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // A second relational operator implies a complete first clause and a conditional
            // operator. Value 2 is required unless operator 2 is IsNull or IsNotNull.
            if (!string.IsNullOrEmpty(this.findTextControlRelationalOperator2.Text))
            {
                if (string.IsNullOrEmpty(this.findTextControlRelationalOperator1.Text))
                {
                    errorMessage.AppendFormat("{0}{1}", "Please select a value for relational operator 1.", Environment.NewLine);
                    inputError = true;
                }

                // When the value 2 block already ran, this repeats the same clearing of value 1.
                // Running it twice leaves the same empty text.
                if (this.findTextControlRelationalOperator1.SelectedGuid == SystemGuid.RelationalOperator_IsNull
                    || this.findTextControlRelationalOperator1.SelectedGuid == SystemGuid.RelationalOperator_IsNotNull)
                {
                    this.prmTextBoxValue1.Text = string.Empty;
                }
                else if (string.IsNullOrEmpty(this.prmTextBoxValue1.Text))
                {
                    errorMessage.AppendFormat("{0}{1}", "Please enter a valid string for text value 1.", Environment.NewLine);
                    inputError = true;
                }

                if (string.IsNullOrEmpty(this.findTextControlConditionalOperator1.Text))
                {
                    errorMessage.AppendFormat("{0}{1}", "Please select a conditional operator.", Environment.NewLine);
                    inputError = true;
                }

                // Trace: operator 2 is IsNull and value 2 is "x". The value 2 block passes,
                // because it only checks operator 2 for blank text. This block then clears value
                // 2, so the value 2 content check near the end is skipped and an empty Value2 is
                // saved.
                if (this.findTextControlRelationalOperator2.SelectedGuid == SystemGuid.RelationalOperator_IsNull
                    || this.findTextControlRelationalOperator2.SelectedGuid == SystemGuid.RelationalOperator_IsNotNull)
                {
                    this.prmTextBoxValue2.Text = string.Empty;
                }
                else if (string.IsNullOrEmpty(this.prmTextBoxValue2.Text))
                {
                    errorMessage.AppendFormat("{0}{1}", "Please enter a valid string for text value 2.", Environment.NewLine);
                    inputError = true;
                }

                if (inputError)
                {
                    MessageBox.Show(errorMessage.ToString(), "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // A conditional operator needs a complete clause on both sides.
            if (!string.IsNullOrEmpty(this.findTextControlConditionalOperator1.Text))
            {
                if (string.IsNullOrEmpty(this.findTextControlRelationalOperator1.Text))
                {
                    errorMessage.AppendFormat("{0}{1}", "Please select a value for relational operator 1.", Environment.NewLine);
                    inputError = true;
                }

                // The IsNull and IsNotNull clearing repeats in every block that reads value 1.
                // Whichever block runs first empties the box, and later blocks see the empty text
                // and take the same branch.
                if (this.findTextControlRelationalOperator1.SelectedGuid == SystemGuid.RelationalOperator_IsNull
                    || this.findTextControlRelationalOperator1.SelectedGuid == SystemGuid.RelationalOperator_IsNotNull)
                {
                    this.prmTextBoxValue1.Text = string.Empty;
                }
                else if (string.IsNullOrEmpty(this.prmTextBoxValue1.Text))
                {
                    errorMessage.AppendFormat("{0}{1}", "Please enter a valid string for text value 1.", Environment.NewLine);
                    inputError = true;
                }

                if (string.IsNullOrEmpty(this.findTextControlRelationalOperator2.Text))
                {
                    errorMessage.AppendFormat("{0}{1}", "Please select a value for relational operator 2.", Environment.NewLine);
                    inputError = true;
                }

                // Here operator 2's text has already been required just above. If it is blank,
                // SelectedGuid is still compared, and value 2 is judged by the else branch.
                if (this.findTextControlRelationalOperator2.SelectedGuid == SystemGuid.RelationalOperator_IsNull
                    || this.findTextControlRelationalOperator2.SelectedGuid == SystemGuid.RelationalOperator_IsNotNull)
                {
                    this.prmTextBoxValue2.Text = string.Empty;
                }
                else if (string.IsNullOrEmpty(this.prmTextBoxValue2.Text))
                {
                    errorMessage.AppendFormat("{0}{1}", "Please enter a valid string for text value 2.", Environment.NewLine);
                    inputError = true;
                }

                if (inputError)
                {
                    MessageBox.Show(errorMessage.ToString(), "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // Relational operator 1 alone still needs value 1 unless it is IsNull or IsNotNull.
            if (!string.IsNullOrEmpty(this.findTextControlRelationalOperator1.Text))
            {

                // This block is reached only when no earlier block returned. With operator 1 alone
                // set to IsNull and a stale value 1, the value is cleared and validation continues
                // with empty text.
                if (this.findTextControlRelationalOperator1.SelectedGuid == SystemGuid.RelationalOperator_IsNull
                    || this.findTextControlRelationalOperator1.SelectedGuid == SystemGuid.RelationalOperator_IsNotNull)
                {
                    this.prmTextBoxValue1.Text = string.Empty;
                }
                else if (string.IsNullOrEmpty(this.prmTextBoxValue1.Text))
                {
                    errorMessage.AppendFormat("{0}{1}", "Please enter a valid string for text value 1.", Environment.NewLine);
                    inputError = true;
                }

                if (inputError)
                {
                    MessageBox.Show(errorMessage.ToString(), "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // Content checks run only after the structure checks above have passed. InList and
            // NotInList check each comma-separated item; every other operator checks the whole
            // text as one value.
            if (!string.IsNullOrEmpty(this.prmTextBoxValue1.Text))
            {

                // The choice between the list check and the single check follows operator 1's
                // SelectedGuid. For example, InList with "a,b" passes, while "a,(b)" fails on '('.
                if (this.findTextControlRelationalOperator1.SelectedGuid == SystemGuid.RelationalOperator_InList
                    || this.findTextControlRelationalOperator1.SelectedGuid == SystemGuid.RelationalOperator_NotInList)
                {
                    if (!validCommaDelimitedString(this.prmTextBoxValue1.Text))
                    {
                        // Only one message can be appended before the return below, so no trailing
                        // newline is added here.
                        errorMessage.AppendFormat("{0}", "Please enter a valid comma delimited string for text value 1.");
                        inputError = true;
                    }
                }
                else if (!validString(this.prmTextBoxValue1.Text))
                {
                    errorMessage.AppendFormat("{0}", "Please enter a valid string for text value 1.");
                    inputError = true;
                }

                if (inputError)
                {
                    MessageBox.Show(errorMessage.ToString(), "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // Value 2 is checked only when value 1 passed, because the block above returns on
            // failure.
            if (!string.IsNullOrEmpty(this.prmTextBoxValue2.Text))
            {

                // Value 2 follows operator 2, not operator 1, so each clause can use a different
                // check. For example, operator 1 can use InList while operator 2 uses a
                // single-value operator.
                if (this.findTextControlRelationalOperator2.SelectedGuid == SystemGuid.RelationalOperator_InList
                    || this.findTextControlRelationalOperator2.SelectedGuid == SystemGuid.RelationalOperator_NotInList)
                {
                    if (!validCommaDelimitedString(this.prmTextBoxValue2.Text))
                    {
                        errorMessage.AppendFormat("{0}", "Please enter a valid comma delimited string for text value 2.");
                        inputError = true;
                    }
                }
                else if (!validString(this.prmTextBoxValue2.Text))
                {
                    errorMessage.AppendFormat("{0}", "Please enter a valid string for text value 2.");
                    inputError = true;
                }

                if (inputError)
                {
                    MessageBox.Show(errorMessage.ToString(), "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // Reaching here means every block either passed or was skipped. Values 1 and 2 may
            // have been cleared on the way, and those cleared values are what SaveUserDefinedData
            // then reads.
            return true;
        }


        #endregion

        #region Properties

        /// <summary>
        /// Description: Get or Set value for whether the control has valid data.
        /// </summary>
        public override bool Valid
        {
            set
            {
                // A stored value lasts only until the next read, because the getter below
                // overwrites it with a fresh ValidateInput result.
                base.Valid = value;
            }
            get
            {
                // Every read of Valid validates again. A read can show a message box and clear
                // value boxes as a side effect.
                base.Valid = ValidateInput();
                // This returns the value just assigned, so callers always get the result of the
                // validation that ran inside this read.
                return base.Valid;
            }
        }

        #endregion
    
        /// <summary>
        /// Description: Loads data from the control definition in a database to the screen.
        /// </summary>
        /// <param name="inString">Valid XML data string.</param>
        public override void LoadUserDefinedData(String inString)
        {
            // The base receives the raw input before the empty check below, so it is also called
            // when the input is null or empty.
            base.LoadUserDefinedData(inString);
            // Null or empty input starts a new definition skeleton instead of parsing.
            if (inString == "" || inString == null)
            {
                // Modified is not reset on this path or on the mismatched-type path below. Only a
                // successful TextRange load sets it to false.
                CreateControlDefSkeleton(false);
                return;
            }
            // A definition of any other control type is discarded and replaced by an empty
            // TextRange skeleton.
            if (GetElementValue("ControlType").Equals("TextRange"))
            {
                // An empty UID element leaves the picker's current selection as it is, so an
                // operator chosen earlier stays selected.
                if (GetElementValue("RelationalOperatorUid1") != "")
                {
                    this.findTextControlRelationalOperator1.DisplayOrderColumn = "DisplayOrder";
                    // new Guid throws FormatException when the stored element is not empty and not
                    // a GUID.
                    this.findTextControlRelationalOperator1.LoadData(new Guid(GetElementValue("RelationalOperatorUid1")));
                }
                // Stored values go straight into the boxes, and ValidateInput does not run during
                // loading. Saved text that would now fail validation is still shown.
                this.prmTextBoxValue1.Text = GetElementValue("Value1");
                if (GetElementValue("ConditionalOperatorUid1") != "")
                {
                    this.findTextControlConditionalOperator1.LoadData(new Guid(GetElementValue("ConditionalOperatorUid1")));
                }
                if (GetElementValue("RelationalOperatorUid2") != "")
                {
                    this.findTextControlRelationalOperator2.LoadData(new Guid(GetElementValue("RelationalOperatorUid2")));
                }
                this.prmTextBoxValue2.Text = GetElementValue("Value2");
                // Text set in code raises no KeyPress, so the loaded state counts as unmodified.
                Modified = false;
            }
            else
            {
                // The base is reset with an empty string and the skeleton is rebuilt the same way
                // as for empty input, so the foreign definition's elements are dropped.
                base.LoadUserDefinedData("");
                CreateControlDefSkeleton(false);
            }
        }

        /// <summary>
        /// Description: Saves the data from the screen to the Control Definition in memory.
        /// </summary>
        public override string SaveUserDefinedData()
        {
            // Invalid input returns an empty string and writes no element to the definition.
            if (ValidateInput())
            {
                // Every element is written on each successful save, including the names and UIDs
                // of pickers that may be blank, so a loaded definition always finds all nine
                // elements.
                SetElementValueForSingleControl("ControlType", "TextRange");
                SetElementValueForSingleControl("Name", this.Name);
                SetElementValueForSingleControl("RelationalOperatorName1", this.findTextControlRelationalOperator1.SelectedName);
                // Each operator is stored as a display name plus a UID string. LoadUserDefinedData
                // reads back only the UID elements and the values; the Name elements are not read
                // there.
                SetElementValueForSingleControl("RelationalOperatorUid1", findTextControlRelationalOperator1.SelectedGuid.ToString());
                // Values are trimmed on save. For example, " a|b " is shown as " a b " and stored
                // as "a b".
                SetElementValueForSingleControl("Value1", this.prmTextBoxValue1.Text.Trim());
                SetElementValueForSingleControl("ConditionalOperatorName1", this.findTextControlConditionalOperator1.SelectedName);
                SetElementValueForSingleControl("ConditionalOperatorUid1", findTextControlConditionalOperator1.SelectedGuid.ToString());
                SetElementValueForSingleControl("RelationalOperatorName2", this.findTextControlRelationalOperator2.SelectedName);
                SetElementValueForSingleControl("RelationalOperatorUid2", findTextControlRelationalOperator2.SelectedGuid.ToString());
                SetElementValueForSingleControl("Value2", this.prmTextBoxValue2.Text.Trim());
                
                // The base builds the returned string only after all elements above are set, so
                // this call must stay last in the branch.
                return base.SaveUserDefinedData();
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// A forbidden key is swallowed, but Modified is still set. Any key press, including
        /// Backspace, marks the control modified.
        /// </summary>
        private void prmTextBoxValue1_TextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            if (invalidCharacterEnteredByUser(e.KeyChar))
                e.Handled = true;
            Modified = true;
        }

        /// <summary>
        /// Pasted or programmatic text skips KeyPress, so forbidden characters are swapped for
        /// spaces here. The length stays the same: "a|b" becomes "a b".
        /// </summary>
        private void prmTextBoxValue1_TextBoxChanged(object sender, EventArgs e)
        {
            // Empty text skips the scan entirely. This also covers the moment when the box is
            // cleared by validation or loading.
            if (string.IsNullOrEmpty(this.prmTextBoxValue1.Text))
                return;

            // checkString receives exactly one character per input character, so its length always
            // matches the original text.
            string checkString = string.Empty;
            bool cleansingRequired = false;
            for (int i = 0; i < this.prmTextBoxValue1.Text.Length; i++)
            {
                if (invalidCharacterEnteredByUser(this.prmTextBoxValue1.Text[i]))
                {
                    checkString += " ";
                    cleansingRequired = true;
                }
                else
                    checkString += this.prmTextBoxValue1.Text[i].ToString();
            }
            // Text is assigned only when something changed. The assignment raises this event
            // again, and that second pass finds nothing to replace, so it does not loop.
            if (cleansingRequired)
                this.prmTextBoxValue1.Text = checkString;
        }

        /// <summary>
        /// Second-box copy of the value 1 key handler. Both boxes share
        /// invalidCharacterEnteredByUser, so they accept exactly the same characters.
        /// </summary>
        private void prmTextBoxValue2_TextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            if (invalidCharacterEnteredByUser(e.KeyChar))
                e.Handled = true;
            Modified = true;
        }

        /// <summary>
        /// Second-box copy of the cleansing handler. Each forbidden character becomes a space at
        /// the same index, so "x(y)" becomes "x y " with length 4.
        /// </summary>
        private void prmTextBoxValue2_TextBoxChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.prmTextBoxValue2.Text))
                return;

            string checkString = string.Empty;
            bool cleansingRequired = false;
            for (int i = 0; i < this.prmTextBoxValue2.Text.Length; i++)
            {
                if (invalidCharacterEnteredByUser(this.prmTextBoxValue2.Text[i]))
                {
                    checkString += " ";
                    cleansingRequired = true;
                }
                else
                    checkString += this.prmTextBoxValue2.Text[i].ToString();
            }
            if (cleansingRequired)
                this.prmTextBoxValue2.Text = checkString;
        }

        /// <summary>
        /// Empty text counts as a valid list. Split keeps empty items, so "a,,b" checks "a", "" and
        /// "b", and an empty item passes validString.
        /// </summary>
        private bool validCommaDelimitedString(string textList)
        {
            if (string.IsNullOrEmpty(textList))
                return true;

            bool validateString = true;
            // The pieces are held as objects in an ArrayList, which is why validString takes an
            // object and converts it back with ToString.
            ArrayList arrListTestString = new ArrayList();
            // Items are checked as split, without trimming. " select" therefore goes to the
            // keyword check with its leading space.
            arrListTestString.AddRange(textList.Split(','));

            // The loop stops at the first failing item. For "a,b*,c", "a" passes, "b*" fails on
            // '*', and "c" is never checked.
            for (int i = 0; i < arrListTestString.Count; i++)
            {
                validateString = validString(arrListTestString[i]);

                if (!validateString)
                    break;
            }
            return validateString;
        }

        /// <summary>
        /// Any exception from ToString, such as a null argument, makes the value invalid instead of
        /// propagating.
        /// </summary>
        private bool validString(object testString)
        {
            bool validateString = true;
            string validateFinalString = string.Empty;
            try
            {
                // On a string argument ToString returns the same text. A null item from the
                // ArrayList would throw here and be caught below as invalid.
                validateFinalString = testString.ToString();
                for (int i = 0; i < validateFinalString.Length; i++)
                {
                    // The scan stops at the first forbidden character, so the keyword check is
                    // never reached for text such as "del*ete".
                    if (invalidCharacterEnteredByUser(validateFinalString[i]))
                    {
                        validateString = false;
                        break;
                    }
                }
                // The keyword check runs only when every character passed.
                if (validateString && invalidPhaseEnteredByUser(validateFinalString))
                    validateString = false;
            }
            catch { validateString = false; }
            // Returns true only when every character is allowed and the whole text is not one of
            // the five keywords.
            return validateString;
        }

        /// <summary>
        /// Letters, digits, whitespace and unlisted punctuation pass. For example, "O'Brien" is
        /// rejected for its apostrophe, while "a-b_c d" passes.
        /// </summary>
        private bool invalidCharacterEnteredByUser(char cChar)
        {
            bool invalidCharacter = false;
            // char.IsSymbol covers math, currency and modifier symbols such as '+', '=', '$', '^',
            // '~', '<', '>' and '|'. Ordinary punctuation such as ',', '.', '-', '_', '&' and '@'
            // passes unless listed here. Comma must stay allowed, since InList values are comma
            // separated.
            if (char.IsSymbol(cChar) || cChar.Equals('|') || cChar.Equals('/') || cChar.Equals('\\') || cChar.Equals('<') || cChar.Equals('>') || cChar.Equals('%') || cChar.Equals('!') || cChar.Equals(':') || cChar.Equals('#') || cChar.Equals('*') || cChar.Equals('%') || cChar.Equals('"') || cChar.Equals('(') || cChar.Equals(')') || cChar.Equals('\''))
                invalidCharacter = true;
            return invalidCharacter;
        }

        /// <summary>
        /// The text is compared exactly as given, with no trimming, against five keywords. Matching
        /// the whole value means the keyword must be the entire text, so "delete" fails while
        /// "delete row" and " delete" pass.
        /// </summary>
        private bool invalidPhaseEnteredByUser(string sString)
        {
            bool invalidPhase = false;
            // Only a value that equals a listed keyword as a whole is rejected, ignoring case.
            // "SELECT" fails, while "select x" and "selected" pass.
            invalidPhase = (string.Compare(sString, "select", StringComparison.OrdinalIgnoreCase) == 0);
            if (invalidPhase) return true;

            invalidPhase = (string.Compare(sString, "delete", StringComparison.OrdinalIgnoreCase) == 0);
            if (invalidPhase) return true;

            invalidPhase = (string.Compare(sString, "insert", StringComparison.OrdinalIgnoreCase) == 0);
            if (invalidPhase) return true;

            invalidPhase = (string.Compare(sString, "update", StringComparison.OrdinalIgnoreCase) == 0);
            if (invalidPhase) return true;

            invalidPhase = (string.Compare(sString, "truncate", StringComparison.OrdinalIgnoreCase) == 0);
            if (invalidPhase) return true;

            // Reached only when all five comparisons failed, so this always returns false.
            return invalidPhase;
        }
        
		#region Windows Form Designer generated code

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here. The child controls added to Controls
            // are left for base.Dispose to handle.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Five captions for the operator and value columns. They are only positioned and labelled
        /// and are not read elsewhere in this class.
        /// </summary>
        private PrmLabel prmLabelSelectRelationOperator2;
        private PrmLabel prmLabelEnterDefaultValue2;
        private PrmLabel prmLabelSelectConditionalOperator1;
        private PrmLabel prmLabelEnterDefaultValue1;
        private PrmLabel prmLabelSelectRelationOperator1;
        /// <summary>
        /// The two value boxes are the only controls with handlers. Their TextBoxKeyPress and
        /// TextBoxChanged events are wired in InitializeComponent.
        /// </summary>
        private PrmTextBox prmTextBoxValue2;
        private PrmTextBox prmTextBoxValue1;
        /// <summary>
        /// The three pickers are looked up by table name. Both relational pickers use
        /// ListRelationalOperator and the conditional picker uses ListConditionalOperator, all
        /// ordered by DisplayOrder.
        /// </summary>
        private FindTextControl findTextControlRelationalOperator2;
        private FindTextControl findTextControlConditionalOperator1;
        private FindTextControl findTextControlRelationalOperator1;
        /// <summary>
        /// The layout places operators in a left column at x 7 and values at x 230, in three rows
        /// near y 7, 56 and 105. BeginInit and EndInit bracket the setup of the five initializable
        /// controls, and the value box handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.prmLabelSelectRelationOperator2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelEnterDefaultValue2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelSelectConditionalOperator1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelEnterDefaultValue1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelSelectRelationOperator1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxValue2 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxValue1 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.findTextControlRelationalOperator2 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findTextControlConditionalOperator1 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findTextControlRelationalOperator1 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxValue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxValue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlRelationalOperator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlConditionalOperator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlRelationalOperator1)).BeginInit();
            this.SuspendLayout();
            // 
            // prmLabelSelectRelationOperator2
            // 
            this.prmLabelSelectRelationOperator2.Location = new System.Drawing.Point(7, 105);
            this.prmLabelSelectRelationOperator2.Name = "prmLabelSelectRelationOperator2";
            this.prmLabelSelectRelationOperator2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.prmLabelSelectRelationOperator2.Size = new System.Drawing.Size(200, 13);
            this.prmLabelSelectRelationOperator2.TabIndex = 21;
            this.prmLabelSelectRelationOperator2.Text = "Select Relational Operator 2";
            this.prmLabelSelectRelationOperator2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelEnterDefaultValue2
            // 
            this.prmLabelEnterDefaultValue2.Location = new System.Drawing.Point(230, 105);
            this.prmLabelEnterDefaultValue2.Name = "prmLabelEnterDefaultValue2";
            this.prmLabelEnterDefaultValue2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.prmLabelEnterDefaultValue2.Size = new System.Drawing.Size(197, 13);
            this.prmLabelEnterDefaultValue2.TabIndex = 20;
            this.prmLabelEnterDefaultValue2.Text = "Enter Default Text Value 2";
            this.prmLabelEnterDefaultValue2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelSelectConditionalOperator1
            // 
            this.prmLabelSelectConditionalOperator1.Location = new System.Drawing.Point(7, 56);
            this.prmLabelSelectConditionalOperator1.Name = "prmLabelSelectConditionalOperator1";
            this.prmLabelSelectConditionalOperator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.prmLabelSelectConditionalOperator1.Size = new System.Drawing.Size(200, 13);
            this.prmLabelSelectConditionalOperator1.TabIndex = 19;
            this.prmLabelSelectConditionalOperator1.Text = "Select a Conditional Operator";
            this.prmLabelSelectConditionalOperator1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelEnterDefaultValue1
            // 
            this.prmLabelEnterDefaultValue1.Location = new System.Drawing.Point(230, 7);
            this.prmLabelEnterDefaultValue1.Name = "prmLabelEnterDefaultValue1";
            this.prmLabelEnterDefaultValue1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.prmLabelEnterDefaultValue1.Size = new System.Drawing.Size(197, 13);
            this.prmLabelEnterDefaultValue1.TabIndex = 18;
            this.prmLabelEnterDefaultValue1.Text = "Enter Default Text Value 1";
            this.prmLabelEnterDefaultValue1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelSelectRelationOperator1
            // 
            this.prmLabelSelectRelationOperator1.Location = new System.Drawing.Point(7, 7);
            this.prmLabelSelectRelationOperator1.Name = "prmLabelSelectRelationOperator1";
            this.prmLabelSelectRelationOperator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.prmLabelSelectRelationOperator1.Size = new System.Drawing.Size(200, 13);
            this.prmLabelSelectRelationOperator1.TabIndex = 17;
            this.prmLabelSelectRelationOperator1.Text = "Select Relational Operator 1";
            this.prmLabelSelectRelationOperator1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxValue2
            // 
            this.prmTextBoxValue2.Location = new System.Drawing.Point(230, 122);
            this.prmTextBoxValue2.Name = "prmTextBoxValue2";
            this.prmTextBoxValue2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.prmTextBoxValue2.Size = new System.Drawing.Size(200, 20);
            this.prmTextBoxValue2.TabIndex = 16;
            this.prmTextBoxValue2.TextBoxKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.prmTextBoxValue2_TextBoxKeyPress);
            this.prmTextBoxValue2.TextBoxChanged += new System.EventHandler(this.prmTextBoxValue2_TextBoxChanged);
            // 
            // prmTextBoxValue1
            // 
            this.prmTextBoxValue1.Location = new System.Drawing.Point(230, 26);
            this.prmTextBoxValue1.Name = "prmTextBoxValue1";
            this.prmTextBoxValue1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.prmTextBoxValue1.Size = new System.Drawing.Size(200, 20);
            this.prmTextBoxValue1.TabIndex = 13;
            this.prmTextBoxValue1.TextBoxKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.prmTextBoxValue1_TextBoxKeyPress);
            this.prmTextBoxValue1.TextBoxChanged += new System.EventHandler(this.prmTextBoxValue1_TextBoxChanged);
            // 
            // findTextControlRelationalOperator2
            // 
            this.findTextControlRelationalOperator2.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlRelationalOperator2.ColumnName = null;
            this.findTextControlRelationalOperator2.DisplayOrderColumn = "DisplayOrder";
            this.findTextControlRelationalOperator2.FindTableName = "ListRelationalOperator";
            this.findTextControlRelationalOperator2.LabelText = null;
            this.findTextControlRelationalOperator2.Location = new System.Drawing.Point(7, 123);
            this.findTextControlRelationalOperator2.Name = "findTextControlRelationalOperator2";
            this.findTextControlRelationalOperator2.NameColumnName = null;
            this.findTextControlRelationalOperator2.RelationStoredProcedure = null;
            this.findTextControlRelationalOperator2.RelationTable = null;
            this.findTextControlRelationalOperator2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.findTextControlRelationalOperator2.Size = new System.Drawing.Size(200, 20);
            this.findTextControlRelationalOperator2.TabIndex = 15;
            // 
            // findTextControlConditionalOperator1
            // 
            this.findTextControlConditionalOperator1.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlConditionalOperator1.ColumnName = null;
            this.findTextControlConditionalOperator1.DisplayOrderColumn = "DisplayOrder";
            this.findTextControlConditionalOperator1.FindTableName = "ListConditionalOperator";
            this.findTextControlConditionalOperator1.LabelText = null;
            this.findTextControlConditionalOperator1.Location = new System.Drawing.Point(7, 73);
            this.findTextControlConditionalOperator1.Name = "findTextControlConditionalOperator1";
            this.findTextControlConditionalOperator1.NameColumnName = null;
            this.findTextControlConditionalOperator1.RelationStoredProcedure = null;
            this.findTextControlConditionalOperator1.RelationTable = null;
            this.findTextControlConditionalOperator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.findTextControlConditionalOperator1.Size = new System.Drawing.Size(100, 20);
            this.findTextControlConditionalOperator1.TabIndex = 14;
            // 
            // findTextControlRelationalOperator1
            // 
            this.findTextControlRelationalOperator1.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlRelationalOperator1.ColumnName = null;
            this.findTextControlRelationalOperator1.DisplayOrderColumn = "DisplayOrder";
            this.findTextControlRelationalOperator1.FindTableName = "ListRelationalOperator";
            this.findTextControlRelationalOperator1.LabelText = null;
            this.findTextControlRelationalOperator1.Location = new System.Drawing.Point(7, 24);
            this.findTextControlRelationalOperator1.Name = "findTextControlRelationalOperator1";
            this.findTextControlRelationalOperator1.NameColumnName = null;
            this.findTextControlRelationalOperator1.RelationStoredProcedure = null;
            this.findTextControlRelationalOperator1.RelationTable = null;
            this.findTextControlRelationalOperator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.findTextControlRelationalOperator1.Size = new System.Drawing.Size(200, 23);
            this.findTextControlRelationalOperator1.TabIndex = 12;
            // 
            // UserDefinedTextRangeControlDesignTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmLabelSelectRelationOperator2);
            this.Controls.Add(this.prmLabelEnterDefaultValue2);
            this.Controls.Add(this.prmLabelSelectConditionalOperator1);
            this.Controls.Add(this.prmLabelEnterDefaultValue1);
            this.Controls.Add(this.prmLabelSelectRelationOperator1);
            this.Controls.Add(this.prmTextBoxValue2);
            this.Controls.Add(this.prmTextBoxValue1);
            this.Controls.Add(this.findTextControlRelationalOperator2);
            this.Controls.Add(this.findTextControlConditionalOperator1);
            this.Controls.Add(this.findTextControlRelationalOperator1);
            this.Name = "UserDefinedTextRangeControlDesignTime";
            this.Size = new System.Drawing.Size(441, 147);
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxValue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxValue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlRelationalOperator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlConditionalOperator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlRelationalOperator1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
    }
}
