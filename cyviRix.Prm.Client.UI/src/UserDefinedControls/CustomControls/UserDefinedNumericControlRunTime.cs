/*
 * A run-time numeric question: a label beside a numeric up-down box. LoadUserDefinedData reads an
 * XML definition that sets the label, range, starting value, decimal places and required flag,
 * while SaveUserDefinedData writes back a NUMERIC definition holding only the name and current
 * answer. The Answer property and the data-string methods pass values to and from the inner box
 * and clear its modified flag after loading. Both value changes and modified-flag changes in the
 * box are raised outward as NumericUpDownChanged.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls
{
    /// <summary>
    /// UserDefinedNumericControlRunTime is a PrmNumericUpDown control wrapped in USerDefinedCustomControl
    /// </summary>
    public partial class UserDefinedNumericControlRunTime : UserDefinedCustomControl
    {
        #region Constants
        private const int INCREMENTFACTOR = 1; // value is 1
        #endregion

        #region Constructors
        public UserDefinedNumericControlRunTime()
        {
            InitializeComponent();
            // Set after InitializeComponent, which would otherwise leave the designer's MiddleLeft
            // alignment in place.
            this.prmLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
        }
        #endregion

        #region Methods

        #region Core Routines

        /// <summary>
        /// Overwrite LoadDataString
        /// </summary>
        /// <param name="strData"></param>
        public override void LoadDataString(string strData)
        {
            prmNumericUpDown.LoadDataString(strData);
            // Freshly loaded data counts as unchanged.
            modified = false;
        }
        /// <summary>
        /// Overwrite SaveDataString
        /// </summary>
        /// <param name="bBypassRequiredCheck"></param>
        /// <param name="strData"></param>
        /// <returns></returns>
        public override bool SaveDataString(bool bBypassRequiredCheck, out string strData)
        {
            string sData = null;
            bool bResult = false;
            // Both the result and the saved string come straight from the inner box.
            bResult = this.prmNumericUpDown.SaveDataString(bBypassRequiredCheck, out sData);
            strData = sData;
            return bResult;
        }
        /// <summary>
        /// Gets and sets an answer
        /// </summary>
        public override string Answer
        {
            get
            {
                // Refreshes the stored answer from the box before the base getter returns it, so
                // an empty box yields "".
                this._strAnswer = prmNumericUpDown.HasValue ? prmNumericUpDown.Value.ToString() : "";
                return base.Answer;
            }
            set
            {
                // A non-decimal value such as "abc" clears the box and the stored answer instead
                // of being parsed.
                if (Uty.IsDecimal(value))
                {
                    prmNumericUpDown.Value = decimal.Parse(value);
                    this._strAnswer = value;
                }
                else
                {
                    prmNumericUpDown.Text = "";
                    this._strAnswer = "";
                }
                // Setting the answer counts as loading, not as a user edit.
                prmNumericUpDown.Modified = false;
            }
        }
        /// <summary>
        /// Overwrite LoadUserDefindData
        /// </summary>
        /// <param name="inString"></param>
        public override void LoadUserDefinedData(string inString)
        {
            // An empty definition leaves the designer defaults untouched.
            if (inString == "") return;	//valid case
            base.LoadUserDefinedData(inString);
            this.prmLabel.Text = this.Label;
            // The range is set before the starting value below, which the fallback branch keeps
            // inside it.
            if (Uty.IsDecimal(GetElementValue("MinValue")))
                this.prmNumericUpDown.Minimum = decimal.Parse(GetElementValue("MinValue"));
            if (Uty.IsDecimal(GetElementValue("MaxValue")))
                this.prmNumericUpDown.Maximum = decimal.Parse(GetElementValue("MaxValue"));
            // A saved answer takes precedence over the default. A missing or non-decimal default
            // falls back to zero, kept within the configured range.
            if (GetElementValue("Answer") == "")
            {
                string sz = GetElementValue("DefaultValue");
                if (Uty.IsDecimal(sz))
                {
                    this.prmNumericUpDown.Value = decimal.Parse(GetElementValue("DefaultValue"));
                }
                else
                {
                    // Clamps zero into the range: with Minimum 5 and Maximum 10, Max(0,5)=5 and
                    // Min(5,10)=5; with -10 to -2, Max(0,-10)=0 and Min(0,-2)=-2.
                    this.prmNumericUpDown.Value = Math.Min(Math.Max(decimal.Zero, this.prmNumericUpDown.Minimum), this.prmNumericUpDown.Maximum);
                }
            }
            else
                this.prmNumericUpDown.Value = decimal.Parse(GetElementValue("Answer"));
            // A missing DecimalPlaces entry means whole numbers.
            if (GetElementValue("DecimalPlaces") == "")
                this.prmNumericUpDown.DecimalPlaces = 0;
            else
                this.prmNumericUpDown.DecimalPlaces = int.Parse(GetElementValue("DecimalPlaces"));
            // Matches "true" in any case; any other value leaves the Required flag as it was.
            if (GetElementValue("Required").ToUpper() == "TRUE") prmNumericUpDown.Required = true;
            // Cleared last so the setup above is not taken as a user change.
            prmNumericUpDown.Modified = false;
        }
        /// <summary>
        /// Overwrite SaveUserDefinedData to create XML
        /// </summary>
        /// <returns></returns>
        public override string SaveUserDefinedData()
        {
            // Reset XmlDoc
            ResetXmlDoc();
            // create QuesionDef skeleton
            CreateControlDefSkeleton(false);
            // set ControlType
            SetElementValueForSingleControl("ControlType", "NUMERIC");
            // set Name
            SetElementValueForSingleControl("Name", this.Name);
            // set Answer
            SetElementValueForSingleControl("Answer", prmNumericUpDown.HasValue ? prmNumericUpDown.Value.ToString() : "");
            // Range, label and decimal places are not written; only type, name and answer are.
            string sz = GetInnerXml();
            return sz;
        }
        #endregion

        #region VisualStudio Routines

        /// <summary>
        /// Events Changed
        /// </summary>
        public event EventHandler NumericUpDownChanged;

        protected virtual void OnChanged(EventArgs e)
        {
            // With no subscribers nothing is raised; the sender is this wrapper, not the inner
            // box.
            if (NumericUpDownChanged != null) NumericUpDownChanged((Object)this, e);
        }

        /// <summary>
        /// The designer also wires the box's ModifiedChanged event here, so both events reach
        /// subscribers the same way.
        /// </summary>
        private void prmNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            this.OnChanged(e);
        }

        #endregion

        #endregion
    }

}
