/*
 * Edits a single head circumference vital as a number in inches or centimeters, and keeps it
 * internally in centimeters in _numericValue. Typing raises changed, which runs Calculate to
 * parse, convert and cap the entry and, once the control is modified, write it into the
 * observation value. AssignValues works the other way: it loads the stored value and calls
 * Populate to format it in the current unit. The shared assigningValues flag stops these two paths
 * from re-entering each other, and Populate preserves the modified flag so refilling the box is
 * not taken as an edit. GetAnswer and SetAnswer turn the value into and out of a formatted text
 * answer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;


using Neo.Framework;
using Neo.Core;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;



using FrameworkBO.Util.Observation;


namespace cyviRix.Prm.Client.UI.Observation
{
    public class ControlHeadCircumference : ControlObservationBase, IObservation
    {
        /// <summary>
        /// The inch cap equals the centimeter cap, since 108 × 2.54 = 274.32, so both units reject
        /// the same length.
        /// </summary>
        private const double maxInch = 108d; // Maximum Head Size in Inches.
        private const double maxCM = 274.32; // Maximum Head Size in Centimeter.

        private System.ComponentModel.IContainer components;

        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelUnit;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textBoxHeadSize;
       

        public ControlHeadCircumference()
        {
            InitializeComponent();

            if (!this.DesignMode)
            {
                // Set only outside design mode; it names the observation item this control
                // records.
                _observationItemUid = SystemGuid.Vital_HeadCircumference;
                               

            }
        }
                                             

        #region Base Class Methods.

        protected override void Calculate()
        {
            // Calculate reads and writes controls, so a call from another thread is queued onto
            // the UI thread with BeginInvoke and this call returns at once.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(delegate { this.Calculate(); }));
                return;
            }

            // Don't calculate again, while values are being assigned.
            if (assigningValues)
                return;             


            _numericValue = 0;
             // Dots are swapped for the culture's decimal separator so "45.5" still parses where a
             // comma is the separator; failed parsing leaves 0.
             double.TryParse(textBoxHeadSize.Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out _numericValue);

            // A zero or unparsable entry blanks the box; otherwise an inch entry is converted,
            // e.g. 18 in becomes 45.72 cm, so everything below works in centimeters.
            if (_numericValue == 0)
                textBoxHeadSize.Text = ""; // Clear value.
            else if (_metricEntryMode == false) // Metric::false = English.
                _numericValue = _numericValue * 2.54; // To Centimeter.

            // Do a Maximum Sanity value check and ask for correction.
            if (_numericValue > maxCM)
            {
                // The message quotes the cap in the unit being entered; e.g. 120 in is 304.8 cm,
                // which exceeds 274.32, so the message says 108 inches.
                var unitString = _metricEntryMode ? ((double)maxCM).ToString() + " centimeters" : ((double)maxInch).ToString("###") + " inches";

                MessageBox.Show((IWin32Window)this, "Head Circumference should not be more than " + unitString + ".",
                                "Vital Signs", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                // The box is reset to the cap in the entry unit, while the stored value is the cap
                // in centimeters.
                textBoxHeadSize.Text = _metricEntryMode ? maxCM.ToString() : maxInch.ToString();
                _numericValue = maxCM;
            }

            // Update the Observation Value.
            if (this.Modified)
            {
                // An observation value is created and filled only once the user has changed
                // something.
                CreateObservationValue();

                if (_observationValue != null)
                {
                    _observationValue.EnteredByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                    _observationValue.MetricValue1 = (decimal)_numericValue;

                    // assigningValues is raised around UpdateCompleted so any Calculate or
                    // AssignValues reached during the update returns early instead of recursing.
                    assigningValues = true;
                    _observationValue.UpdateCompleted();
                    assigningValues = false;
                }
                OnObservationChanged();

            }
        }

        protected override void Populate()
        {
            // Setting the box text can fire its change handlers; restoring the saved flag keeps a
            // programmatic refill from counting as a user edit.
            bool wasModified = modified;

            // _numericValue holds centimeters, and the formatter renders it in the current entry
            // unit.
            textBoxHeadSize.Text = ObservationFormatter.GetHeadCircumference(_metricEntryMode, false, _numericValue);

            modified = wasModified;
        }

        protected override void SetupEntryMode()
        {
            // Switching units only relabels and reformats; the stored centimeter value is
            // unchanged.
            labelUnit.Text = _metricEntryMode ? "cm" : "in";
            textBoxHeadSize.ToolTipText = _metricEntryMode ? "Enter head circumference in centimeters." : "Enter head circumference in inches.";

            Populate();
        }

        protected override void AssignValues()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(delegate { this.AssignValues(); }));
                return;
            }

            // Don't calculate again, while values are being assigned.
            if (assigningValues)
                return;

            // Blocks Calculate while the box is refilled, because the refill can raise the change
            // handler that calls it.
            assigningValues = true;

            // Initialize the values.
            _numericValue = 0;

            if (_observationValue != null && !_observationValue.IsDeleted)
            {
                // Only a present, undeleted metric value is loaded; otherwise the control keeps 0.
                if (_observationValue.MetricValue1Null != null)
                    _numericValue = (double)_observationValue.MetricValue1;
            }

            // Populate the controls.
            Populate();

            // Freshly loaded data counts as unmodified, so the next Calculate does not write it
            // back.
            modified = false;

            assigningValues = false;
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Calculate runs first so a pending edit reaches the observation value; a value of 0
            // then deletes the stored observation instead of saving a zero.
            if (this.Modified)
            {
                // Recalculate.
                Calculate();

                // Delete observation.
                if (_observationValue != null && !_observationValue.IsDeleted && _numericValue == 0)
                    _observationValue.Delete();

                // Fine.
                hasSaved = true;
                modified = false;
            }
            // Returns true in every case; bBypassRequiredCheck is not read.
            return true;
        }

        protected override string GetAnswer()
        {
            // Recalculates from the box first so the answer reflects the latest text, then formats
            // the centimeter value for the current unit.
            Calculate();

            return ObservationFormatter.GetCentimeter(_metricEntryMode, true, _numericValue);
        }

        protected override void SetAnswer(string value)
        {
            // Clear ...
            textBoxHeadSize.Text = "";
            _numericValue = 0;

            if (value.Length > 0)
            {
                // This local hides the _metricEntryMode field and records only the unit found in
                // the answer text; Populate still formats in the control's own mode.
                bool _metricEntryMode = true; // Format Dependent; use for reverse conversion.

                // Two apostrophes mark an inch answer; anything else is read as centimeters after
                // a " cm" suffix is removed. For example, "10''" parses to 10 and is stored as
                // 25.4 cm.
                if (value.Contains("''") == true)
                {
                    _metricEntryMode = false;
                    value = value.Replace("''", "");
                }
                else
                {
                    value = value.Replace(" cm", "");
                }

                // Parsed in the current culture without the dot swap that Calculate uses;
                // unparsable text leaves 0.
                double.TryParse(value, out _numericValue);

                if (_numericValue != 0 && _metricEntryMode == false)
                    _numericValue = _numericValue * 2.54; // To cm.

                Populate();
            }
        }

        #endregion
        
        #region Controls Delegates.

        protected void changed(object sender, EventArgs e)
        {
            // SaveData clears the modified flag, so after a save a later edit must set it again
            // for Calculate to write the new value.
            if (hasSaved) this.Modified = true;
            this.Calculate();
        }

        protected void modifiedChanged(object sender, EventArgs e)
        {
            this.Modified = true;
        }

        protected void numbersOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and '.' pass, as do control characters below space such as Backspace; every
            // other printable key is discarded.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '.' && e.KeyChar >= ' ')
                e.Handled = true;
        }

        #endregion
        
        #region Public Properties.

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false), DefaultValue(0), Description("Gets or sets head circumference in centimeter.")]
        public double Centimeter
        {
            get { return _numericValue; }
            set
            {
                // Ignored in the designer. The value is taken as centimeters, and only a real
                // change triggers Populate, which leaves the modified flag as it was.
                if (!DesignMode)
                {
                    if (_numericValue != value)
                    {
                        _numericValue = value;

                        Populate();
                    }
                }
            }
        }

        [Category(" Dralano"), Description("Returns \"true\" if NumericValue is non-zero.")]
        public override bool HasData
        {
            // Zero means no entry, since Calculate and SetAnswer use 0 for blank or unparsable
            // text.
            get { return _numericValue == 0 ? false : true; }
        }

        [Category(" Dralano"), DefaultValue("Head"), Description("Gets or sets the text in the vitals control's label.")]
        public override string LabelText
        {
            get { return base.LabelText; }
            set { base.LabelText = value; }
        }

        [Category(" Dralano"), Description("Returns \"true\" when the vital element supports english and metric values.")]
        public override bool SupportsEnglishMetric
        {
            get { return true; }
        }

        [Category(" Dralano"), Description("Returns \"true\" when the vital element is a number.")]
        public override bool Numerical
        {
            get { return true; }
        }

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.labelUnit = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textBoxHeadSize = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHeadSize)).BeginInit();
            this.SuspendLayout();
            // 
            // labelLink
            // 
            this.labelLink.Size = new System.Drawing.Size(42, 17);
            this.labelLink.Text = "Head";
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.textBoxHeadSize);
            this.panelMain.Controls.Add(this.labelUnit);
            this.panelMain.Size = new System.Drawing.Size(95, 30);
            // 
            // labelNormal
            // 
            this.labelNormal.Size = new System.Drawing.Size(42, 17);
            this.labelNormal.Text = "Head";
            // 
            // labelUnit
            // 
            this.labelUnit.AutoSize = true;
            this.labelUnit.Location = new System.Drawing.Point(72, 5);
            this.labelUnit.Name = "labelUnit";
            this.labelUnit.Size = new System.Drawing.Size(19, 17);
            this.labelUnit.TabIndex = 4;
            this.labelUnit.Text = "in";
            this.labelUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxHeadSize
            // 
            this.textBoxHeadSize.Label = this.labelNormal;
            this.textBoxHeadSize.Location = new System.Drawing.Point(0, 2);
            this.textBoxHeadSize.Name = "textBoxHeadSize";
            this.textBoxHeadSize.Size = new System.Drawing.Size(71, 24);
            this.textBoxHeadSize.TabIndex = 3;
            this.textBoxHeadSize.ToolTipText = "Enter head circumference in inches.";
            this.textBoxHeadSize.ModifiedChanged += new System.EventHandler(this.modifiedChanged);
            this.textBoxHeadSize.TextBoxChanged += new System.EventHandler(this.changed);
            this.textBoxHeadSize.TextBoxKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numbersOnly_KeyPress);
            // 
            // ControlHeadCircumference
            // 
            LabelText = "Head";
            this.Size = new System.Drawing.Size(148, 30);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHeadSize)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
