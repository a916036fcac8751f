/*
 * A design-time editor for the default value of a user-defined date field. Two radio buttons
 * choose between "current date" and "blank or specified date", and a date box holds the specified
 * date. LoadUserDefinedData reads the DateOption, SpecifiedDate and Required elements from the
 * stored XML into these controls. SaveUserDefinedData writes the same elements back and returns
 * the base class's string. The Required flag is kept on the ControlUserDefinedControl two parents
 * up, so this control must be hosted under one before either method runs. The change handlers set
 * Modified, and a successful load clears it.
 */
using System;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;

namespace cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls
{
    /// <summary>
    /// This user defined record field controls allows the user to specify a Date text box.  The user may set a default date or blank.  Used in the $User_Defined_Fields_Editor.
    /// </summary>
    public class UserDefinedFindDateControlDesignTime : UserDefinedCustomControl
    {
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelDateOptions;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioButtonCurrentDate;
        private cyviRix.Prm.Client.UI.BaseControls.FindDateBox prmFindDateBox;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// DateOption values and element names shared with the run-time date control, which reads
        /// the same strings; changing them breaks fields that are already stored.
        /// </summary>
        private const string CURRENTDATE_OPT = "UseCurrentDate";
        private const string SPECIFICDATE_OPT = "UseSpecificDate";
        private const string DATEOPTION_ELEM = "DateOption";
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioButtonSpecifyDate;
        private const string SPECIFIEDDATE_ELEM = "SpecifiedDate";

        public UserDefinedFindDateControlDesignTime()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // A new field starts with an empty date box and the current-date option selected.
            this.prmFindDateBox.Text = "";
            this.radioButtonCurrentDate.Checked = true;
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
            this.radioButtonCurrentDate = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.labelDateOptions = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmFindDateBox = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.radioButtonSpecifyDate = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.SuspendLayout();
            // 
            // radioButtonCurrentDate
            // 
            this.radioButtonCurrentDate.ColumnName = null;
            this.radioButtonCurrentDate.ColumnValue = null;
            this.radioButtonCurrentDate.ControlContextKey = null;
            this.radioButtonCurrentDate.Location = new System.Drawing.Point(104, 0);
            this.radioButtonCurrentDate.Name = "radioButtonCurrentDate";
            this.radioButtonCurrentDate.Size = new System.Drawing.Size(168, 24);
            this.radioButtonCurrentDate.TabIndex = 2;
            this.radioButtonCurrentDate.Text = "Use current date";
            this.radioButtonCurrentDate.CheckedChanged += new System.EventHandler(this.radioButtonCurrentDate_CheckedChanged);
            // 
            // labelDateOptions
            // 
            this.labelDateOptions.Location = new System.Drawing.Point(0, 0);
            this.labelDateOptions.Name = "labelDateOptions";
            this.labelDateOptions.Size = new System.Drawing.Size(88, 23);
            this.labelDateOptions.TabIndex = 4;
            this.labelDateOptions.Text = "Default Settings:";
            this.labelDateOptions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmFindDateBox
            // 
            this.prmFindDateBox.Location = new System.Drawing.Point(272, 24);
            this.prmFindDateBox.Name = "prmFindDateBox";
            this.prmFindDateBox.Size = new System.Drawing.Size(184, 24);
            this.prmFindDateBox.TabIndex = 5;
            this.prmFindDateBox.SelectionChanged += new EventHandler(this.prmFindDateBox_SelectionChanged);
            // 
            // radioButtonSpecifyDate
            // 
            this.radioButtonSpecifyDate.ColumnName = null;
            this.radioButtonSpecifyDate.ColumnValue = null;
            this.radioButtonSpecifyDate.ControlContextKey = null;
            this.radioButtonSpecifyDate.Location = new System.Drawing.Point(104, 24);
            this.radioButtonSpecifyDate.Name = "radioButtonSpecifyDate";
            this.radioButtonSpecifyDate.Size = new System.Drawing.Size(168, 24);
            this.radioButtonSpecifyDate.TabIndex = 6;
            this.radioButtonSpecifyDate.Text = "Use blank or specified date:";
            this.radioButtonSpecifyDate.CheckedChanged += new System.EventHandler(this.radioButtonSpecifyDate_Click);
            // 
            // UserDefinedFindDateControlDesignTime
            // 
            this.Controls.Add(this.radioButtonSpecifyDate);
            this.Controls.Add(this.prmFindDateBox);
            this.Controls.Add(this.labelDateOptions);
            this.Controls.Add(this.radioButtonCurrentDate);
            this.Name = "UserDefinedFindDateControlDesignTime";
            this.Size = new System.Drawing.Size(456, 48);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Loads the user defined data XML definition that was saved as a string in the database.
        /// </summary>
        /// <param name="inString">The XML definition string</param>
        public override void LoadUserDefinedData(string inString)
        {
            ((ControlUserDefinedControl)(object)(this.Parent.Parent)).PrmCheckBoxRequired = true;

            base.LoadUserDefinedData(inString);
            // The null check runs after the base call, so the base already receives the raw value.
            // An empty or null definition gets a fresh skeleton and leaves the controls at their
            // constructor defaults.
            if (inString == "" || inString == null)
            {
                this.CreateControlDefSkeleton(false);
                return;
            }

            // Get the XML definition of this control
            if (this.GetElementValue("ControlType").Equals("DATE"))
            {
                // DateOption is read twice. A missing or unrecognised option falls through to the
                // current-date choice below.
                if (this.GetElementValue(DATEOPTION_ELEM) == CURRENTDATE_OPT)
                {
                    this.radioButtonCurrentDate.Checked = true;
                }
                else if (this.GetElementValue(DATEOPTION_ELEM) == SPECIFICDATE_OPT)
                {
                    this.radioButtonSpecifyDate.Checked = true;
                    string specifiedDate = this.GetElementValue(SPECIFIEDDATE_ELEM);
                    // The stored text is put into the date box as it is, without parsing.
                    this.prmFindDateBox.Text = specifiedDate;
                }
                else
                {
                    this.radioButtonCurrentDate.Checked = true;
                }

                ((ControlUserDefinedControl)(object)(this.Parent.Parent)).Required = (this.GetElementValue("Required").ToUpper() == "TRUE");
                // Setting Checked above raises CheckedChanged, which sets Modified; it is cleared
                // here so a plain load does not count as an edit.
                Modified = false;
            }
            else
            {
                // A definition of another control type is thrown away and replaced by an empty
                // DATE skeleton.
                base.LoadUserDefinedData("");
                this.CreateControlDefSkeleton(false);
            }
        }

