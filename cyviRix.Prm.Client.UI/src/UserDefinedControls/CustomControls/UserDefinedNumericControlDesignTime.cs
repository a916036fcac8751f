/*
 * Edits the limits of a user-defined numeric field: minimum, maximum, default value and number of
 * decimal places. ValidateLimits checks the text boxes in a fixed order and stops at the first
 * failure, which it reports in a MessageBox. The Valid getter and SaveUserDefinedData both run it,
 * so either can show a dialog. Load and Save follow the same XML element pattern as the date
 * control, with ControlType NUMERIC, and read and write Required on the ControlUserDefinedControl
 * two levels up.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls
{
	/// <summary>
	/// Design-time version of userdefined numeric control.
	/// </summary>
    public partial class UserDefinedNumericControlDesignTime : UserDefinedCustomControl
    {

		public UserDefinedNumericControlDesignTime()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
            // New controls start with range 0 to 100, default 0 and no decimals. Modified is then
            // cleared so these defaults count as unchanged.
            textMinValue.Text = "0";
            textMaxValue.Text = "100";
            textDefaultValue.Text = "0";
            numericDecimalPlaces.Value = 0;
            Modified = false;
		}

        /// <summary>
        /// Checks that the min, max and default values are numbers, in range and within the precision setting.
        /// </summary>
        /// <returns></returns>
        public bool ValidateLimits()
        {
            decimal minVal=0;
            decimal maxVal=0;
            decimal defVal=0;
            bool isValid = false;

            isValid = false;
            // A value passes when either Uty check accepts it. Min and max are parsed only after
            // both pass.
            if  ( !Uty.IsDecimal(textMinValue.Text) && !Uty.IsNumber(textMinValue.Text) )
            {
                MessageBox.Show("Min value is not a valued number!", "Input Error");
                return false;
            }
            if( !Uty.IsDecimal(textMaxValue.Text) && !Uty.IsNumber(textMaxValue.Text))
            {
                MessageBox.Show("Max value is not a valued number!", "Input Error");
                return false;
            }
            minVal = decimal.Parse(textMinValue.Text);
            maxVal=decimal.Parse(textMaxValue.Text);

            // A blank default is allowed and takes the minimum for the range test. With min 5 and
            // max 3, the default becomes 5 and fails because 5 <= 3 is false.
            if (!string.IsNullOrWhiteSpace(textDefaultValue.Text))
            {
                if ( !Uty.IsDecimal(textDefaultValue.Text) && !Uty.IsNumber(textDefaultValue.Text))
                {
                    MessageBox.Show("Default value is not a valued number!", "Input Error");
                    return false;
                }
                if (!decimal.TryParse(textDefaultValue.Text, out defVal))
                {
                    MessageBox.Show("Default value is not a valued number!", "Input Error");
                    return false;
                }
            }
            else
            {
                defVal=minVal;
            }

            // The bounds are inclusive: with min 0 and max 100, a default of 100 passes and 101
            // fails.
            if(minVal <= defVal && defVal <= maxVal)
            {
                isValid = true;
            }
            else
            {
                MessageBox.Show("The default, min, or max values may be out of range!", "Range Error");
                return false;
            }

            //Check precision for all three values, but only when a decimal point is present.
            int min_decpt = textMinValue.Text.IndexOf('.', 0);
            int max_decpt = textMaxValue.Text.IndexOf('.', 0);
            // A blank default has no point, so IndexOf returns -1 and its precision check is
            // skipped.
            int def_decpt = textDefaultValue.Text.IndexOf('.', 0);
            int numPlaces_in_min = 0;
            int numPlaces_in_max = 0;
            int numPlaces_in_def = 0;

            // Decimal places are the characters after the first point. For "12.345", length 6 and
            // point index 2 give 5 - 2 = 3, which fails against a precision of 2. Trailing zeros
            // count, so "1.50" has 2.
            if(min_decpt  >= 0)
            {
                numPlaces_in_min = (textMinValue.Text.Length - 1) - min_decpt;
                if ( numPlaces_in_min <= (int)numericDecimalPlaces.Value)
                    isValid = true;
                else
                {
                    MessageBox.Show("The min value's decimal precision does not match the precision setting!", "Precision Error");
                    return false;
                }
            }

            if (max_decpt >= 0 && isValid)
            {
                numPlaces_in_max = (textMaxValue.Text.Length - 1) - max_decpt;
                if (numPlaces_in_max <= (int)numericDecimalPlaces.Value)
                    isValid = true;
                else
                {
                    MessageBox.Show("The max value's decimal precision does not match the precision setting!", "Precision Error");
                    return false;
                }
            }

            if (def_decpt >= 0 && isValid)
            {
                numPlaces_in_def = (textDefaultValue.Text.Length - 1) - def_decpt;
                if (numPlaces_in_def <= (int)numericDecimalPlaces.Value)
                    isValid = true;
                else
                {
                    MessageBox.Show("The default value's decimal precision does not match the precision setting!", "Precision Error");
                    return false;
                }
            }

            // Reaching here means every check passed.
            return isValid;
        }

        /// <summary>
        /// Each read runs the whole validation again, so repeated reads of invalid input show the
        /// dialog again.
        /// </summary>
        public override bool Valid
        {
            //The get validates the limits, showing a MessageBox on failure, and stores the result.
            get
            {
                Valid = ValidateLimits();
                return base.Valid;
            }
            set
            {
                base.Valid = value;
            }
        }

        /// <summary>
        /// Loads the critical min, max values.
        /// </summary>
        /// <param name="inString"></param>
        public override void LoadUserDefinedData(string inString)
        {
            ((cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlUserDefinedControl)this.Parent.Parent).PrmCheckBoxRequired = true;
            base.LoadUserDefinedData(inString);
                // Empty or null input keeps the constructor's defaults and builds a fresh
                // skeleton.
                if (inString == "" || inString == null)
                {
                    CreateControlDefSkeleton(false);
                    return;
                }
                if (GetElementValue("ControlType").Equals("NUMERIC"))
                {
                    textMinValue.Text = GetElementValue("MinValue");
                    textMaxValue.Text = GetElementValue("MaxValue");
                    textDefaultValue.Text = GetElementValue("DefaultValue");
                    // A missing DecimalPlaces element means zero decimals. Otherwise the text is
                    // parsed as an integer for the up-down, whose maximum is 99.
                    if (GetElementValue("DecimalPlaces") != "")
                        numericDecimalPlaces.Value = (decimal)int.Parse(GetElementValue("DecimalPlaces"));
                    else
                        numericDecimalPlaces.Value = 0;

                    //To set the required value of the control, we need to access its parent's Parent.
                    ((cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlUserDefinedControl)this.Parent.Parent).Required =
                        (GetElementValue("Required").ToUpper() == "TRUE");

                    // Setting Value during load can mark the up-down as modified, so it is cleared
                    // as well as the control's own flag.
                    numericDecimalPlaces.Modified = false;
                    Modified = false;
                }
                else
                {
                    // A definition of another control type is replaced, so the next save writes a
                    // NUMERIC definition.
                    base.LoadUserDefinedData("");
                    CreateControlDefSkeleton(false);
                }
		}

        public override string SaveUserDefinedData()
        {
            string retVal;

            // When validation fails, nothing is written and an empty string is returned; the user
            // has already seen the MessageBox.
            if (ValidateLimits())
            {
                SetElementValueForSingleControl("ControlType", "NUMERIC");
                SetElementValueForSingleControl("Name", this.Name);
                SetElementValueForSingleControl("MinValue", textMinValue.Text);
                SetElementValueForSingleControl("MaxValue", textMaxValue.Text);
                SetElementValueForSingleControl("DefaultValue", textDefaultValue.Text);
                SetElementValueForSingleControl("DecimalPlaces", numericDecimalPlaces.Value.ToString());
                //To read the required value of the control, we need to access its parent's Parent.
                SetElementValueForSingleControl("Required", (((cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlUserDefinedControl)this.Parent.Parent).Required ? "TRUE" : "FALSE"));

                retVal = base.SaveUserDefinedData();
            }
            else
            {
                retVal = "";
            }
            return retVal;
        }
    }
}
