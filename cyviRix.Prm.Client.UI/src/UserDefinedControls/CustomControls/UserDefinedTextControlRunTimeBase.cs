/*
 * Base for runtime text controls: it wraps one text box, loads the box's settings and answer from
 * user-defined definition data, saves the answer back, and passes the box's change events on as
 * its own. LoadUserDefinedData runs the base parsing first so that GetElementValue can read
 * elements, then hands the label to subclasses through setLabelText.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls
{
    public abstract class UserDefinedTextControlRunTimeBase : UserDefinedCustomControl
    {
        public cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxControl;
        #region Component Designer generated code
        private const Int32 MULTILINEHEIGHT = 20;
        private System.ComponentModel.IContainer components;
      
        #endregion
      

        protected abstract void setLabelText(string labelText);

        public UserDefinedTextControlRunTimeBase()
        {
          
            InitializeComponent();
        }

        #region Component Designer generated code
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

        private void InitializeComponent()
        {
            this.prmTextBoxControl = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxControl)).BeginInit();
            this.SuspendLayout();
            // 
            // prmTextBoxControl
            // 
            this.prmTextBoxControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right));

            this.prmTextBoxControl.ColumnName = null;
            this.prmTextBoxControl.ControlContextKey = null;
            this.prmTextBoxControl.Location = new System.Drawing.Point(160, 4);

            this.prmTextBoxControl.Name = "prmTextBoxControl";
            this.prmTextBoxControl.OnEnterValue = null;
            this.prmTextBoxControl.Size = new System.Drawing.Size(334, 24);
            this.prmTextBoxControl.TabIndex = 0;
            this.prmTextBoxControl.TextBoxChanged += new System.EventHandler(this.prmTextBoxControl_TextBoxChanged);
            // 
            // UserDefinedTextControlRunTime
            // 
            this.Controls.Add(this.prmTextBoxControl);
            this.Name = "UserDefinedTextControlRunTime";
            this.Size = new System.Drawing.Size(502, 28);
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public override void LoadDataString(string strData)
        {
            prmTextBoxControl.LoadDataString(strData);

        }
        public override bool SaveDataString(bool bBypassRequiredCheck, out string strData)
        {

            bool bRetVal = false;
            string sData = null;

            bRetVal = prmTextBoxControl.SaveDataString(bBypassRequiredCheck, out sData);

            strData = sData;
            return bRetVal;
        }
        /// <summary>
        /// The getter copies the box's current text into the stored answer before deferring to the
        /// base. The setter also clears Modified, so an assignment from code is not counted as a
        /// user edit.
        /// </summary>
        public override string Answer
        {
            get
            {
                _strAnswer = prmTextBoxControl.Text;

                return base.Answer;
            }
            set
            {
                prmTextBoxControl.Text = value;
                _strAnswer = value;
                prmTextBoxControl.Modified = false;
            }
        }

        public override void LoadUserDefinedData(string inString)
        {

            // An empty definition leaves the control untouched, label included.
            if(inString == ""){
                return;
            }
            base.LoadUserDefinedData(inString);
            // With no stored answer, the definition's DefaultText is shown instead.
            if (GetElementValue("Answer") == "")
            {
                prmTextBoxControl.Text = GetElementValue("DefaultText");

            }
            else
            {
                prmTextBoxControl.Text = GetElementValue("Answer");
            }

            setLabelText(Label);

            if (Label.Length > 24)
            {
                // Example: a 30-character label with the 334-pixel box gives 30*7+334+10 = 554.
                // The right-anchored box keeps its right margin, which leaves more room for the
                // label.
                Int32 flag = Label.Length * 7 + prmTextBoxControl.Width + 10;
                this.Size = new Size(flag, this.Size.Height);
            }


            if (GetElementValue("MaxLength") != "")
            {
                // A non-numeric MaxLength makes Int32.Parse throw, which ends the load here.
                prmTextBoxControl.MaxLength = Int32.Parse(GetElementValue("MaxLength"));
            }

            if (GetElementValue("MultiLine") == "true")
            {
                prmTextBoxControl.Multiline = true;
                // Adds 20*10 = 200 pixels, so a height of 28 becomes 228, and the box, anchored
                // top and bottom, stretches with it. Unlike the Required check, this match is
                // case-sensitive.
                this.Size = new Size(this.Size.Width, this.Size.Height + (MULTILINEHEIGHT * 10));
            }
            else
            {
                prmTextBoxControl.Multiline = false;
            }

            // Required is only ever switched on here and never reset to false.
            if (GetElementValue("Required").ToUpper() == "TRUE")
            {
                prmTextBoxControl.Required = true;
            }

            // All the modifications done by default during load need to be overridden

            prmTextBoxControl.Modified = false;

            //set TextBox control modified= false because changes done by system default shouldn't be counted
            //fake changes made by system during control initialization
            prmTextBoxControl.TextBox.Modified = false;

        }
        /// <summary>
        /// Rebuilds the XML from scratch and writes only the type, name and current text, not
        /// load-time settings such as MaxLength.
        /// </summary>
        public override string SaveUserDefinedData()
        {

            ResetXmlDoc();
            CreateControlDefSkeleton(false);

            SetElementValueForSingleControl("ControlType", "TEXT");
            SetElementValueForSingleControl("Name", this.Name);
            SetElementValueForSingleControl("Answer", prmTextBoxControl.Text);

            string retVal = GetInnerXml();
            return retVal;
        }
        #region "Event Handling"
        /// <summary>
        /// Raised with this control as sender whenever the inner box reports a change.
        /// </summary>
        public event System.EventHandler TextBoxChanged;

        protected virtual void OnChanged(System.EventArgs e)
        {

            if (TextBoxChanged != null)
            {
                TextBoxChanged(this, e);
            }
        }
        #endregion

        private void prmTextBoxControl_TextBoxChanged(object sender, EventArgs e)
        {
            OnChanged(e);
        }

    }
}
