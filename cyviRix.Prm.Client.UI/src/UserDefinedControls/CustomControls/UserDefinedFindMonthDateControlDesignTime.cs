/*
 * Lets a form designer choose the default for a month-picking date field: use the current date, or
 * use a specific month. LoadUserDefinedData parses the stored definition through the base class,
 * reads elements with GetElementValue and sets the radio buttons and picker from them.
 * SaveUserDefinedData writes ControlType, Name, DateOption, SpecifiedDate and Required with
 * SetElementValueForSingleControl, then returns the base class's serialised text. The Required
 * flag is kept on the control two levels up, cast to ControlUserDefinedControl, so Load and Save
 * both need this control hosted inside one. The radio button handlers set Modified whenever the
 * choice changes.
 */
using System;
using System.Windows.Forms;
namespace cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls
{
	/// <summary>
	/// Design-time settings for a user-defined month date control.
	/// </summary>
	public partial class UserDefinedFindMonthDateControlDesignTime : UserDefinedCustomControl
	{
		/// <summary>
		/// Stored values of the DateOption element; on load, any other value falls back to the
		/// current-date option.
		/// </summary>
		const string CURRENTDATE_OPT = "UseCurrentDate";
		const string SPECIFICDATE_OPT = "UseSpecificDate";

		const string DATEOPTION_ELEM = "DateOption";
		const string SPECIFIEDDATE_ELEM = "SpecifiedDate";

		/// <summary>
		/// Selecting the current-date button here raises CheckedChanged, so its handler sets
		/// Modified.
		/// </summary>
		public UserDefinedFindMonthDateControlDesignTime()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

            prmFindDateBox.Text = "";
            radioButtonCurrentDate.Checked = true;
		}

        /// <summary>
        /// This handler is wired to CheckedChanged, so it runs when the button is checked and when
        /// it is unchecked. Focus moves to the picker only on checking.
        /// </summary>
        private void radioButtonSpecifyDate_Click(object sender, EventArgs e)
        {
            if(radioButtonSpecifyDate.Checked)
            {
                prmFindDateBox.Focus();
            }
            Modified = true;
        }

        private void radioButtonCurrentDate_CheckedChanged(object sender, EventArgs e)
        {
            Modified = true;
        }

        private void prmFindDateBox_SelectionChanged(object sender, EventArgs e)
        {
            Modified = true;
        }

        public override void LoadUserDefinedData(string inString)
        {
            //The parent's parent is the ControlUserDefinedControl that holds the Required setting.
            ((cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlUserDefinedControl)this.Parent.Parent).PrmCheckBoxRequired = true;
            base.LoadUserDefinedData(inString);
                // For empty or null input, the constructor's defaults stay in place and a fresh
                // definition skeleton is built.
                if (inString == "" || inString == null)
                {
                    CreateControlDefSkeleton(false);
                    return;
                }
                // A definition of any other control type is discarded by reloading the base with
                // an empty string, so the next save writes a DATE definition from the current
                // screen.
                if (GetElementValue("ControlType").Equals("DATE"))
                {
                    if (GetElementValue(DATEOPTION_ELEM) == CURRENTDATE_OPT)
                    {
                        radioButtonCurrentDate.Checked = true;
                    }
                    else if (GetElementValue(DATEOPTION_ELEM) == SPECIFICDATE_OPT)
                    {
                        radioButtonSpecifyDate.Checked = true;
                        string dateToDisplay = GetElementValue(SPECIFIEDDATE_ELEM);
                        // The stored text goes to the picker's Text unchanged.
                        prmFindDateBox.Text = dateToDisplay;
                    }
                    else
                        radioButtonCurrentDate.Checked = true;

                    //To set the required value of the control, we need to access its parent's Parent.
                    ((cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlUserDefinedControl)this.Parent.Parent).Required =
                        (GetElementValue("Required").ToUpper() == "TRUE");

                    // Setting Checked above fires the handlers that set Modified. Clearing it here
                    // makes a freshly loaded definition count as unchanged.
                    Modified = false;
                }
                else
                {
                    base.LoadUserDefinedData("");
                    CreateControlDefSkeleton(false);
                }
		}
		
        public override string SaveUserDefinedData()
		{
			SetElementValueForSingleControl("ControlType", "DATE");
			SetElementValueForSingleControl("Name", this.Name);
            // Clearing SpecifiedDate first keeps a date from an earlier save out of a current-date
            // definition.
            SetElementValueForSingleControl(SPECIFIEDDATE_ELEM, "");
            if(radioButtonCurrentDate.Checked)
            {
                SetElementValueForSingleControl(DATEOPTION_ELEM, CURRENTDATE_OPT);
            }
            else if(radioButtonSpecifyDate.Checked)
            {
                SetElementValueForSingleControl(DATEOPTION_ELEM, SPECIFICDATE_OPT);
                // The saved date is the last day of the chosen month, not the day left in the
                // picker.
                string strDate = EndOfMonthDate(prmFindDateBox.Value);
                SetElementValueForSingleControl(SPECIFIEDDATE_ELEM, strDate);
            }

            SetElementValueForSingleControl("Required", (((cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlUserDefinedControl)this.Parent.Parent).Required ? "TRUE" : "FALSE"));  
			return base.SaveUserDefinedData();
		}

        /// <summary>
        /// Keeps the year and month, sets the day to the month's length and drops the time. Any day
        /// in April gives day 30 at midnight, and February of a leap year gives 29. ToString uses
        /// the current culture's default format. The run-time control calls this too.
        /// </summary>
        public static string EndOfMonthDate(DateTime source)
        {
            int year = source.Year;
            int month = source.Month;
            int day = DateTime.DaysInMonth(year, month);
            return new DateTime(year, month, day).ToString();
        }
    }
}
