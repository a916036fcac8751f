/*
 * Edits and stores a two-part date condition: relational operator 1 with default date 1, a
 * conditional operator, then relational operator 2 with default date 2. Either date can be
 * replaced by the current date through its check box. LoadUserDefinedData hands the incoming
 * string to the base class, then reads named elements back into the controls. SaveUserDefinedData
 * runs ValidateInput and, only if it passes, writes the same element names and returns the base
 * class result. ValidateInput also runs every time Valid is read, so validation can show error
 * dialogs and change check boxes or date selections as a side effect.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls
{
    /// <summary>
    /// Present the UserDefinedDateRangeControlDesignTime class
    /// </summary>
    [System.ComponentModel.DesignTimeVisible( false )]
    public partial class UserDefinedDateRangeControlDesignTime : UserDefinedCustomControl
    {
        #region Member variables

        #endregion

        #region Constructors
        /// <summary>
        /// Constructor of the UserDefinedDateRangeControlDesignTime class
        /// </summary>
        public UserDefinedDateRangeControlDesignTime()
            : base()
        {
            // InitializeComponent must run first, because every statement below touches controls
            // it creates.
            InitializeComponent();

            // Both date boxes start with empty Text, which ValidateInput treats as no date
            // entered.
            prmFindDateBoxDefault1.Text = "";
            prmFindDateBoxDefault2.Text = "";

            // These reassign the DisplayOrderColumn values that InitializeComponent already sets.
            findTextControlRelationalOperator1.DisplayOrderColumn = "DisplayOrder";
            findTextControlRelationalOperator2.DisplayOrderColumn = "DisplayOrder";
            findTextControlConditionalOperator1.DisplayOrderColumn = "DisplayOrder";

            // The lower-case field is cleared last, so the newly built control starts unmodified.
            modified = false;
        }

        #endregion
        #region Properties
        #endregion
        #region Methods

        /// <summary>
        /// validate the input
        /// </summary>
        /// <returns>true if valid, else return false</returns>
        public bool ValidateInput()
        {
            //If all values are empty. It is Ok.
            if (string.IsNullOrEmpty( findTextControlRelationalOperator1.Text )
                && string.IsNullOrEmpty( prmFindDateBoxDefault1.Text )
                && string.IsNullOrEmpty( findTextControlConditionalOperator1.Text )
                && string.IsNullOrEmpty( findTextControlRelationalOperator2.Text )
                && string.IsNullOrEmpty( prmFindDateBoxDefault2.Text ) )
            {
                // Only the three lookups and the two date boxes are compared here. The check boxes
                // are not, so a ticked current-date box with every field empty still passes.
                return true;
            }

            // Every block below shares isInvalid and sbMessage. Any block that sets isInvalid also
            // shows the dialog and returns, so each later block starts with an empty message and
            // lists only its own problems.
            bool isInvalid = false;
            StringBuilder sbMessage = new StringBuilder();

            // This block runs when date 2 is supplied, either typed or through its current-date
            // box. It then requires relational operator 1, a value for date 1, the conditional
            // operator and relational operator 2.
            if( !string.IsNullOrEmpty( prmFindDateBoxDefault2.Text )
                || prmCheckBoxCurrentDate2.CheckState == CheckState.Checked )
            {
                if( prmCheckBoxCurrentDate2.CheckState == CheckState.Checked )
                {
                    // With current date ticked, any selected text in date box 2 is replaced with
                    // an empty string before the checks.
                    prmFindDateBoxDefault2.SelectedText = string.Empty;
                }
                //validated relational operator 1
                if( string.IsNullOrEmpty( findTextControlRelationalOperator1.Text ) )
                {
                    sbMessage.AppendFormat( "{0}{1}", "Please select a value for relational operator 1.", Environment.NewLine );
                    isInvalid = true;
                }

                //validate current date 1
                if (findTextControlRelationalOperator1.SelectedGuid == SystemGuid.RelationalOperator_IsNull
                    || findTextControlRelationalOperator1.SelectedGuid == SystemGuid.RelationalOperator_IsNotNull )
                {
                    // IsNull and IsNotNull take no date. The current-date box and the date 1
                    // selection are cleared instead of raising an error.
                    prmCheckBoxCurrentDate1.CheckState = CheckState.Unchecked;
                    prmFindDateBoxDefault1.SelectedText = string.Empty;
               }
                else if (prmCheckBoxCurrentDate1.CheckState == CheckState.Unchecked
                    && string.IsNullOrEmpty(prmFindDateBoxDefault1.Text))
                {
                    // This is reached only for other operators, when neither a typed date nor the
                    // current-date box supplies value 1.
                    sbMessage.AppendFormat( "{0}{1}", "Please enter a valid date for date value 1.", Environment.NewLine );
                    isInvalid = true;
                }

                //validated conditional operator
                if( string.IsNullOrEmpty( findTextControlConditionalOperator1.Text ) )
                {
                    sbMessage.AppendFormat( "{0}{1}", "Please select a conditional operator.", Environment.NewLine );
                    isInvalid = true;
                }

                //validated relational operator 2
                if( string.IsNullOrEmpty( findTextControlRelationalOperator2.Text ) )
                {
                    sbMessage.AppendFormat( "{0}{1}", "Please select a value for relational operator 2.", Environment.NewLine );
                    isInvalid = true;
                }

                // All messages gathered in this block appear in one dialog. For example, an empty
                // relational operator 1 plus an empty conditional operator give two lines.
                if( isInvalid )
                {
                    MessageBox.Show( sbMessage.ToString(), "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error );
                    return false;
                }
            }

            if( !string.IsNullOrEmpty( prmFindDateBoxDefault1.Text )
                || prmCheckBoxCurrentDate1.CheckState == CheckState.Checked )
            {
                if( prmCheckBoxCurrentDate1.CheckState == CheckState.Checked )
                {
                    // As for date 2 above, a ticked current-date box clears any selected text in
                    // date box 1.
                    prmFindDateBoxDefault1.SelectedText = string.Empty;
                }
                //validated relational operator 1
                if( string.IsNullOrEmpty( findTextControlRelationalOperator1.Text ) )
                {
                    // When only date 1 is supplied, relational operator 1 is the sole requirement
                    // here, and the second half may stay empty.
                    sbMessage.AppendFormat( "{0}{1}", "Please select a value for relational operator 1.", Environment.NewLine );
                    isInvalid = true;
                }

                if( isInvalid )
                {
                    MessageBox.Show( sbMessage.ToString(), "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error );
                    return false;
                }
            }

            //at least there needs to be a check here if only validate the 2nd pair of controls
            if( !string.IsNullOrEmpty( findTextControlRelationalOperator2.Text ) )
            {
                //validated relational operator 1
                if( string.IsNullOrEmpty( findTextControlRelationalOperator1.Text ) )
                {
                    // This block runs whenever relational operator 2 has text. It requires
                    // operator 1, a date 1 value unless operator 1 is IsNull or IsNotNull, the
                    // conditional operator, and a date 2 value unless operator 2 is IsNull or
                    // IsNotNull.
                    sbMessage.AppendFormat( "{0}{1}", "Please select a value for relational operator 1.", Environment.NewLine );
                    isInvalid = true;
                }

                //validate current date 1
                if( findTextControlRelationalOperator1.SelectedGuid == SystemGuid.RelationalOperator_IsNull
                    || findTextControlRelationalOperator1.SelectedGuid == SystemGuid.RelationalOperator_IsNotNull )
                {
                    prmCheckBoxCurrentDate1.CheckState = CheckState.Unchecked;
                    prmFindDateBoxDefault1.SelectedText = string.Empty;
                }
                else if( prmCheckBoxCurrentDate1.CheckState == CheckState.Unchecked
                    && string.IsNullOrEmpty( prmFindDateBoxDefault1.Text ) )
                {
                    sbMessage.AppendFormat( "{0}{1}", "Please enter a valid date for date value 1.", Environment.NewLine );
                    isInvalid = true;
                }

                //validated conditional operator
                if( string.IsNullOrEmpty( findTextControlConditionalOperator1.Text ) )
                {
                    sbMessage.AppendFormat( "{0}{1}", "Please select a conditional operator.", Environment.NewLine );
                    isInvalid = true;
                }

                //validate current date 2
                if( findTextControlRelationalOperator2.SelectedGuid == SystemGuid.RelationalOperator_IsNull
                    || findTextControlRelationalOperator2.SelectedGuid == SystemGuid.RelationalOperator_IsNotNull )
                {
                    // The IsNull/IsNotNull rule used for operator 1 is applied here to the second
                    // pair.
                    prmCheckBoxCurrentDate2.CheckState = CheckState.Unchecked;
                    prmFindDateBoxDefault2.SelectedText = string.Empty;
                }
                else if( prmCheckBoxCurrentDate2.CheckState == CheckState.Unchecked
                    && string.IsNullOrEmpty( prmFindDateBoxDefault2.Text ) )
                {
                    sbMessage.AppendFormat( "{0}{1}", "Please enter a valid date for date value 2.", Environment.NewLine );
                    isInvalid = true;
                }

                if( isInvalid )
                {
                    MessageBox.Show( sbMessage.ToString(), "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error );
                    return false;
                }
            }

            //at least there needs to be a check here. error..
            //required. Control value is null but conditional operator is not null
            if( !string.IsNullOrEmpty( findTextControlConditionalOperator1.Text ) )
            {
                //validated relational operator 1
                if( string.IsNullOrEmpty( findTextControlRelationalOperator1.Text ) )
                {
                    // This block runs when the conditional operator has text. It requires both
                    // halves in full, with the same IsNull/IsNotNull exemptions for each date.
                    sbMessage.AppendFormat( "{0}{1}", "Please select a value for relational operator 1.", Environment.NewLine );
                    isInvalid = true;
                }

                //validate current date 1
                if( findTextControlRelationalOperator1.SelectedGuid == SystemGuid.RelationalOperator_IsNull
                    || findTextControlRelationalOperator1.SelectedGuid == SystemGuid.RelationalOperator_IsNotNull )
                {
                    prmCheckBoxCurrentDate1.CheckState = CheckState.Unchecked;
                    prmFindDateBoxDefault1.SelectedText = string.Empty;
                }
                else if( prmCheckBoxCurrentDate1.CheckState == CheckState.Unchecked
                    && string.IsNullOrEmpty( prmFindDateBoxDefault1.Text ) )
                {
                    sbMessage.AppendFormat( "{0}{1}", "Please enter a valid date for date value 1.", Environment.NewLine );
                    isInvalid = true;
                }

                //validated relational operator 2
                if( string.IsNullOrEmpty( findTextControlRelationalOperator2.Text ) )
                {
                    sbMessage.AppendFormat( "{0}{1}", "Please select a value for relational operator 2.", Environment.NewLine );
                    isInvalid = true;
                }

                //validate current date 2
                if( findTextControlRelationalOperator2.SelectedGuid == SystemGuid.RelationalOperator_IsNull
                    || findTextControlRelationalOperator2.SelectedGuid == SystemGuid.RelationalOperator_IsNotNull )
                {
                    prmCheckBoxCurrentDate2.CheckState = CheckState.Unchecked;
                    prmFindDateBoxDefault2.SelectedText = string.Empty;
                }
                else if( prmCheckBoxCurrentDate2.CheckState == CheckState.Unchecked
                    && string.IsNullOrEmpty( prmFindDateBoxDefault2.Text ) )
                {
                    sbMessage.AppendFormat( "{0}{1}", "Please enter a valid date for date value 2.", Environment.NewLine );
                    isInvalid = true;
                }

                if( isInvalid )
                {
                    MessageBox.Show( sbMessage.ToString(), "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error );
                    return false;
                }
            }

            // This final pass covers a lone first condition. Example: operator 1 is set to
            // something other than IsNull or IsNotNull, and everything else is empty. Every
            // earlier block is skipped, and this one raises the date value 1 message.
            if( !string.IsNullOrEmpty( findTextControlRelationalOperator1.Text ) )
            {
                //validate current date 1
                if( findTextControlRelationalOperator1.SelectedGuid == SystemGuid.RelationalOperator_IsNull
                    || findTextControlRelationalOperator1.SelectedGuid == SystemGuid.RelationalOperator_IsNotNull )
                {
                    prmCheckBoxCurrentDate1.CheckState = CheckState.Unchecked;
                    prmFindDateBoxDefault1.SelectedText = string.Empty;
                }
                else
                {
                    if( prmCheckBoxCurrentDate1.CheckState == CheckState.Unchecked
                        && string.IsNullOrEmpty( prmFindDateBoxDefault1.Text ) )
                    {
                        sbMessage.AppendFormat( "{0}{1}", "Please enter a valid date for date value 1.", Environment.NewLine );
                        isInvalid = true;
                    }

                    // The dialog is shown only in this branch. The IsNull/IsNotNull branch falls
                    // through to the date format checks.
                    if( isInvalid )
                    {
                        MessageBox.Show( sbMessage.ToString(), "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error );
                        return false;
                    }
                }
            }

            // A non-empty box is read through DateTimeValue and formatted with ToShortDateString
            // in the current culture before going to Uty.IsValidDate. This message has no trailing
            // newline.
            if( !string.IsNullOrEmpty( prmFindDateBoxDefault1.Text ) )
            {
                if( !Uty.IsValidDate( prmFindDateBoxDefault1.DateTimeValue.ToShortDateString() ) )
                {
                    sbMessage.AppendFormat( "{0}", "Please enter a valid date for date value 1." );
                    isInvalid = true;
                }

                if( isInvalid )
                {
                    MessageBox.Show( sbMessage.ToString(), "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error );
                    return false;
                }
            }

            // Same check for date 2, also formatted in current-culture short form.
            if( !string.IsNullOrEmpty( prmFindDateBoxDefault2.Text ) )
            {
                if( !Uty.IsValidDate( prmFindDateBoxDefault2.DateTimeValue.ToShortDateString() ) )
                {
                    sbMessage.AppendFormat( "{0}", "Please enter a valid date for date value 2." );
                    isInvalid = true;
                }

                if( isInvalid )
                {
                    MessageBox.Show( sbMessage.ToString(), "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error );
                    return false;
                }
            }

            // This check comes last, so it runs only after every earlier check has passed. InList
            // or NotInList on either relational operator is refused even when all other fields are
            // complete.
            if( findTextControlRelationalOperator1.SelectedGuid == SystemGuid.RelationalOperator_InList
                || findTextControlRelationalOperator1.SelectedGuid == SystemGuid.RelationalOperator_NotInList
                || findTextControlRelationalOperator2.SelectedGuid == SystemGuid.RelationalOperator_InList
                || findTextControlRelationalOperator2.SelectedGuid == SystemGuid.RelationalOperator_NotInList )
            {
                sbMessage.AppendFormat( "{0}", "'In List' and 'Not In List' are not valid selections." );
                MessageBox.Show( sbMessage.ToString(), "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error );
                return false;
            }

            // Reached when no block found an error, e.g. operator 1 set to IsNull with every other
            // field empty.
            return true;
        }
        #endregion
        #region IValidation Members
        /// <summary>
        /// Get/Set the Valid property 
        /// </summary>
        /// <value></value>
        public override bool Valid
        {
            // Each read reruns ValidateInput, so reading Valid can show dialogs and alter
            // controls. The fresh result is stored in base.Valid before it is returned.
            get
            {
                base.Valid = ValidateInput();
                return base.Valid;
            }

            set
            {
                // The setter only stores the value, and the next read replaces it with a new
                // validation result.
                base.Valid = value;
            }
        }
        #endregion

        #region IPrmUserControlBase Members
        /// <summary>
        /// Loads the user defined data.
        /// </summary>
        /// <param name="inString">The in string.</param>
        public override void LoadUserDefinedData(string inString)
        {
            // The base class receives the string first, and the GetElementValue reads below run
            // after it.
            base.LoadUserDefinedData(inString);

            // Null or empty input only builds an empty skeleton. The controls keep whatever they
            // currently show.
            if (inString == "" || inString == null)
            {
                //create empty skeleton
                CreateControlDefSkeleton(false);
                return;
            }

            // Only data whose ControlType element is exactly DateRange is loaded into the
            // controls. Anything else takes the else branch.
            if (GetElementValue("ControlType").Equals("DateRange"))
            {
                //relationalOperatorUid1
                if (GetElementValue("RelationalOperatorUid1") != "")
                {
                    // The stored text is parsed with new Guid, which throws FormatException if it
                    // is not a well-formed GUID. An empty element leaves the lookup unchanged.
                    findTextControlRelationalOperator1.LoadData(new Guid(GetElementValue("RelationalOperatorUid1")));
                }

                //useCurrentDateForValue1
                if (GetElementValue("UseCurrentDateForValue1") != ""
                    && GetElementValue("UseCurrentDateForValue1") == "TRUE")
                {
                    // Only the exact, case-sensitive value TRUE selects the current date. The box
                    // is then emptied and disabled.
                    prmFindDateBoxDefault1.Text = string.Empty;
                    prmFindDateBoxDefault1.Enabled = false;
                    // Setting Checked raises CheckedChanged, whose handler toggles Enabled again
                    // and sets Modified to true.
                    prmCheckBoxCurrentDate1.Checked = true;
                }
                else
                {
                    // Any other flag value, including lower-case true, restores Value1 as stored,
                    // re-enables the box and clears the check box.
                    prmFindDateBoxDefault1.Text = GetElementValue("Value1");
                    prmFindDateBoxDefault1.Enabled = true;
                    prmCheckBoxCurrentDate1.Checked = false;
                }

                //"ConditionalOperatorUid1"
                if (GetElementValue("ConditionalOperatorUid1") != "")
                {
                    findTextControlConditionalOperator1.LoadData(new Guid(GetElementValue("ConditionalOperatorUid1")));
                }

                //"RelationalOperatorUid2"
                if (GetElementValue("RelationalOperatorUid2") != "")
                {
                    findTextControlRelationalOperator2.LoadData(new Guid(GetElementValue("RelationalOperatorUid2")));
                }

                //useCurrentDateForValue2
                if( GetElementValue( "UseCurrentDateForValue2" ) != ""
                     && GetElementValue( "UseCurrentDateForValue2" ) == "TRUE" )
                {
                    // Same rule as date 1, using UseCurrentDateForValue2 and Value2.
                    prmFindDateBoxDefault2.Text = string.Empty;
                    prmFindDateBoxDefault2.Enabled = false;
                    prmCheckBoxCurrentDate2.Checked = true;
                }
                else
                {
                    prmFindDateBoxDefault2.Text = GetElementValue( "Value2" );
                    prmFindDateBoxDefault2.Enabled = true;
                    prmCheckBoxCurrentDate2.Checked = false;
                }

                // Modified is reset last because the Checked assignments above run the
                // CheckedChanged handlers, which set it to true. Without this reset, a freshly
                // loaded control would look edited.
                Modified = false;
            }
            else
            {
                // The base is reloaded with an empty string in place of the non-DateRange input,
                // then a skeleton is created. The controls themselves are not reset here.
                base.LoadUserDefinedData("");
                //create empty skeleton
                CreateControlDefSkeleton(false);
            }
        }

        /// <summary>
        /// Saves the user defined data.
        /// </summary>
        /// <returns></returns>
        public override string SaveUserDefinedData()
        {
            // Validation runs first and may show dialogs or change check boxes. On failure nothing
            // is written and an empty string is returned.
            if (ValidateInput())
            {
                // DateRange is the ControlType value that LoadUserDefinedData checks before
                // reading anything back.
                SetElementValueForSingleControl("ControlType", "DateRange");
                SetElementValueForSingleControl("Name", this.Name);
                // The Name and operator-name elements are written, but LoadUserDefinedData does
                // not read them. It restores the lookups from the Uid elements only.
                SetElementValueForSingleControl("RelationalOperatorName1", findTextControlRelationalOperator1.SelectedName);
                // SelectedGuid is stored in string form. On load, any non-empty Uid value is
                // parsed back with new Guid.
                SetElementValueForSingleControl("RelationalOperatorUid1", findTextControlRelationalOperator1.SelectedGuid.ToString());

                // Value1 and UseCurrentDateForValue1 are always written as a pair with one side
                // empty. Unchecked gives an empty flag plus either an empty Value1 or the
                // current-culture short date. Any other state, including Indeterminate, gives an
                // empty Value1 and the flag TRUE.
                if (prmCheckBoxCurrentDate1.CheckState == CheckState.Unchecked)
                {
                    SetElementValueForSingleControl("UseCurrentDateForValue1", string.Empty);
                    if (string.IsNullOrEmpty(prmFindDateBoxDefault1.Text))
                    {
                        SetElementValueForSingleControl("Value1", string.Empty);
                    }
                    else
                    {
                        SetElementValueForSingleControl("Value1", prmFindDateBoxDefault1.DateTimeValue.ToShortDateString());
                    }
                }
                else
                {
                    SetElementValueForSingleControl("Value1", string.Empty);
                    SetElementValueForSingleControl("UseCurrentDateForValue1", "TRUE");
                }

                SetElementValueForSingleControl("ConditionalOperatorName1", findTextControlConditionalOperator1.SelectedName);
                SetElementValueForSingleControl("ConditionalOperatorUid1", findTextControlConditionalOperator1.SelectedGuid.ToString());

                SetElementValueForSingleControl("RelationalOperatorName2", findTextControlRelationalOperator2.SelectedName);
                SetElementValueForSingleControl("RelationalOperatorUid2", findTextControlRelationalOperator2.SelectedGuid.ToString());

                // Same pairing for the second date.
                if( prmCheckBoxCurrentDate2.CheckState == CheckState.Unchecked )
                {
                    SetElementValueForSingleControl( "UseCurrentDateForValue2", string.Empty );
                    if( string.IsNullOrEmpty( prmFindDateBoxDefault2.Text ) )
                    {
                        SetElementValueForSingleControl( "Value2", string.Empty );
                    }
                    else
                    {
                        SetElementValueForSingleControl( "Value2", prmFindDateBoxDefault2.DateTimeValue.ToShortDateString() );
                    }
                }
                else
                {
                    SetElementValueForSingleControl( "Value2", string.Empty );
                    SetElementValueForSingleControl( "UseCurrentDateForValue2", "TRUE" );
                }

                // The returned string comes from the base class after all element values above are
                // set.
                return base.SaveUserDefinedData();
            }

            return string.Empty;
        }
        #endregion

        #region Events Handler
        private void prmCheckBoxCurrentDate1_CheckedChanged(object sender, EventArgs e)
        {
            // Any state other than Unchecked, including Indeterminate, disables date box 1, so a
            // typed date and a current-date default are not entered together.
            if (prmCheckBoxCurrentDate1.CheckState == CheckState.Unchecked)
            {
                prmFindDateBoxDefault1.Enabled = true;
            }
            else
            {
                prmFindDateBoxDefault1.Enabled = false;
            }

            // Every change marks the control modified, including changes made by
            // LoadUserDefinedData and by ValidateInput unchecking the box. This is why the loader
            // resets Modified afterwards.
            Modified = true;
        }

        private void prmCheckBoxCurrentDate2_CheckedChanged( object sender, EventArgs e )
        {
            // Mirrors the date 1 handler for the second check box and date box.
            if( prmCheckBoxCurrentDate2.CheckState == CheckState.Unchecked )
            {
                prmFindDateBoxDefault2.Enabled = true;
            }
            else
            {
                prmFindDateBoxDefault2.Enabled = false;
            }

            // As with date 1, programmatic changes from loading or validation also set Modified
            // here.
            Modified = true;
        }
        #endregion Events Hander
    }
}