        /// <summary>
        /// Saves the user defined data XML definition as a string to the database.
        /// </summary>
        /// <returns>The XML definition as a string</returns>
        public override string SaveUserDefinedData()
        {
            this.SetElementValueForSingleControl("ControlType", "DATE");
            this.SetElementValueForSingleControl("Name", this.Name);

            // Save specified date option (this will overwrite the use default option)
            this.SetElementValueForSingleControl(SPECIFIEDDATE_ELEM, "");
            // SpecifiedDate has already been cleared, so choosing the current date saves an empty
            // SpecifiedDate. If neither button is checked, neither branch writes DateOption.
            if (this.radioButtonCurrentDate.Checked == true)
            {
                this.SetElementValueForSingleControl(DATEOPTION_ELEM, CURRENTDATE_OPT);
            }
            else if (this.radioButtonSpecifyDate.Checked == true)
            {
                this.SetElementValueForSingleControl(DATEOPTION_ELEM, SPECIFICDATE_OPT);
                // Blank text saves an empty string. Otherwise the box's parsed DateTimeValue is
                // written in the current culture's short date pattern, not the raw text the user
                // typed.
                string value = (this.prmFindDateBox.Text.Trim() == "") ? "" : this.prmFindDateBox.DateTimeValue.ToShortDateString();
                this.SetElementValueForSingleControl(SPECIFIEDDATE_ELEM, value);
            }

            // Required is written as the literal "TRUE" or "FALSE", which the load compares
            // case-insensitively.
            this.SetElementValueForSingleControl("Required", (((ControlUserDefinedControl)(object)
                                              (this.Parent.Parent)).Required == true) ? "TRUE" : "FALSE");

            return base.SaveUserDefinedData();
        }

        /// <summary>
        /// This handler is wired to CheckedChanged, so it runs on both check and uncheck. Focus
        /// moves to the date box only when the button becomes checked.
        /// </summary>
        private void radioButtonSpecifyDate_Click(object sender, System.EventArgs e)
        {
            if (this.radioButtonSpecifyDate.Checked == true)
            {
                this.prmFindDateBox.Focus();
            }
            Modified = true;
        }

        private void radioButtonCurrentDate_CheckedChanged(object sender, System.EventArgs e)
        {
            Modified = true;
        }

        private void prmFindDateBox_SelectionChanged(object sender, System.EventArgs e)
        {
            Modified = true;
        }


    }
}
