/*
 * A run-time control for entering a two-part date condition: relational operator 1 with date 1, a
 * conditional operator joining them, then relational operator 2 with date 2. LoadUserDefinedData
 * fills the three operator pickers and the two date boxes from stored element values, optionally
 * putting today's date in a box. SaveUserDefinedData runs ValidateInput and writes the selections
 * back through SetElementValueForSingleControl only when it passes. The Valid getter also runs
 * ValidateInput, so reading it can show message boxes and clear a date box. The read-only
 * properties expose a pipe-joined value string and reference names built from the control's Name.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using Guid=System.Guid;


namespace cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls
{
    [System.ComponentModel.DesignTimeVisible(false)]
    public partial class UserDefinedDateRangeControlRunTime : UserDefinedCustomControl, IUserDefinedCustomControlRuntimeRange
    {
        /// <summary>
        /// The designer builds the child controls first; only then can the title alignment and date
        /// box text be changed.
        /// </summary>
        public UserDefinedDateRangeControlRunTime()
        {
            InitializeComponent();

            // Replaces the designer's MiddleLeft alignment for the title label.
            prmLabelTitleText.TextAlign = ContentAlignment.TopLeft;
            // Both date boxes start blank; modified is reset only after these assignments, so the
            // control starts out unmodified.
            prmFindDateBoxDefault1.Text = "";
            prmFindDateBoxDefault2.Text = "";
            modified = false;
        }

        /// <summary>
        /// Returns true when the inputs form an acceptable condition. Otherwise it shows one "Input
        /// Error" box listing every problem in the failing block and returns false. The blocks run
        /// in order, each keyed on one filled input, and the first block with an error stops the
        /// method. Besides checking, it clears date box 1 or 2 when the matching relational
        /// operator is Is Null or Is Not Null, so a call can change what the user typed.
        /// </summary>
        public bool ValidateInput()
        {
            // All five inputs empty means no condition at all, which passes at once, before any
            // other rule, including the In List check.
            if (string.IsNullOrEmpty(findTextControlRelationalOperator1.Text)
                && string.IsNullOrEmpty(prmFindDateBoxDefault1.Text)
                && string.IsNullOrEmpty(findTextControlConditionalOperator1.Text)
                && string.IsNullOrEmpty(findTextControlRelationalOperator2.Text)
                && string.IsNullOrEmpty(prmFindDateBoxDefault2.Text))
            {
                return true;
            }
            // Every message is appended together with setting errorFound, and each block returns
            // as soon as errorFound is true. So each later block starts with an empty message and
            // errorFound false.
            bool errorFound = false;
            StringBuilder errorMsg = new StringBuilder();

            // A filled date 2 needs the whole chain before it: relational operator 1, date 1
            // (unless operator 1 is Is Null or Is Not Null), the conditional operator and
            // relational operator 2. For example, with only date 2 entered, up to four messages
            // appear together in one box.
            if (!string.IsNullOrEmpty(prmFindDateBoxDefault2.Text))
            {

                if (string.IsNullOrEmpty(findTextControlRelationalOperator1.Text))
                {
                    errorMsg.AppendFormat("{0}{1}", "Please select a value for relational operator 1.", Environment.NewLine);
                    errorFound = true;
                }
                // Is Null and Is Not Null compare against no date, so date box 1 is cleared
                // instead of required. A cleared box also skips the date parse check further down.
                if (findTextControlRelationalOperator1.SelectedGuid == cyviRix.Prm.BusinessObject.SystemGuid.RelationalOperator_IsNull || findTextControlRelationalOperator1.SelectedGuid == cyviRix.Prm.BusinessObject.SystemGuid.RelationalOperator_IsNotNull)
                {
                    // We don’t need to enter a value if the rel op1 is “Is Null” or “Is Not Null”
                    prmFindDateBoxDefault1.Text = string.Empty;
                }
                else if (string.IsNullOrEmpty(prmFindDateBoxDefault1.Text))
                {
                    errorMsg.AppendFormat("{0}{1}", "Please enter a valid date for date value 1.", Environment.NewLine);
                    errorFound = true;
                }
                if (string.IsNullOrEmpty(findTextControlConditionalOperator1.Text))
                {
                    errorMsg.AppendFormat("{0}{1}", "Please select a conditional operator.", Environment.NewLine);
                    errorFound = true;
                }

                if (string.IsNullOrEmpty(findTextControlRelationalOperator2.Text))
                {
                    errorMsg.AppendFormat("{0}{1}", "Please select a value for relational operator 2.", Environment.NewLine);
                    errorFound = true;
                }

                if (errorFound)
                {
                    MessageBox.Show(errorMsg.ToString(), "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // With only date 1 filled, just operator 1 is demanded here; the conditional operator
            // and the second part stay optional.
            if (!string.IsNullOrEmpty(prmFindDateBoxDefault1.Text))
            {
                // Validation #2: If a value in Value1 is entered, but RelOp1 is not selected, the user should be prompted and the control won’t be saved. 
                if (string.IsNullOrEmpty(findTextControlRelationalOperator1.Text))
                {
                    errorMsg.AppendFormat("{0}{1}", "Please select a value for relational operator 1.", Environment.NewLine);
                    errorFound = true;
                }

                if (errorFound)
                {
                    MessageBox.Show(errorMsg.ToString(), "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            // Choosing relational operator 2 requires the full first part and the conditional
            // operator. It also requires date 2, unless operator 2 is Is Null or Is Not Null.
            if (!string.IsNullOrEmpty(findTextControlRelationalOperator2.Text))
            {
                if (string.IsNullOrEmpty(findTextControlRelationalOperator1.Text))
                {
                    errorMsg.AppendFormat("{0}{1}", "Please select a value for relational operator 1.", Environment.NewLine);
                    errorFound = true;
                }

                if (findTextControlRelationalOperator1.SelectedGuid == cyviRix.Prm.BusinessObject.SystemGuid.RelationalOperator_IsNull || findTextControlRelationalOperator1.SelectedGuid == cyviRix.Prm.BusinessObject.SystemGuid.RelationalOperator_IsNotNull)
                {
                    // We don’t need to enter a value if the rel op1 is “Is Null” or “Is Not Null”
                    prmFindDateBoxDefault1.Text = string.Empty;
                }
                else if (string.IsNullOrEmpty(prmFindDateBoxDefault1.Text))
                {
                    errorMsg.AppendFormat("{0}{1}", "Please enter a valid date for date value 1.", Environment.NewLine);
                    errorFound = true;
                }

                if (string.IsNullOrEmpty(findTextControlConditionalOperator1.Text))
                {
                    errorMsg.AppendFormat("{0}{1}", "Please select a conditional operator.", Environment.NewLine);
                    errorFound = true;
                }
                // Same rule for the second part: operator 2 set to Is Null or Is Not Null clears
                // date box 2 rather than demanding it.
                if (findTextControlRelationalOperator2.SelectedGuid == cyviRix.Prm.BusinessObject.SystemGuid.RelationalOperator_IsNull || findTextControlRelationalOperator2.SelectedGuid == cyviRix.Prm.BusinessObject.SystemGuid.RelationalOperator_IsNotNull)
                {
                    // We don’t need to enter a value if the rel op2 is “Is Null” or “Is Not Null”
                    prmFindDateBoxDefault2.Text = string.Empty;
                }
                else if (string.IsNullOrEmpty(prmFindDateBoxDefault2.Text))
                {
                    errorMsg.AppendFormat("{0}{1}", "Please enter a valid date for date value 2.", Environment.NewLine);
                    errorFound = true;
                }
                if (errorFound)
                {
                    MessageBox.Show(errorMsg.ToString(), "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }


            // A conditional operator needs both sides: operators 1 and 2, plus each date whose
            // operator is not Is Null or Is Not Null.
            if (!string.IsNullOrEmpty(findTextControlConditionalOperator1.Text))
            {
                if (string.IsNullOrEmpty(findTextControlRelationalOperator1.Text))
                {
                    errorMsg.AppendFormat("{0}{1}", "Please select a value for relational operator 1.", Environment.NewLine);
                    errorFound = true;
                }

                if (findTextControlRelationalOperator1.SelectedGuid == cyviRix.Prm.BusinessObject.SystemGuid.RelationalOperator_IsNull || findTextControlRelationalOperator1.SelectedGuid == cyviRix.Prm.BusinessObject.SystemGuid.RelationalOperator_IsNotNull)
                {
                    // We don’t need to enter a value if the rel op1 is “Is Null” or “Is Not Null”
                    prmFindDateBoxDefault1.Text = string.Empty;
                }
                else if (string.IsNullOrEmpty(prmFindDateBoxDefault1.Text))
                {
                    errorMsg.AppendFormat("{0}{1}", "Please enter a valid date for date value 1.", Environment.NewLine);
                    errorFound = true;
                }

                if (string.IsNullOrEmpty(findTextControlRelationalOperator2.Text))
                {
                    errorMsg.AppendFormat("{0}{1}", "Please select a value for relational operator 2.", Environment.NewLine);
                    errorFound = true;
                }
                if (findTextControlRelationalOperator2.SelectedGuid == cyviRix.Prm.BusinessObject.SystemGuid.RelationalOperator_IsNull || findTextControlRelationalOperator2.SelectedGuid == cyviRix.Prm.BusinessObject.SystemGuid.RelationalOperator_IsNotNull)
                {
                    // We don’t need to enter a value if the rel op2 is “Is Null” or “Is Not Null”
                    prmFindDateBoxDefault2.Text = string.Empty;
                }
                else if (string.IsNullOrEmpty(prmFindDateBoxDefault2.Text))
                {
                    errorMsg.AppendFormat("{0}{1}", "Please enter a valid date for date value 2.", Environment.NewLine);
                    errorFound = true;
                }

                if (errorFound)
                {
                    MessageBox.Show(errorMsg.ToString(), "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            // Operator 1 on its own only needs date 1. In the Is Null or Is Not Null branch
            // nothing can fail, so that branch has no error check.
            if (!string.IsNullOrEmpty(findTextControlRelationalOperator1.Text))
            {
                if (findTextControlRelationalOperator1.SelectedGuid == cyviRix.Prm.BusinessObject.SystemGuid.RelationalOperator_IsNull || findTextControlRelationalOperator1.SelectedGuid == cyviRix.Prm.BusinessObject.SystemGuid.RelationalOperator_IsNotNull)
                {
                    // We don’t need to enter a value if the rel op1 is “Is Null” or “Is Not Null”
                    prmFindDateBoxDefault1.Text = string.Empty;
                }
                else
                {
                    // Validation #1: If a value is Rel Op1 is selected, but no default value is entered, the user should be prompted and the control won’t be saved.
                    if (string.IsNullOrEmpty(prmFindDateBoxDefault1.Text))
                    {
                        errorMsg.AppendFormat("{0}{1}", "Please enter a valid date for date value 1.", Environment.NewLine);
                        errorFound = true;
                    }

                    if (errorFound)
                    {
                        MessageBox.Show(errorMsg.ToString(), "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }
            // Reached only once the structure checks pass; the date in box 1 must now be valid.
            // DateTimeValue is turned into a short date string, and Uty.IsValidDate on that string
            // decides the result.
            if (!string.IsNullOrEmpty(prmFindDateBoxDefault1.Text))
            {
                if (!Uty.IsValidDate(prmFindDateBoxDefault1.DateTimeValue.ToShortDateString()))
                {
                    // No newline is appended, because errorMsg is empty at this point and this is
                    // the only message shown.
                    errorMsg.AppendFormat("{0}", "Please enter a valid date for date value 1.");
                    errorFound = true;
                }
                if (errorFound)
                {
                    MessageBox.Show(errorMsg.ToString(), "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            // Same parse check for date box 2. It runs only if box 2 still has text after any Is
            // Null or Is Not Null clearing above.
            if (!string.IsNullOrEmpty(prmFindDateBoxDefault2.Text))
            {
                if (!Uty.IsValidDate(prmFindDateBoxDefault2.DateTimeValue.ToShortDateString()))
                {
                    errorMsg.AppendFormat("{0}", "Please enter a valid date for date value 2.");
                    errorFound = true;
                }
                if (errorFound)
                {
                    MessageBox.Show(errorMsg.ToString(), "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // In List and Not In List are refused for either relational operator, whatever the
            // other fields hold. This check runs last, so the user sees it only after every
            // earlier rule passes.
            if (findTextControlRelationalOperator1.SelectedGuid == cyviRix.Prm.BusinessObject.SystemGuid.RelationalOperator_InList || findTextControlRelationalOperator1.SelectedGuid == cyviRix.Prm.BusinessObject.SystemGuid.RelationalOperator_NotInList
                || findTextControlRelationalOperator2.SelectedGuid == cyviRix.Prm.BusinessObject.SystemGuid.RelationalOperator_InList || findTextControlRelationalOperator2.SelectedGuid == cyviRix.Prm.BusinessObject.SystemGuid.RelationalOperator_NotInList)
            {
                errorMsg.AppendFormat("{0}", "'In List' and 'Not In List' are not valid selections.");
                MessageBox.Show(errorMsg.ToString(), "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        #region IUserDefinedCustomControlRuntimeRange Members


        /// <summary>
        /// Each read runs ValidateInput, hands the result to the base setter and returns the base
        /// getter's value. Reading Valid can therefore pop up message boxes and clear date boxes as
        /// a side effect.
        /// </summary>
        public override bool Valid
        {
            get
            {
                Valid = ValidateInput();
                return base.Valid;
            }
            set { base.Valid = value; }
        }

        /// <summary>
        /// The base load runs first; every GetElementValue lookup below comes after it. Null or
        /// empty input only builds a skeleton definition and returns, leaving the title, pickers
        /// and date boxes as they were.
        /// </summary>
        public override void LoadUserDefinedData(string inString)
        {
            base.LoadUserDefinedData(inString);

            if (inString == "" || inString == null)
            {
                CreateControlDefSkeleton(false);
                return;
            }

            // The title comes from the control's Label.
            prmLabelTitleText.Text = this.Label;

            // Stored data is applied only when its ControlType is "DateRange". Any other type is
            // dropped by reloading the base with an empty string and building a fresh skeleton.
            if (this.GetElementValue("ControlType").Equals("DateRange"))
            {
                if (GetElementValue("RelationalOperatorUid1") != "")
                {
                    // new Guid throws on text that is not in a GUID format, so a malformed stored
                    // UID stops the load here. An empty UID leaves the picker unselected.
                    findTextControlRelationalOperator1.LoadData(new Guid(this.GetElementValue("RelationalOperatorUid1")));
                }
                // Only the exact text "TRUE" puts today's short date in the box, and it ignores
                // any stored Value1. So the default moves with the day the control is loaded on.
                if ((GetElementValue("UseCurrentDateForValue1") != "" && this.GetElementValue("UseCurrentDateForValue1") == "TRUE"))
                {
                    prmFindDateBoxDefault1.Text = System.DateTime.Now.ToShortDateString();
                }
                else
                {
                    // Otherwise the stored Value1 text goes in as it is, which may be empty.
                    prmFindDateBoxDefault1.Text = this.GetElementValue("Value1");
                }
                if (GetElementValue("ConditionalOperatorUid1") != "")
                {
                    findTextControlConditionalOperator1.LoadData(new Guid(GetElementValue("ConditionalOperatorUid1")));
                }

                if (GetElementValue("RelationalOperatorUid2") != "")
                {
                    findTextControlRelationalOperator2.LoadData(new Guid(GetElementValue("RelationalOperatorUid2")));
                }

                // Same current-date rule for the second date box, keyed on
                // UseCurrentDateForValue2.
                if ((GetElementValue("UseCurrentDateForValue2") != "" && this.GetElementValue("UseCurrentDateForValue2") == "TRUE"))
                {
                    prmFindDateBoxDefault2.Text = System.DateTime.Now.ToShortDateString();
                }
                else
                {
                    prmFindDateBoxDefault2.Text = GetElementValue("Value2");
                }
                // Filling the fields above may mark the control changed; resetting afterwards
                // leaves a freshly loaded DateRange control unmodified.
                Modified = false;

            }
            else
            {
                base.LoadUserDefinedData("");
                CreateControlDefSkeleton(false);
            }
        }

        /// <summary>
        /// Writes nothing and returns an empty string when validation fails. Validation may clear
        /// date boxes first, so an Is Null or Is Not Null operator is saved with an empty value.
        /// Both the display name and the GUID of each picker are stored. This method does not set
        /// the UseCurrentDateForValue elements.
        /// </summary>
        public override string SaveUserDefinedData()
        {
            if (ValidateInput())
            {
                this.SetElementValueForSingleControl("ControlType", "DateRange");
                SetElementValueForSingleControl("Name", this.Name);
                SetElementValueForSingleControl("RelationalOperatorName1", findTextControlRelationalOperator1.SelectedName);
                SetElementValueForSingleControl("RelationalOperatorUid1", findTextControlRelationalOperator1.SelectedGuid.ToString());
                // DateTimeValue is read only when the box has text; an empty box is stored as an
                // empty string.
                if (string.IsNullOrEmpty(prmFindDateBoxDefault1.Text))
                {
                    SetElementValueForSingleControl("Value1", string.Empty);
                }
                else
                {
                    // ToShortDateString uses the current culture, so the stored text follows the
                    // machine's date format.
                    SetElementValueForSingleControl("Value1", prmFindDateBoxDefault1.DateTimeValue.ToShortDateString());
                }
                SetElementValueForSingleControl("ConditionalOperatorName1", findTextControlConditionalOperator1.SelectedName);
                SetElementValueForSingleControl("ConditionalOperatorUid1", findTextControlConditionalOperator1.SelectedGuid.ToString());
                SetElementValueForSingleControl("RelationalOperatorName2", findTextControlRelationalOperator2.SelectedName);
                SetElementValueForSingleControl("RelationalOperatorUid2", findTextControlRelationalOperator2.SelectedGuid.ToString());
                if (string.IsNullOrEmpty(prmFindDateBoxDefault2.Text))
                {
                    SetElementValueForSingleControl("Value2", string.Empty);
                }
                else
                {
                    SetElementValueForSingleControl("Value2", prmFindDateBoxDefault2.DateTimeValue.ToShortDateString());
                }
                // The returned string comes from the base class after all element values above are
                // set.
                return base.SaveUserDefinedData();
            }
            return string.Empty;
        }

        public string DateRangeRefName
        {
            get
            {
                return Name;
            }
        }

        /// <summary>
        /// Joins five parts with '|' in a fixed order: operator 1, date 1, conditional operator,
        /// operator 2, date 2. Empty parts keep their slot. For example, with operator 1 text R and
        /// date D and nothing else, the result is "R|D|||".
        /// </summary>
        public string DateRangeValue
        {
            get
            {
                StringBuilder value = new StringBuilder();
                value.AppendFormat("{0}|{1}|{2}|{3}|{4}", RelationOperator1Value,
                                   Value1,
                                   ConditionalOperator1Value,
                                   RelationOperator2Value,
                                   Value2);
                return value.ToString();
            }
        }

        /// <summary>
        /// Built from the control's Name plus a fixed suffix; callers matching references by name
        /// must use this exact string.
        /// </summary>
        public string  RelationalOperator1RefName
        {
            get
            {
                return Name + "_RelationalOperator1";
            }
        }

        /// <summary>
        /// Reads the RelationalOperator column of the selected row, trimmed. It returns an empty
        /// string when no row is selected.
        /// </summary>
        public string RelationOperator1Value
        {
            get
            {
                string result = string.Empty;
                if (findTextControlRelationalOperator1.SelectedEntityObject != null)
                {
                    result = findTextControlRelationalOperator1.SelectedEntityObject.Row["RelationalOperator"].ToString().Trim();
                }
                return result;
            }
        }

        public string Value1RefName
        {
            get
            {
                return this.Name + "_Value1";
            }
        }

        /// <summary>
        /// The text is not returned raw: it goes through DateTimeValue and comes back as a
        /// current-culture short date, or empty when the box is blank.
        /// </summary>
        public string Value1
        {
            get
            {
                string result = string.Empty;
                if (!string.IsNullOrEmpty(prmFindDateBoxDefault1.Text))
                {
                    result = prmFindDateBoxDefault1.DateTimeValue.ToShortDateString();
                }

                return result;
            }
        }

        /// <summary>
        /// Name plus the suffix written below, used as is by anything matching this reference.
        /// </summary>
        public string ConditionalOperator1RefName
        {
            get
            {
                return this.Name + "_ConditionalOperator12";
            }
        }

        /// <summary>
        /// Reads the ConditionalOperator column of the selected row, trimmed. It returns an empty
        /// string when nothing is selected.
        /// </summary>
        public string ConditionalOperator1Value
        {
            get
            {
                string result = string.Empty;
                if (findTextControlConditionalOperator1.SelectedEntityObject != null)
                {
                    result = findTextControlConditionalOperator1.SelectedEntityObject.Row["ConditionalOperator"].ToString().Trim();
                }
                return result;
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
        /// Same as operator 1, but read from the second relational picker.
        /// </summary>
        public string RelationOperator2Value
        {
            get
            {
                string result = string.Empty;
                if (findTextControlRelationalOperator2.SelectedEntityObject != null)
                {
                    result = findTextControlRelationalOperator2.SelectedEntityObject.Row["RelationalOperator"].ToString().Trim();
                }
                return result;
            }
        }

        public string Value2RefName
        {
            get
            {
                return this.Name + "_Value2";
            }
        }

        /// <summary>
        /// Normalised like Value1: a current-culture short date from DateTimeValue, or empty when
        /// box 2 is blank.
        /// </summary>
        public string Value2
        {
            get
            {
                string result = string.Empty;
                if (!string.IsNullOrEmpty(prmFindDateBoxDefault2.Text))
                {
                    result = prmFindDateBoxDefault2.DateTimeValue.ToShortDateString();
                }

                return result;
            }
        }
        #endregion


    }

}
