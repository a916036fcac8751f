/*
 * Lets the user enter a height as feet and inches, or as centimetres in metric entry mode, and
 * keeps it in one centimetre value. Text edits go through Calculate, which parses and range-checks
 * the boxes, stores the result in _centimeter and copies it into the observation when the control
 * is marked modified. Populate goes the other way and rewrites the boxes from _centimeter.
 * AssignValues and SetAnswer load a stored observation or an answer string and then call Populate.
 * The populating and assigningValues flags stop these paths from re-entering each other when text
 * or check-box events fire while values are being written.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using Neo.Core;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;

using cyviRix.FrameworkBO.Util;
using FrameworkBO.Util.Observation;

using cyviRix.Prm.Client.UI.BaseControls;

using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.Observation
{
    public partial class ControlHeight : ControlObservationBase, IObservation
    {
        /// <summary>
        /// Upper limits, checked only while ShowAsVitals is true: maxFeet applies in feet and
        /// inches mode, maxCM in metric mode.
        /// </summary>
        const int maxFeet = 9;
        const int maxCM = 300;

        /// <summary>
        /// The height in both modes; the text boxes only display it. Zero means no height, and
        /// SaveData deletes the observation in that case.
        /// </summary>
        private double _centimeter = 0;
        /// <summary>
        /// True while Populate writes the text boxes, so the change events this raises do not run
        /// Calculate on half-written text.
        /// </summary>
        private bool populating = false;

        public ControlHeight()
        {
            InitializeComponent();

            if (!(DesignMode))
            {
                _observationItemUid = cyviRix.Prm.BusinessObject.SystemGuid.Vital_MetricHeight;
            }

        }

        /// <summary>
        /// Disables the inputs while the refused box is checked, then repopulates, which blanks
        /// both boxes while refused is checked.
        /// </summary>
        private void SetupPatientRefused(bool patientRefused)
        {
            textBoxHeightMajor.Enabled = !patientRefused;
            textBoxHeightMinor.Enabled = !patientRefused;
            
            labelNormal.Enabled = !patientRefused;
            labelHeightMajorUnit.Enabled = !patientRefused;
            labelHeightMinorUnit.Enabled = !patientRefused;

            Populate();
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            Populate();
        }

        /// <summary>
        /// If called off the UI thread, it queues itself on the UI thread with BeginInvoke and
        /// returns without waiting.
        /// </summary>
        protected override void Calculate()
        {
            if (InvokeRequired)
            {
                BeginInvoke(
                    (System.Windows.Forms.MethodInvoker)delegate()
                    {
                        this.Calculate();
                    }
                );
                return;
            }

            // Without this guard, the text writes done by Populate or AssignValues would call back
            // into Calculate through the TextBoxChanged handler.
            if (assigningValues || populating) { return; }

            double foot = 0;
            double inch = 0;

            // A typed '.' is turned into the current culture's decimal separator, so "5.5" still
            // parses where the separator is a comma. Text that cannot be parsed is cleared and
            // counts as 0.
            if (!double.TryParse(textBoxHeightMajor.Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out foot)) { textBoxHeightMajor.Text = string.Empty; }

            if (_metricEntryMode)
            {
                // In metric mode the major box holds centimetres, so a value over 300 is warned
                // about and reset to 300.
                if (ShowAsVitals && foot > maxCM)
                {
                    var msg = "Should not be more than " + maxCM.ToString() + " cm.";
                    MessageBox.Show(this, msg, "Vital Signs", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBoxHeightMajor.Text = maxCM.ToString();
                    foot = maxCM;
                }

                _centimeter = foot;
            }
            else
            {
                // Only feet and inches mode reads the minor box, because it is hidden in metric
                // mode.
                if (!double.TryParse(textBoxHeightMinor.Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out inch)) { textBoxHeightMinor.Text = string.Empty; }

                // the zero foot check is for tall children from newborn to 2-year-old.
                if (foot != 0 && inch >= 12)
                {
                    textBoxHeightMinor.Text = string.Empty;
                    inch = 0;
                }

                // Example: 5 ft and 13 in is caught by the check above, so inch becomes 0 and the
                // total is 60. With 0 ft and 30 in, the total is 30.
                double totalInches = foot * 12 + inch;

                // 9 ft 1 in gives 109 / 12 ≈ 9.08, which is over 9, so the height is set to 9 ft 0
                // in. Update repaints the boxes before the modal warning appears.
                if (ShowAsVitals && totalInches / 12 > maxFeet)
                {
                    textBoxHeightMajor.Text = maxFeet.ToString();
                    foot = maxFeet;
                    textBoxHeightMinor.Text = string.Empty;
                    inch = 0;
                    Update();
                    var msg = "Should not be more than " + maxFeet.ToString() + " ft.";
                    MessageBox.Show(this, msg, "Vital Signs", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // When no feet were entered, inches are split into feet and a remainder: 30 in
                // becomes 2 ft and 6 in.
                if (foot == 0)
                {
                    foot = (int)totalInches / 12;
                    inch = totalInches % 12;
                }

                _centimeter = MetricConversions.ConverToMetricHeight(foot, inch);
            }


            // The observation is written only for a modified control; otherwise _centimeter is
            // updated but nothing is stored.
            if (Modified)
            {
                CreateObservationValue();
                if (_observationValue != null)
                {
                    _observationValue.EnteredByUid = PrmApplication.RuntimeContext.CurrentUserGuid;

                    // A refusal clears the metric value and sets Modifier2Name to "refused".
                    // AssignValues checks for this marker when reloading.
                    if (checkRefusedHeight.Checked)
                    {
                        _observationValue.MetricValue1Null = null;
                        _observationValue.Modifier2Name = "refused";
                    }
                    else
                    {
                        _observationValue.MetricValue1 = (decimal)_centimeter;
                        _observationValue.Modifier2Name = null;
                    }

                    // localObjectContext is set by GetAnswer for its temporary observation, which
                    // skips UpdateCompleted. assigningValues is set around the call so that any
                    // callback into Calculate or AssignValues returns early.
                    if (!localObjectContext)
                    {
                        assigningValues = true;
                        _observationValue.UpdateCompleted(null);
                        assigningValues = false;
                    }
                }
                OnObservationChanged();
            }
        }

        protected override void Populate()
        {
            // Writing the boxes can raise ModifiedChanged, which sets Modified. The flag is saved
            // here and restored at the end, so redisplaying a value does not count as a user edit.
            bool current = modified;

            populating = true;

            if (!(checkRefusedHeight.Checked))
            {
                if (_metricEntryMode)
                {
                    textBoxHeightMajor.Text = ObservationFormatter.GetCentimeter(_metricEntryMode, false, _centimeter);
                }
                else
                {
                    // A zero feet or inches part is shown as blank rather than "0". Inches keep up
                    // to three decimals, and RemoveTrailingZeros drops any trailing zeros.
                    if (ObservationFormatter.GetFoot(_centimeter) == 0) { textBoxHeightMajor.Text = string.Empty; } else { textBoxHeightMajor.Text = ObservationFormatter.GetFoot(_centimeter).ToString("####0"); }
                    if (ObservationFormatter.GetInch(_centimeter) == 0) { textBoxHeightMinor.Text = string.Empty; } else { textBoxHeightMinor.Text = ObservationFormatter.RemoveTrailingZeros(ObservationFormatter.GetInch(_centimeter).ToString("###0.000")); }
                }
            }
            else
            {
                textBoxHeightMajor.Text = string.Empty;
                textBoxHeightMinor.Text = string.Empty;  

            }

            populating = false;

            modified = current;


        }

        /// <summary>
        /// Metric mode widens the major box to 85 and moves its unit label to 85 so the label sits
        /// just after the box. It also hides the inches box and its label, then redisplays
        /// _centimeter in the new units.
        /// </summary>
        protected override void SetupEntryMode()
        {
            labelHeightMajorUnit.Text = _metricEntryMode ? "cm" : "ft";
            labelHeightMajorUnit.Left = _metricEntryMode ? 85 : 54;

            textBoxHeightMajor.ToolTipText = _metricEntryMode ? "Enter Height in Centimeter." : "Enter Height in Feet.";
            textBoxHeightMajor.Width = _metricEntryMode ? 85 : 55;

            textBoxHeightMinor.Visible = !_metricEntryMode;
            labelHeightMinorUnit.Visible = !_metricEntryMode;

            Populate();
        }

        /// <summary>
        /// Calculate runs first to push the current text into the observation. A zero, non-refused
        /// height then deletes the observation, and AssignValues reloads, which leaves the control
        /// empty and unmodified. The method returns true in every case.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (Modified)
            {
                Calculate();

                if ((_observationValue != null) && !(_observationValue.IsDeleted) && (_centimeter == 0) && !(checkRefusedHeight.Checked))
                {
                    _observationValue.Delete();
                    AssignValues();
                }

                hasSaved = true;

                modified = false;
            }

            return true;
        }

        protected override void AssignValues()
        {
            if (InvokeRequired)
            {
                BeginInvoke(
                    (System.Windows.Forms.MethodInvoker)delegate()
                    {
                        this.AssignValues();
                    }
                );
                return;
            }

            // Prevents re-entry from the CheckedChanged handler, which runs when the refused box
            // is set below.
            if (assigningValues) { return; }

            assigningValues = true;

            // These are reset before reading, so a null or deleted observation leaves the control
            // empty.
            _centimeter = 0;
            checkRefusedHeight.Checked = false;

            if ((_observationValue != null) && !(_observationValue.IsDeleted))
            {
                if (!(_observationValue.IsDBNullValue("Modifier2Name")) && (_observationValue.Modifier2Name == "refused"))
                {
                    checkRefusedHeight.Checked = true;
                }
                else
                {
                    // MetricValue1Null is checked first, so a missing metric value keeps
                    // _centimeter at 0 instead of reading MetricValue1.
                    if (_observationValue.MetricValue1Null != null)
                    {
                        _centimeter = (double)_observationValue.MetricValue1;
                    }
                }
            }

            Populate();

            assigningValues = false;

            modified = false;
        }

        /// <summary>
        /// When there is no observation, a temporary one is created in a local ObjectContext.
        /// Calculate fills it, its formatted height becomes the answer, and it is dropped again so
        /// _observationValue is left as it was found.
        /// </summary>
        protected override string GetAnswer()
        {
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                if (_observationValue == null)
                {
                    _observationValue = objectContext.CreateObject<ObservationValue>(new Guid[] { System.Guid.NewGuid() });
                    localObjectContext = true;
                }

                Calculate();

                string value = ObservationFormatter.GetHeight(_metricEntryMode, true, _observationValue);

                if (localObjectContext)
                {
                    _observationValue = null;
                }
                localObjectContext = false;

                return value;
            }
        }

        /// <summary>
        /// Accepts "refused", a feet and inches form, or a centimetre form. A string that matches
        /// neither form, or does not parse, leaves the height at 0.
        /// </summary>
        protected override void SetAnswer(string value)
        {
            textBoxHeightMajor.Text = string.Empty;
            textBoxHeightMinor.Text = string.Empty;
            _centimeter = 0;
            checkRefusedHeight.Checked = false;

            if (value.Length > 0)
            {
                double foot = 0;
                double inch = 0;

                if (value == "refused") { checkRefusedHeight.Checked = true; }
                else if (value.Contains("'"))
                {
                    // case: value is in feet and inches (4' 11'')
                    value = value.Replace("'", "");
                    // Example: "4' 11''" becomes "4 11" once the quotes are removed. The space is
                    // at index 1, so foot is 4 and inch is 11. Text with no space after the feet
                    // gives no height.
                    int index = value.IndexOf(" ");

                    if (index > 0)
                    {
                        double.TryParse(value.Substring(0, index).Trim(), out foot);
                        double.TryParse(value.Substring(index).Replace("''", "").Trim(), out inch);

                        _centimeter = MetricConversions.ConverToMetricHeight(foot, inch);
                    }
                }
                else { double.TryParse(value.Replace(" cm", ""), out _centimeter); }
            }

            Populate();
        }

        /// <summary>
        /// Checking or unchecking refused counts as an edit and is written to the observation
        /// straight away.
        /// </summary>
        private void checkRefusedHeight_CheckedChanged(object sender, EventArgs e)
        {
            this.SetupPatientRefused(this.checkRefusedHeight.Checked);
            Modified = true;
            Calculate();
        }

        private void textBoxHeightMinor_VisibleChanged(object sender, EventArgs e)
        {
            labelHeightMinorUnit.Visible = textBoxHeightMinor.Visible;
        }

        /// <summary>
        /// Redisplays the value on leaving a box, so typed text appears in normalised form, for
        /// example 0 ft 30 in becomes 2 ft 6 in.
        /// </summary>
        private void textBox_Leave(object sender, EventArgs e)
        {
            Populate();
        }

        /// <summary>
        /// Modified is set here only after a first save. Before that, edits are flagged through
        /// modifiedChanged. Calculate runs on every keystroke, so the range limits apply while the
        /// user is typing.
        /// </summary>
        protected void changed(object sender, EventArgs e)
        {
            if (hasSaved) { Modified = true; }
            Calculate();
        }

        protected void modifiedChanged(object sender, EventArgs e)
        {
            Modified = true;
        }

        /// <summary>
        /// Lets digits, '.' and control characters below space (such as Backspace) through, and
        /// swallows every other key.
        /// </summary>
        protected void numbersOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsNumber(e.KeyChar)) && (e.KeyChar != '.') && (e.KeyChar >= ' ')) { e.Handled = true; }
        }

        [Browsable(false)]
        [DefaultValue(0)]
        [Description("Gets or sets height in centimeter.")]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public double Centimeter
        {
            get { return _centimeter; }
            set
            {
                // Populate must run before Calculate, because Calculate re-reads the text boxes;
                // without it, the old text would overwrite the new value.
                if (!(DesignMode) && (_centimeter != value))
                {
                    _centimeter = value;
                    Populate();
                    Calculate();
                }
            }
        }

        [Description("Returns the \"foot\" part of the centimeter height.")]
        public double Foot
        {
            get { return ObservationFormatter.GetFoot(_centimeter); }
        }

        [Description("Returns the \"inch\" part of the centimeter height.")]
        public double Inch
        {
            get { return ObservationFormatter.GetInch(_centimeter); }
        }

        [Browsable(false)]
        [DefaultValue(false)]
        [Description("Get or set patient refused check box checked value.")]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public bool PatientRefused
        {
            // Setting this also fires the check box's CheckedChanged handler when the value
            // changes, which marks the control modified and recalculates.
            get { return checkRefusedHeight.Checked; }
            set
            {
                checkRefusedHeight.Checked = value;
                this.SetupPatientRefused(value);
            }
        }


        [Description("Returns \"true\" if a height value is present or patient refused height.")]
        public override bool HasData
        {
            get
            {
                // Judged from the box text, not from _centimeter, so text that has not yet been
                // parsed still counts as data.
                return !string.IsNullOrEmpty(textBoxHeightMajor.Text)
                    || !string.IsNullOrEmpty(textBoxHeightMinor.Text)
                    || PatientRefused;
            }
        }

        [Category(" Dralano")]
        [DefaultValue("Height")]
        [Description("Gets or sets the text in the vitals control's label.")]
        public override string LabelText
        {
            get { return base.LabelText; }
            set { base.LabelText = value; }
        }

        [Category(" Dralano")]
        [Description("Returns \"true\" when the vital element supports english and metric values.")]
        public override bool SupportsEnglishMetric
        {
            get { return true; }
        }


        [Category(" Dralano")]
        [Description("Returns \"true\" when the vital element is a number.")]
        public override bool Numerical
        {
            get { return true; }
        }

        [Category(" Dralano")]
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public override double NumericValue
        {
            get { return Centimeter; }
            set { Centimeter = value; }
        }

        [Description("Always returns formatted string of the NumericValue (Centimeter).  Does not \"set\" a value.")]
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public override string StringValue
        {
            // Always three decimals, for example 170.18 is shown as "170.180". Assigning a value
            // has no effect.
            get { return string.Format("{0:####0.000}", Centimeter); }
            set { }
        }

        [Category(" Dralano")]
        [Description("The FindLabelPosition is not used in the weight control, always returns \"LabelInside\".")]
        [DefaultValue(ObservationFindLabelPosition.LabelInside)]
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public override ObservationFindLabelPosition FindLabelPosition
        {
            get { return ObservationFindLabelPosition.LabelInside; }
            set { }
        }

        [Category(" Dralano")]
        [DefaultValue(true)]
        [Description("Gets or sets if the control is to be used to collect the vitals.")]
        public override bool ShowAsVitals
        {
            // Stored as the visibility of the refused check box. It also switches the range limits
            // in Calculate on or off.
            get { return this.checkRefusedHeight.Visible; }
            set { this.checkRefusedHeight.Visible = value; }
        }
    }
}
