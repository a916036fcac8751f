using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls
{
    /// <summary>
    /// This user defined record field controls allows the user to specify a Date text box.  The user may set a default date or blank.  Used in the User_Defined_Fields_Editor.
    /// </summary>
    public class UserDefinedFindDateControlRunTime : UserDefinedCustomControl
    {
        public FindDateBox prmFindDateBox;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelPlaceHolder;
        private System.ComponentModel.IContainer components;

        public UserDefinedFindDateControlRunTime()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.prmFindDateBox = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.labelPlaceHolder = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.SuspendLayout();
            // 
            // prmFindDateBox
            // 
            this.prmFindDateBox.Location = new System.Drawing.Point(161, 4);
            this.prmFindDateBox.Name = "prmFindDateBox";
            this.prmFindDateBox.Size = new System.Drawing.Size(184, 24);
            this.prmFindDateBox.TabIndex = 6;
            this.prmFindDateBox.SelectionChanged += new EventHandler(this.prmFindDateBox_SelectionChanged);
            // 
            // labelPlaceHolder
            // 
            this.labelPlaceHolder.Location = new System.Drawing.Point(0, 0);
            this.labelPlaceHolder.Name = "labelPlaceHolder";
            this.labelPlaceHolder.Size = new System.Drawing.Size(160, 24);
            this.labelPlaceHolder.TabIndex = 7;
            this.labelPlaceHolder.Text = "label1";
            this.labelPlaceHolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UserDefinedFindDateControlRunTime
            // 
            this.Controls.Add(this.labelPlaceHolder);
            this.Controls.Add(this.prmFindDateBox);
            this.Name = "UserDefinedFindDateControlRunTime";
            this.Size = new System.Drawing.Size(360, 28);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Gets or sets the date text that is shown in the control's text box.  In XML terms, the Answer tag.
        /// </summary>
        public override string Answer
        {
            get
            {
                // The current text box value is copied into _strAnswer first, so base.Answer
                // returns what is on screen rather than the last value set.
                _strAnswer = this.prmFindDateBox.Text;
            return base.Answer;
            }
            set
            {
                this.prmFindDateBox.Text = value;
                _strAnswer = value;
                // A value set in code is not counted as a user edit.
                this.prmFindDateBox.Modified = false;
            }
        }

        /// <summary>
        /// Loads the user defined data XML definition that was saved as a string in the database.
        /// </summary>
        /// <param name="inString">The XML definition string</param>
        public override void LoadUserDefinedData(string inString)
        {
            // Only an empty string returns early. A null value goes on to the base.
            if (inString == "")
                return;

            base.LoadUserDefinedData(inString);

            // A saved Answer takes precedence. The DateOption defaults apply only when no answer
            // has been stored.
            if (this.GetElementValue("Answer") == "")
            {
                if (this.GetElementValue("DateOption") == "UseCurrentDate")
                {
                    // The current-date default uses the local clock at load time, in the current
                    // culture's short date format.
                    this.prmFindDateBox.Text = prmFindDateBox.Text = DateTime.Now.ToShortDateString();
                }
                else if (this.GetElementValue("DateOption") == "UseSpecificDate")
                {
                    this.prmFindDateBox.Text = this.GetElementValue("SpecifiedDate");
                }
            }
            else
            {
                this.prmFindDateBox.Text = this.GetElementValue("Answer");
            }

            // Required can only be turned on here. A definition without it leaves the existing
            // setting unchanged.
            if (this.GetElementValue("Required").ToUpper() == "TRUE")
            {
                prmFindDateBox.Required = true;
            }

            labelPlaceHolder.Text = Label;
            // Cleared after the defaults are filled in, so a default date does not count as an
            // edit.
            prmFindDateBox.Modified = false;
        }

        /// <summary>
        /// Saves the user defined data XML definition as a string to the database.
        /// </summary>
        /// <returns>The XML definition as a string</returns>
        public override string SaveUserDefinedData()
        {
            // The document is rebuilt from scratch, so only ControlType, Name and Answer are
            // saved. The design-time options are not written back.
            ResetXmlDoc();

            CreateControlDefSkeleton(false);
            SetElementValueForSingleControl("ControlType", "DATE");
            SetElementValueForSingleControl("Name", this.Name);
            SetElementValueForSingleControl("Answer", this.prmFindDateBox.Text);

            string answer = base.GetInnerXml();
            return answer;
        }

        public override void LoadDataString(string strData)
        {
            this.prmFindDateBox.LoadDataString(strData);
        }

        public override bool SaveDataString(bool bBypassRequiredCheck, out string strData)
        {
            bool bRetVal;
            string rtnStrData = null;

            // Both the required check and the data string come from the date box.
            bRetVal = prmFindDateBox.SaveDataString(bBypassRequiredCheck, out rtnStrData);
            strData = rtnStrData;
            return bRetVal;
        }

        // Create an event to let the parent know when the date value changes

        /// <summary>
        /// Allows a parent class to see when the date value changes so that it may update itself.
        /// </summary>
        public event System.EventHandler DateChanged;

        /// <summary>
        /// Handles DateChanged events and causes them to be reported back to its parent.
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnChanged(System.EventArgs e)
        {
            if (DateChanged != null)
                DateChanged(this, e);
        }

        /// <summary>
        /// Each date box selection change is passed on to DateChanged subscribers with the same
        /// event arguments.
        /// </summary>
        private void prmFindDateBox_SelectionChanged(object sender, System.EventArgs e)
        {
            OnChanged(e);
        }
    }
}
