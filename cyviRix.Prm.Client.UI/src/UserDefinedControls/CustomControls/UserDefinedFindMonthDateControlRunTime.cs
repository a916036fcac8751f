/*
 * Shows an end user a captioned month picker for a user-defined date field. Loading the definition
 * sets the initial month from a saved Answer if there is one, otherwise from the DateOption
 * default. The Answer getter and SaveDataString both turn the picker's value into a month-end
 * string with the design-time EndOfMonthDate. SaveUserDefinedData builds a new definition holding
 * the picker's Text as the answer. DateChanged is raised through OnChanged.
 */
using System;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls
{
	/// <summary>
	/// Run-time version of the user-defined month date control.
	/// </summary>
	public partial class UserDefinedFindMonthDateControlRunTime : UserDefinedCustomControl
	{

		public UserDefinedFindMonthDateControlRunTime()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Gets the answer.
		/// </summary>
		public override string Answer
		{
			get
			{
                // Refreshes the stored answer from the picker, as a month-end string, before the
                // base getter returns it.
                this._strAnswer = UserDefinedFindMonthDateControlDesignTime.EndOfMonthDate(this.prmFindDateBox.Value);
				return base.Answer;
			}
			set
			{
				// The raw string goes to the picker's Text, and the picker interprets it.
				this.prmFindDateBox.Text = value;
                this._strAnswer = value;
			}
		}

        public event EventHandler DateChanged;

        /// <summary>
        /// Raises DateChanged with this control as sender, and does nothing when there are no
        /// subscribers.
        /// </summary>
        protected virtual void OnChanged(EventArgs e)
        {
            if (DateChanged != null)
                DateChanged(this, e);
        }

        private void prmFindDateBox_SelectionChanged(object sender, EventArgs e)
        {
            this.OnChanged(e);
        }

        public override void LoadUserDefinedData(string inString)
        {
            // An empty string returns early, leaving the picker and caption unchanged.
            if (inString == "")
                return;
            
            base.LoadUserDefinedData(inString);
            
            // A saved answer takes priority over the designer's default. An unknown DateOption
            // leaves the picker as it is.
            if(GetElementValue("Answer") == "")
            {
                if (GetElementValue("DateOption") == "UseCurrentDate")
                    prmFindDateBox.Text = prmFindDateBox.Text = System.DateTime.Now.ToShortDateString();
                else if (GetElementValue("DateOption") == "UseSpecificDate")
                    prmFindDateBox.Text = GetElementValue("SpecifiedDate");
            }
            else
                prmFindDateBox.Text = GetElementValue("Answer");
            
            this.labelPlaceHolder.Text = Label;

        }

        public override string SaveUserDefinedData()
        {
            // Starting from a reset document means only these three elements are written, and
            // loaded elements such as DateOption are not carried over.
            ResetXmlDoc();
            CreateControlDefSkeleton(false);
            SetElementValueForSingleControl("ControlType", "DATE");
            SetElementValueForSingleControl("Name", this.Name);
            SetElementValueForSingleControl("Answer", this.prmFindDateBox.Text);
            string strControlDef = GetInnerXml();    
            return strControlDef;
        }

        /// <summary>
        /// Loads user-entered data for this control from a data string.
        /// </summary>
        /// <param name="strData"></param>
        public override void LoadDataString(string strData)
        {
            // Sets the picker to now first, so text that does not parse leaves the current date
            // showing instead of an earlier value.
            DateTime tempDate = System.DateTime.Now;
            this.prmFindDateBox.Value = tempDate;
            if (DateTime.TryParse(strData, out tempDate))
                this.prmFindDateBox.Value = tempDate;
        }

        /// <summary>
        /// Saves user-entered data for this control to a data string.
        /// </summary>
        /// <param name="bBypassRequiredCheck"></param>
        /// <param name="strData"></param>
        public override bool SaveDataString(bool bBypassRequiredCheck, out string strData)
        {
            // Always reports success and does not consult bBypassRequiredCheck.
            strData = UserDefinedFindMonthDateControlDesignTime.EndOfMonthDate(this.prmFindDateBox.Value);
            return true;
        }
    }
}
