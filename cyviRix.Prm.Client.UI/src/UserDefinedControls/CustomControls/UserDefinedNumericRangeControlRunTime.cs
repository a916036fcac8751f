/*
 * A run-time Windows Forms control that lets a user build a two-part numeric condition: a
 * relational operator and a value, a conditional operator joining the parts, then a second
 * relational operator and value. LoadUserDefinedData fills the pickers and text boxes from stored
 * element values. SaveUserDefinedData runs ValidateInput and writes the same element names back.
 * The Valid getter also runs ValidateInput. The interface properties expose each part, and the
 * whole condition, as plain strings keyed by the control's Name. Key-press handlers filter what
 * can be typed, and ValidateInput checks the combinations of filled and empty parts.
 */
namespace cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using BaseControls;
    using BusinessObject;
    using Data;
    using Interfaces;
    using UtilityLibrary;

    [System.ComponentModel.DesignTimeVisible(false)]
    public class UserDefinedNumericRangeControlRunTime : UserDefinedCustomControl, IUserDefinedCustomControlRuntimeRange
    {
        /// <summary>
        /// Container handed to Dispose; it is released only when disposing is true and it is not
        /// null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PrmLabel prmLabelSelectRelationOperator2;
        private PrmLabel prmLabelEnterDefaultValue2;
        private PrmLabel prmLabelSelectConditionalOperator1;
        private PrmLabel prmLabelEnterDefaultValue1;
        private PrmLabel prmLabelSelectRelationOperator1;
        /// <summary>
        /// The two numeric entry boxes; their KeyPress and TextChanged handlers are wired in
        /// InitializeComponent, and ValidateInput may blank them as a side effect.
        /// </summary>
        private PrmTextBox prmTextBoxValue2;
        private PrmTextBox prmTextBoxValue1;
        /// <summary>
        /// Lookup pickers bound in InitializeComponent to the ListRelationalOperator and
        /// ListConditionalOperator tables; their SelectedGuid drives validation and their
        /// SelectedEntityObject row supplies the operator text.
        /// </summary>
        private FindTextControl findTextControlRelationalOperator2;
        private FindTextControl findTextControlConditionalOperator1;
        private FindTextControl findTextControlRelationalOperator1;
        /// <summary>
        /// Caption shown at the left of the control; LoadUserDefinedData sets its text from Label.
        /// </summary>
        private PrmLabel prmLabelTitleText;

        public UserDefinedNumericRangeControlRunTime()
        {
            // InitializeComponent must run first, because every field used below is created there.
            this.InitializeComponent();

            // Overrides the MiddleLeft alignment set by the designer so a multi-line caption
            // starts at the top.
            this.prmLabelTitleText.TextAlign = System.Drawing.ContentAlignment.TopLeft;

            // Removes any designer text so an unloaded control counts as fully empty, which
            // ValidateInput accepts at once.
            this.prmTextBoxValue1.Text = string.Empty;
            this.prmTextBoxValue2.Text = string.Empty;
            // Clears the inherited modified flag after the setup above, so the control starts as
            // unedited.
            this.modified = false;
        }

        /// <summary>
        /// Validate input value in the custom control before on save or before on print
        /// </summary>
        public bool ValidateInput()
        {
            // All five inputs empty means no condition was entered, which is accepted without any
            // message.
            if (string.IsNullOrEmpty(this.findTextControlRelationalOperator1.Text) &&
                string.IsNullOrEmpty(this.prmTextBoxValue1.Text) &&
                string.IsNullOrEmpty(this.findTextControlConditionalOperator1.Text) &&
                string.IsNullOrEmpty(this.findTextControlRelationalOperator2.Text) &&
                string.IsNullOrEmpty(this.prmTextBoxValue2.Text))
            {
                return true;
            }
            else
            {
                // isError and sbMessage are shared by every block below. Each block that finds an
                // error shows the message and returns, so any later block starts with isError
                // false and an empty message.
                bool isError = false;
                // Blocks are checked in a fixed order: value 2, value 1, operator 2, conditional
                // operator, operator 1, then the number format of each value. Only the first block
                // that fails is reported to the user.
                StringBuilder sbMessage = new StringBuilder();
                //if it has textvalue2, validate all
                if (!string.IsNullOrEmpty(this.prmTextBoxValue2.Text))
                {
                    // A filled value 2 needs the whole chain before it: operator 1, value 1
                    // (unless operator 1 tests for null), the conditional operator, and operator
                    // 2.
                    if (string.IsNullOrEmpty(this.findTextControlRelationalOperator1.Text))
                    {
                        sbMessage.AppendFormat("{0}{1}", "Please select a value for relational operator 1.", Environment.NewLine);
                        isError = true;
                    }

                    // IsNull and IsNotNull need no operand, so value 1 is cleared here, not
                    // reported. This changes what the user sees and what SaveUserDefinedData
                    // stores.
                    if (this.findTextControlRelationalOperator1.SelectedGuid == SystemGuid.RelationalOperator_IsNull ||
                        this.findTextControlRelationalOperator1.SelectedGuid == SystemGuid.RelationalOperator_IsNotNull)
                    {
                        this.prmTextBoxValue1.Text = string.Empty;
                    }
                    else if (string.IsNullOrEmpty(this.prmTextBoxValue1.Text))
                    {
                        sbMessage.AppendFormat("{0}{1}", "Please enter a valid number for numeric value 1.", Environment.NewLine);
                        isError = true;
                    }

                    if (string.IsNullOrEmpty(this.findTextControlConditionalOperator1.Text))
                    {
                        sbMessage.AppendFormat("{0}{1}", "Please select a conditional operator.", Environment.NewLine);
                        isError = true;
                    }

                    if (string.IsNullOrEmpty(this.findTextControlRelationalOperator2.Text))
                    {
                        sbMessage.AppendFormat("{0}{1}", "Please select a value for relational operator 2.", Environment.NewLine);
                        isError = true;
                    }

                    if (isError)
                    {
                        // Stop-icon message box listing every missing part found in this block,
                        // one per line.
                        MessageBox.Show(sbMessage.ToString(), "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return false;
                    }
                }

                //if it has textvalue1, validate all
                if (!string.IsNullOrEmpty(this.prmTextBoxValue1.Text))
                {
                    // A value 1 with no operator is rejected. For example, value 1 "3" with
                    // operator 1 empty shows only the operator 1 message.
                    if (string.IsNullOrEmpty(this.findTextControlRelationalOperator1.Text))
                    {
                        sbMessage.AppendFormat("{0}{1}", "Please select a value for relational operator 1.", Environment.NewLine);
                        isError = true;
                    }

                    if (isError)
                    {
                        MessageBox.Show(sbMessage.ToString(), "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return false;
                    }
                }

                //if it has rdo 2, validate all
                if (!string.IsNullOrEmpty(this.findTextControlRelationalOperator2.Text))
                {
                    // A chosen operator 2 needs operator 1 and the conditional operator. Each
                    // value is needed unless its own operator is IsNull or IsNotNull, in which
                    // case that value is cleared.
                    if (string.IsNullOrEmpty(this.findTextControlRelationalOperator1.Text))
                    {
                        sbMessage.AppendFormat("{0}{1}", "Please select a value for relational operator 1.", Environment.NewLine);
                        isError = true;
                    }

                    //if rdo 1 is not is null or is not null, empty value 1.
                    if (this.findTextControlRelationalOperator1.SelectedGuid == SystemGuid.RelationalOperator_IsNull ||
                        this.findTextControlRelationalOperator1.SelectedGuid == SystemGuid.RelationalOperator_IsNotNull)
                    {
                        this.prmTextBoxValue1.Text = string.Empty;
                    }
                    else if (string.IsNullOrEmpty(this.prmTextBoxValue1.Text))
                    {
                        sbMessage.AppendFormat("{0}{1}", "Please enter a valid number for numeric value 1.", Environment.NewLine);
                        isError = true;
                    }

                    if (string.IsNullOrEmpty(this.findTextControlConditionalOperator1.Text))
                    {
                        sbMessage.AppendFormat("{0}{1}", "Please select a conditional operator.", Environment.NewLine);
                        isError = true;
                    }

                    //if rdo 2 is not is null or is not null, empty value 2.
                    if (this.findTextControlRelationalOperator2.SelectedGuid == SystemGuid.RelationalOperator_IsNull ||
                        this.findTextControlRelationalOperator2.SelectedGuid == SystemGuid.RelationalOperator_IsNotNull)
                    {
                        this.prmTextBoxValue2.Text = string.Empty;
                    }
                    else if (string.IsNullOrEmpty(this.prmTextBoxValue2.Text))
                    {
                        sbMessage.AppendFormat("{0}{1}", "Please enter a valid number for numeric value 2.", Environment.NewLine);
                        isError = true;
                    }

                    if (isError)
                    {
                        MessageBox.Show(sbMessage.ToString(), "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return false;
                    }
                }

                //if it has conditional operator 1, validate all
                if (!string.IsNullOrEmpty(this.findTextControlConditionalOperator1.Text))
                {
                    // A chosen conditional operator needs both relational operators, and each
                    // value is needed unless its operator is a null test.
                    if (string.IsNullOrEmpty(this.findTextControlRelationalOperator1.Text))
                    {
                        sbMessage.AppendFormat("{0}{1}", "Please select a value for relational operator 1.", Environment.NewLine);
                        isError = true;
                    }


                    //if rdo 1 is not is null or is not null, empty value 1.
                    if (this.findTextControlRelationalOperator1.SelectedGuid == SystemGuid.RelationalOperator_IsNull ||
                        this.findTextControlRelationalOperator1.SelectedGuid == SystemGuid.RelationalOperator_IsNotNull)
                    {
                        this.prmTextBoxValue1.Text = string.Empty;
                    }
                    else if (string.IsNullOrEmpty(this.prmTextBoxValue1.Text))
                    {
                        sbMessage.AppendFormat("{0}{1}", "Please enter a valid number for numeric value 1.", Environment.NewLine);
                        isError = true;
                    }

                    // Unlike the block above, operator 2 is required here because a conditional
                    // operator implies a second part.
                    if (string.IsNullOrEmpty(this.findTextControlRelationalOperator2.Text))
                    {
                        sbMessage.AppendFormat("{0}{1}", "Please select a value for relational operator 2.", Environment.NewLine);
                        isError = true;
                    }

                    //if rdo 2 is not is null or is not null, empty value 2.
                    if (this.findTextControlRelationalOperator2.SelectedGuid == SystemGuid.RelationalOperator_IsNull ||
                        this.findTextControlRelationalOperator2.SelectedGuid == SystemGuid.RelationalOperator_IsNotNull)
                    {
                        this.prmTextBoxValue2.Text = string.Empty;
                    }
                    else if (string.IsNullOrEmpty(this.prmTextBoxValue2.Text))
                    {
                        sbMessage.AppendFormat("{0}{1}", "Please enter a valid number for numeric value 2.", Environment.NewLine);
                        isError = true;
                    }

                    if (isError)
                    {
                        MessageBox.Show(sbMessage.ToString(), "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return false;
                    }
                }

                //if relational operator1 is not empty, validate all
                if (!string.IsNullOrEmpty(this.findTextControlRelationalOperator1.Text))
                {
                    //if rdo 1 is not is null or is not null, empty value 1.
                    if (this.findTextControlRelationalOperator1.SelectedGuid == SystemGuid.RelationalOperator_IsNull ||
                        this.findTextControlRelationalOperator1.SelectedGuid == SystemGuid.RelationalOperator_IsNotNull)
                    {
                        this.prmTextBoxValue1.Text = string.Empty;
                    }
                    else if (string.IsNullOrEmpty(this.prmTextBoxValue1.Text))
                    {
                        sbMessage.AppendFormat("{0}{1}", "Please enter a valid number for numeric value 1.", Environment.NewLine);
                        isError = true;
                    }


                    if (isError)
                    {
                        MessageBox.Show(sbMessage.ToString(), "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return false;
                    }
                }

                //validate textvalue1
                if (!string.IsNullOrEmpty(this.prmTextBoxValue1.Text))
                {
                    // InList and NotInList take a comma-separated list; every other operator takes
                    // one number.
                    if (this.findTextControlRelationalOperator1.SelectedGuid == SystemGuid.RelationalOperator_InList ||
                        this.findTextControlRelationalOperator1.SelectedGuid == SystemGuid.RelationalOperator_NotInList)
                    {
                        // Each comma-separated item must pass at least one of Uty.IsDecimal or
                        // Uty.IsNumber.
                        if (!this.validCommaDelimitedNumberList(this.prmTextBoxValue1.Text))
                        {
                            // No line break is appended, because this message is shown on its own
                            // straight after.
                            sbMessage.AppendFormat("{0}", "Please enter a valid comma delimited list of numbers for numeric value 1.");
                            isError = true;
                        }
                    }
                    else if (this.prmTextBoxValue1.Text.Contains(",") ||
                             !Uty.IsDecimal(this.prmTextBoxValue1.Text) ||
                             !Uty.IsNumber(this.prmTextBoxValue1.Text))
                    {
                        sbMessage.AppendFormat("{0}", "Please enter a valid number for numeric value 1.");
                        isError = true;
                    }


                    if (isError)
                    {
                        MessageBox.Show(sbMessage.ToString(), "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return false;
                    }
                }


                //validate textvalue2
                if (!string.IsNullOrEmpty(this.prmTextBoxValue2.Text))
                {
                    if (this.findTextControlRelationalOperator2.SelectedGuid == SystemGuid.RelationalOperator_InList ||
                        this.findTextControlRelationalOperator2.SelectedGuid == SystemGuid.RelationalOperator_NotInList)
                    {
                        if (!this.validCommaDelimitedNumberList(this.prmTextBoxValue2.Text))
                        {
                            sbMessage.AppendFormat("{0}", "Please enter a valid comma delimited list of numbers for numeric value 2.");
                            isError = true;
                        }
                    }
                    else if (this.prmTextBoxValue2.Text.Contains(",") ||
                             !Uty.IsDecimal(this.prmTextBoxValue2.Text) ||
                             !Uty.IsNumber(this.prmTextBoxValue2.Text))
                    {
                        sbMessage.AppendFormat("{0}", "Please enter a valid number for numeric value 2.");
                        isError = true;
                    }


                    if (isError)
                    {
                        MessageBox.Show(sbMessage.ToString(), "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return false;
                    }
                }

                // Reached only when no block found an error. Any null-test clearing done above
                // stays in the text boxes.
                return true;
            }
        }

        /// <summary>
        /// Valid
        /// </summary>
        public override bool Valid
        {
            // Each read re-runs ValidateInput, so reading Valid can show message boxes and blank
            // text boxes. The result is stored in base.Valid before it is returned.
            get
            {
                base.Valid = ValidateInput();
                return base.Valid;
            }
            set
            {
                base.Valid = value;
            }
        }


        /// <summary>
        /// Restores the control from its stored definition string. A null or empty string, or one
        /// whose ControlType is not NumericRange, leaves the control holding a fresh skeleton.
        /// </summary>
        public override void LoadUserDefinedData(string inString)
        {
            // The base call runs first so that GetElementValue and Label below read the newly
            // loaded definition.
            base.LoadUserDefinedData(inString);
            if ((inString == "") || (inString == null))
            {
                this.CreateControlDefSkeleton(false);
            }
            else
            {
                this.prmLabelTitleText.Text = this.Label;
                // Only definitions saved by this control type are read. Any other type is
                // discarded through the else branch.
                if (this.GetElementValue("ControlType").Equals("NumericRange"))
                {
                    // An empty Uid means that picker was never chosen, so it is left unloaded. A
                    // non-empty value must be in Guid format, or the Guid constructor throws a
                    // FormatException.
                    if (this.GetElementValue("RelationalOperatorUid1") != "")
                    {
                        this.findTextControlRelationalOperator1.LoadData(new Guid(this.GetElementValue("RelationalOperatorUid1")));
                    }
                    // Values are copied as stored, without re-validation, so a stored list or
                    // number appears as saved.
                    this.prmTextBoxValue1.Text = this.GetElementValue("Value1");

                    if (this.GetElementValue("ConditionalOperatorUid1") != "")
                    {
                        this.findTextControlConditionalOperator1.LoadData(new Guid(this.GetElementValue("ConditionalOperatorUid1")));
                    }

                    if (this.GetElementValue("RelationalOperatorUid2") != "")
                    {
                        this.findTextControlRelationalOperator2.LoadData(new Guid(this.GetElementValue("RelationalOperatorUid2")));
                    }
                    this.prmTextBoxValue2.Text = this.GetElementValue("Value2");
                    // Setting the text boxes above does not count as a user edit; the control is
                    // marked unmodified after loading.
                    this.Modified = false;
                }
                else
                {
                    // Resets the base data to empty before building the skeleton, the same path as
                    // for a null or empty input.
                    base.LoadUserDefinedData("");
                    this.CreateControlDefSkeleton(false);
                }
            }
        }

        /// <summary>
        /// Writes the current inputs into the definition and returns its serialized form from the
        /// base class. When validation fails, nothing is written and string.Empty is returned, so
        /// callers must treat an empty result as a failed save.
        /// </summary>
        public override string SaveUserDefinedData()
        {
            // ValidateInput may blank a value whose operator is a null test, so the stored value
            // reflects that clearing.
            if (this.ValidateInput())
            {
                // Element names here match those read in LoadUserDefinedData. The extra *Name
                // elements store the display text alongside each Uid.
                this.SetElementValueForSingleControl("ControlType", "NumericRange");
                this.SetElementValueForSingleControl("Name", this.Name);

                this.SetElementValueForSingleControl("RelationalOperatorName1", this.findTextControlRelationalOperator1.SelectedName);
                // SelectedGuid is stored as a string, and LoadUserDefinedData reloads the picker
                // only when this string is not empty.
                this.SetElementValueForSingleControl("RelationalOperatorUid1", this.findTextControlRelationalOperator1.SelectedGuid.ToString());
                // Values are trimmed before storing, matching the Value1 and Value2 properties.
                this.SetElementValueForSingleControl("Value1", this.prmTextBoxValue1.Text.Trim());

                this.SetElementValueForSingleControl("ConditionalOperatorName1", this.findTextControlConditionalOperator1.SelectedName);
                this.SetElementValueForSingleControl("ConditionalOperatorUid1", this.findTextControlConditionalOperator1.SelectedGuid.ToString());

                this.SetElementValueForSingleControl("RelationalOperatorName2", this.findTextControlRelationalOperator2.SelectedName);
                this.SetElementValueForSingleControl("RelationalOperatorUid2", this.findTextControlRelationalOperator2.SelectedGuid.ToString());
                this.SetElementValueForSingleControl("Value2", this.prmTextBoxValue2.Text.Trim());

                return base.SaveUserDefinedData();
            }

            return string.Empty;
        }

        /// <summary>
        /// Rejects any character that validCharacterEnteredByUser does not allow by marking the key
        /// as handled. Modified is set even when the key is rejected.
        /// </summary>
        private void prmTextBoxValue1_TextBoxKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (this.validCharacterEnteredByUser(e.KeyChar) == false)
            {
                e.Handled = true;
            }
            this.Modified = true;
        }

        /// <summary>
        /// Returns early on empty text. Otherwise it builds a copy of the text keeping only the
        /// allowed characters, and writes it back only when isArabicUniCode is true.
        /// </summary>
        private void prmTextBoxValue1_TextBoxChanged(object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(this.prmTextBoxValue1.Text))
            {
                return;
            }

            string newText = string.Empty;
            bool isArabicUniCode = false;
            for (int i = 0; i < this.prmTextBoxValue1.Text.Length; i++)
            {
                if (this.validCharacterEnteredByUser(this.prmTextBoxValue1.Text[i]))
                {
                    newText = newText + this.prmTextBoxValue1.Text[i].ToString();
                }
            }
            if (isArabicUniCode)
            {
                this.prmTextBoxValue1.Text = newText;
            }
        }

        /// <summary>
        /// Same filtering as for value 1, applied to the second box.
        /// </summary>
        private void prmTextBoxValue2_TextBoxKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (this.validCharacterEnteredByUser(e.KeyChar) == false)
            {
                e.Handled = true;
            }
            this.Modified = true;
        }

        /// <summary>
        /// Mirrors the value 1 handler for the second box.
        /// </summary>
        private void prmTextBoxValue2_TextBoxChanged(object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(this.prmTextBoxValue2.Text))
            {
                return;
            }

            string newText = string.Empty;
            bool isArabicUniCode = false;
            for (int i = 0; i < this.prmTextBoxValue2.Text.Length; i++)
            {
                if (this.validCharacterEnteredByUser(this.prmTextBoxValue2.Text[i]))
                {
                    newText = newText + this.prmTextBoxValue2.Text[i].ToString();
                }
            }
            if (isArabicUniCode)
            {
                this.prmTextBoxValue2.Text = newText;
            }
        }

        #region IUserDefinedCustomControlRuntimeRange Members

        /// <summary>
        /// The reference name of the whole range is the control's Name; the part names below add a
        /// suffix to it.
        /// </summary>
        public string NumericRangeRefName
        {
            get
            {
                return this.Name;
            }
        }

        /// <summary>
        /// Joins the five parts with '|' in display order. For example, with nothing chosen and
        /// both boxes empty, the result is "||||", because empty parts stay as empty fields.
        /// </summary>
        public string NumericRangeValue
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("{0}|{1}|{2}|{3}|{4}", RelationOperator1Value, Value1,
                                ConditionalOperator1Value, RelationOperator2Value, Value2);
                return sb.ToString();
            }
        }

        public string RelationalOperator1RefName
        {
            get
            {
                // For example, a control named Range1 gives "Range1_RelationalOperator1".
                return this.Name + "_RelationalOperator1";
            }
        }

        /// <summary>
        /// Returns the trimmed RelationalOperator column of the selected lookup row, or an empty
        /// string when nothing is selected.
        /// </summary>
        public string RelationOperator1Value
        {
            get
            {
                string rationalOperator1Value = string.Empty;
                if (this.findTextControlRelationalOperator1.SelectedEntityObject != null)
                {
                    rationalOperator1Value = this.findTextControlRelationalOperator1.SelectedEntityObject.Row["RelationalOperator"].ToString().Trim();
                }
                return rationalOperator1Value;
            }
        }

        public string Value1RefName
        {
            get
            {
                return this.Name + "_Value1";
            }
        }

        public string Value1
        {
            get
            {
                // Trimmed text as typed, with no check; call ValidateInput first to be sure it is
                // a number or list.
                string value = this.prmTextBoxValue1.Text.Trim();
                return value;
            }
        }

        public string ConditionalOperator1RefName
        {
            get
            {
                return this.Name + "_ConditionalOperator1";
            }
        }

        /// <summary>
        /// Returns the trimmed ConditionalOperator column of the selected row, or an empty string
        /// when nothing is selected.
        /// </summary>
        public string ConditionalOperator1Value
        {
            get
            {
                string conditionalOperator1Value = string.Empty;
                if (this.findTextControlConditionalOperator1.SelectedEntityObject != null)
                {
                    conditionalOperator1Value = this.findTextControlConditionalOperator1.SelectedEntityObject.Row["ConditionalOperator"].ToString().Trim();
                }
                return conditionalOperator1Value;
            }
        }

        public string RelationalOperator2RefName
        {
            get
            {
                return this.Name + "_RelationalOperator2";
            }
        }

        /// <summary>
        /// Same lookup as operator 1, applied to the second relational picker.
        /// </summary>
        public string RelationOperator2Value
        {
            get
            {
                string rationalOperator2Value = string.Empty;
                if (this.findTextControlRelationalOperator2.SelectedEntityObject != null)
                {
                    rationalOperator2Value = this.findTextControlRelationalOperator2.SelectedEntityObject.Row["RelationalOperator"].ToString().Trim();
                }
                return rationalOperator2Value;
            }
        }

        public string Value2RefName
        {
            get
            {
                return this.Name + "_Value2";
            }
        }

        public string Value2
        {
            get
            {
                // Trimmed text of the second box, unchecked, like Value1.
                string value = this.prmTextBoxValue2.Text.Trim();
                return value;
            }
        }

        #endregion //IUserDefinedCustomControlRuntimeRange Members

        /// <summary>
        /// Splits on ',' and requires each piece to pass Uty.IsDecimal or Uty.IsNumber. For
        /// example, "1.5,2" gives two pieces, each checked separately. The loop stops at the first
        /// failing piece.
        /// </summary>
        private bool validCommaDelimitedNumberList(string numberList)
        {
            // An empty list counts as valid, so an empty value is never rejected here.
            if (string.IsNullOrEmpty(numberList))
            {
                return true;
            }

            bool isValidCommaList = true;
            // Split returns one piece even when there is no comma, so a single number is checked
            // as a one-item list.
            ArrayList numberListStringArray = new ArrayList();
            numberListStringArray.AddRange(numberList.Split(','));

            for (int i = 0; i < numberListStringArray.Count; i++)
            {
                if (!Uty.IsDecimal(numberListStringArray[i].ToString()) && !Uty.IsNumber(numberListStringArray[i].ToString()))
                {
                    isValidCommaList = false;
                    break;
                }
            }
            return isValidCommaList;
        }

        /// <summary>
        /// Allowed characters are backspace (char 8), which keeps deletion working under the
        /// key-press filter, the ten digits, '.' and ','. Any other character, including a minus
        /// sign, a space or a letter, returns false.
        /// </summary>
        private bool validCharacterEnteredByUser(char cChar)
        {
            bool validKey = false;
            if (
                cChar == (char)8 ||
                cChar == '1' ||
                cChar == '2' ||
                cChar == '3' ||
                cChar == '4' ||
                cChar == '5' ||
                cChar == '6' ||
                cChar == '7' ||
                cChar == '8' ||
                cChar == '9' ||
                cChar == '0' ||
                cChar == '.' ||
                cChar == ',')
            {
                validKey = true;
            }

            return validKey;
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container only on an explicit dispose, then always lets the base class
            // release its own resources.
            if (disposing && components != null)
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
            this.prmLabelTitleText = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxValue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxValue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlRelationalOperator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlConditionalOperator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlRelationalOperator1)).BeginInit();
            this.SuspendLayout();
            // prmLabelSelectRelationOperator2
            this.prmLabelSelectRelationOperator2.Location = new System.Drawing.Point(160, 106);
            this.prmLabelSelectRelationOperator2.Name = "prmLabelSelectRelationOperator2";
            this.prmLabelSelectRelationOperator2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.prmLabelSelectRelationOperator2.Size = new System.Drawing.Size(200, 13);
            this.prmLabelSelectRelationOperator2.TabIndex = 21;
            this.prmLabelSelectRelationOperator2.Text = "Select Relational Operator 2";
            this.prmLabelSelectRelationOperator2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelEnterDefaultValue2
            // 
            this.prmLabelEnterDefaultValue2.Location = new System.Drawing.Point(383, 106);
            this.prmLabelEnterDefaultValue2.Name = "prmLabelEnterDefaultValue2";
            this.prmLabelEnterDefaultValue2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.prmLabelEnterDefaultValue2.Size = new System.Drawing.Size(197, 13);
            this.prmLabelEnterDefaultValue2.TabIndex = 20;
            this.prmLabelEnterDefaultValue2.Text = "Enter Numeric Value 2";
            this.prmLabelEnterDefaultValue2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelSelectConditionalOperator1
            // 
            this.prmLabelSelectConditionalOperator1.Location = new System.Drawing.Point(160, 57);
            this.prmLabelSelectConditionalOperator1.Name = "prmLabelSelectConditionalOperator1";
            this.prmLabelSelectConditionalOperator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.prmLabelSelectConditionalOperator1.Size = new System.Drawing.Size(200, 13);
            this.prmLabelSelectConditionalOperator1.TabIndex = 19;
            this.prmLabelSelectConditionalOperator1.Text = "Select a Conditional Operator";
            this.prmLabelSelectConditionalOperator1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelEnterDefaultValue1
            // 
            this.prmLabelEnterDefaultValue1.Location = new System.Drawing.Point(383, 8);
            this.prmLabelEnterDefaultValue1.Name = "prmLabelEnterDefaultValue1";
            this.prmLabelEnterDefaultValue1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.prmLabelEnterDefaultValue1.Size = new System.Drawing.Size(197, 13);
            this.prmLabelEnterDefaultValue1.TabIndex = 18;
            this.prmLabelEnterDefaultValue1.Text = "Enter Numeric Value 1";
            this.prmLabelEnterDefaultValue1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelSelectRelationOperator1
            // 
            this.prmLabelSelectRelationOperator1.Location = new System.Drawing.Point(160, 8);
            this.prmLabelSelectRelationOperator1.Name = "prmLabelSelectRelationOperator1";
            this.prmLabelSelectRelationOperator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.prmLabelSelectRelationOperator1.Size = new System.Drawing.Size(200, 13);
            this.prmLabelSelectRelationOperator1.TabIndex = 17;
            this.prmLabelSelectRelationOperator1.Text = "Select Relational Operator 1";
            this.prmLabelSelectRelationOperator1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxValue2
            // 
            this.prmTextBoxValue2.Location = new System.Drawing.Point(383, 123);
            this.prmTextBoxValue2.Name = "prmTextBoxValue2";
            this.prmTextBoxValue2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.prmTextBoxValue2.Size = new System.Drawing.Size(200, 20);
            this.prmTextBoxValue2.TabIndex = 16;
            this.prmTextBoxValue2.TextBoxChanged += new System.EventHandler(this.prmTextBoxValue2_TextBoxChanged);
            this.prmTextBoxValue2.TextBoxKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.prmTextBoxValue2_TextBoxKeyPress);
            // 
            // prmTextBoxValue1
            // 
            this.prmTextBoxValue1.Location = new System.Drawing.Point(383, 27);
            this.prmTextBoxValue1.Name = "prmTextBoxValue1";
            this.prmTextBoxValue1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.prmTextBoxValue1.Size = new System.Drawing.Size(200, 20);
            this.prmTextBoxValue1.TabIndex = 13;
            this.prmTextBoxValue1.TextBoxChanged += new System.EventHandler(this.prmTextBoxValue1_TextBoxChanged);
            this.prmTextBoxValue1.TextBoxKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.prmTextBoxValue1_TextBoxKeyPress);
            // 
            // findTextControlRelationalOperator2
            // 
            this.findTextControlRelationalOperator2.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlRelationalOperator2.DisplayOrderColumn = "DisplayOrder";
            this.findTextControlRelationalOperator2.FindTableName = "ListRelationalOperator";
            this.findTextControlRelationalOperator2.Location = new System.Drawing.Point(160, 124);
            this.findTextControlRelationalOperator2.Name = "findTextControlRelationalOperator2";
            this.findTextControlRelationalOperator2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.findTextControlRelationalOperator2.Size = new System.Drawing.Size(200, 20);
            this.findTextControlRelationalOperator2.TabIndex = 15;
            this.findTextControlRelationalOperator2.ToolTipText = "";
            // 
            // findTextControlConditionalOperator1
            // 
            this.findTextControlConditionalOperator1.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlConditionalOperator1.DisplayOrderColumn = "DisplayOrder";
            this.findTextControlConditionalOperator1.FindTableName = "ListConditionalOperator";
            this.findTextControlConditionalOperator1.Location = new System.Drawing.Point(160, 74);
            this.findTextControlConditionalOperator1.Name = "findTextControlConditionalOperator1";
            this.findTextControlConditionalOperator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.findTextControlConditionalOperator1.Size = new System.Drawing.Size(100, 20);
            this.findTextControlConditionalOperator1.TabIndex = 14;
            this.findTextControlConditionalOperator1.ToolTipText = "";
            // 
            // findTextControlRelationalOperator1
            // 
            this.findTextControlRelationalOperator1.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlRelationalOperator1.DisplayOrderColumn = "DisplayOrder";
            this.findTextControlRelationalOperator1.FindTableName = "ListRelationalOperator";
            this.findTextControlRelationalOperator1.Location = new System.Drawing.Point(160, 25);
            this.findTextControlRelationalOperator1.Name = "findTextControlRelationalOperator1";
            this.findTextControlRelationalOperator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.findTextControlRelationalOperator1.Size = new System.Drawing.Size(200, 23);
            this.findTextControlRelationalOperator1.TabIndex = 12;
            this.findTextControlRelationalOperator1.ToolTipText = "";
            // 
            // prmLabelTitleText
            // 
            this.prmLabelTitleText.Location = new System.Drawing.Point(0, 10);
            this.prmLabelTitleText.Name = "prmLabelTitleText";
            this.prmLabelTitleText.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.prmLabelTitleText.Size = new System.Drawing.Size(160, 40);
            this.prmLabelTitleText.TabIndex = 22;
            this.prmLabelTitleText.Text = "prmLabelTitleText";
            this.prmLabelTitleText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UserDefinedNumericRangeControlRunTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmLabelTitleText);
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
            this.Name = "UserDefinedNumericRangeControlRunTime";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(593, 151);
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
