/*
 * Lets a vital sign be entered as one number with a unit, and keeps it in metric form. Typed text
 * is parsed, converted by ToMetric and held in _numericValue. When the control is modified, that
 * value is written to the observation value's MetricValue1. Loading runs the other way: from
 * MetricValue1 through AssignValues, Populate and Format, which converts back with FromMetric. The
 * assigningValues flag is raised while values are pushed in by code, so the text and update events
 * they raise do not loop back into Calculate. Subclasses give the unit and, for temperature and
 * weight, the English conversion.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using FrameworkBO.Util.Observation;

namespace cyviRix.Prm.Client.UI.Observation
{
    /// <summary>
    /// A vital entered as one number with its unit. The value is kept (and stored in MetricValue1)
    /// in metric units; in English entry mode the box shows and takes the English unit.
    /// </summary>
    public abstract class ControlObservationNumeric : ControlObservationBase, IObservation
    {
        protected readonly PrmTextBox textBoxValue = new PrmTextBox();
        protected readonly PrmLabel labelUnit = new PrmLabel();

        /// <summary>
        /// Wires the text box's change, modified and key events. Then SetupEntryMode labels the
        /// unit and shows the current value, calling the subclass's Unit override.
        /// </summary>
        protected ControlObservationNumeric(Guid observationItemUid, string labelText)
        {
            this.textBoxValue.Location = new System.Drawing.Point(0, 2);
            this.textBoxValue.Size = new System.Drawing.Size(71, 24);
            this.textBoxValue.TextBoxChanged += this.changed;
            // Any edit marks the control modified, which Calculate needs before it writes a value.
            this.textBoxValue.ModifiedChanged += (s, e) => this.Modified = true;
            this.textBoxValue.TextBoxKeyPress += this.numbersOnly_KeyPress;
            this.labelUnit.AutoSize = true;
            this.labelUnit.Location = new System.Drawing.Point(72, 5);
            this.panelMain.Controls.Add(this.textBoxValue);
            this.panelMain.Controls.Add(this.labelUnit);
            this.LabelText = labelText;
            this.labelNormal.Text = labelText;

            if (!this.DesignMode)
            {
                _observationItemUid = observationItemUid;
            }

            SetupEntryMode();
        }

        /// <summary>The unit shown for the current entry mode.</summary>
        protected abstract string Unit { get; }

        /// <summary>The entered number (in the current entry mode's unit) in metric units.</summary>
        protected virtual double ToMetric(double entered) { return entered; }

        /// <summary>The metric value in the current entry mode's unit.</summary>
        protected virtual double FromMetric(double metric) { return metric; }

        private string Format(double metric)
        {
            // Zero is shown as an empty box. Otherwise the value is converted to the entry unit,
            // rounded to two places and formatted in the current culture; e.g. 37 °C in English
            // mode becomes 98.6, formatted as "98.60" before RemoveTrailingZeros.
            return metric == 0 ? string.Empty : ObservationFormatter.RemoveTrailingZeros(Math.Round(FromMetric(metric), 2).ToString("0.00", CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Must run on the UI thread; called from another thread, it is queued with BeginInvoke and
        /// returns at once, so the caller does not see the result.
        /// </summary>
        protected override void Calculate()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(this.Calculate));
                return;
            }

            if (assigningValues)
                return;

            double entered;
            // Empty or unparsable text counts as 0; e.g. "98.6" in English temperature mode gives
            // (98.6 - 32) * 5 / 9 = 37.
            _numericValue = double.TryParse(textBoxValue.Text, out entered) ? ToMetric(entered) : 0;

            if (this.Modified)
            {
                CreateObservationValue();
                if (_observationValue != null)
                {
                    _observationValue.EnteredByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                    _observationValue.MetricValue1 = (decimal)_numericValue;
                    // UpdateCompleted runs under assigningValues so the changes it raises do not
                    // re-enter Calculate; a local object context skips it.
                    if (!localObjectContext)
                    {
                        assigningValues = true;
                        _observationValue.UpdateCompleted();
                        assigningValues = false;
                    }
                }

                OnObservationChanged();
            }
        }

        protected override void Populate()
        {
            // Setting Text raises the box's change events, which would mark the control modified,
            // so the flag is saved and restored around it.
            bool wasModified = modified;
            assigningValues = true;
            textBoxValue.Text = Format(_numericValue);
            assigningValues = false;
            modified = wasModified;
        }

        /// <summary>
        /// Like Calculate, marshals to the UI thread. A missing, deleted or null value loads as 0
        /// and shows as an empty box, and the control ends up unmodified.
        /// </summary>
        protected override void AssignValues()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(this.AssignValues));
                return;
            }

            if (assigningValues)
                return;

            _numericValue = 0;
            if (_observationValue != null && !_observationValue.IsDeleted && _observationValue.MetricValue1Null != null)
                _numericValue = (double)_observationValue.MetricValue1;

            Populate();
            modified = false;
        }

        /// <summary>
        /// Re-renders the same metric value in the new mode's unit; e.g. 37 shows as "37" with °C
        /// or "98.6" with °F.
        /// </summary>
        protected override void SetupEntryMode()
        {
            labelUnit.Text = Unit;
            Populate();
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (this.Modified)
            {
                // On the UI thread this recomputes _numericValue from the box before the zero
                // check.
                Calculate();
                // An emptied box deletes the stored value.
                if (_observationValue != null && !_observationValue.IsDeleted && _numericValue == 0)
                {
                    // AssignValues then reloads, and since a deleted value loads as 0, the box
                    // shows empty.
                    _observationValue.Delete();
                    AssignValues();
                }

                hasSaved = true;
                modified = false;
            }

            // Every path returns true, so this control never stops a save.
            return true;
        }

        protected override string GetAnswer()
        {
            // E.g. 37 in English temperature mode gives "98.6 °F"; zero gives an empty answer with
            // no unit.
            return _numericValue == 0 ? string.Empty : Format(_numericValue) + " " + Unit;
        }

        protected override void SetAnswer(string value)
        {
            double entered;
            // Strips the current unit's text before parsing, so "98.6 °F" becomes "98.6", read in
            // the current entry mode's unit; a null or unparsable answer sets 0.
            string number = (value ?? string.Empty).Replace(Unit, string.Empty).Trim();
            _numericValue = double.TryParse(number, out entered) ? ToMetric(entered) : 0;
            Populate();
        }

        public override bool HasData
        {
            // Zero counts as no data, so a typed 0 is treated like an empty box.
            get { return _numericValue != 0; }
        }

        public override bool Numerical
        {
            get { return true; }
        }

        private void changed(object sender, EventArgs e)
        {
            if (assigningValues) return;
            // Edits made after a save mark the control modified again.
            if (hasSaved) this.Modified = true;
            this.Calculate();
        }

        private void numbersOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through digits, '.' and control characters below space, such as backspace; a
            // minus sign or a comma is blocked.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '.' && e.KeyChar >= ' ')
                e.Handled = true;
        }
    }

    /// <summary>Respiratory rate in breaths per minute.</summary>
    public class ControlRespiratoryRate : ControlObservationNumeric
    {
        /// <summary>
        /// RR has no English conversion, and its unit is "/min" in both modes.
        /// </summary>
        public ControlRespiratoryRate() : base(SystemGuid.Vital_RR, "RR")
        {
        }

        protected override string Unit
        {
            get { return "/min"; }
        }
    }

    /// <summary>Body temperature, kept in degrees Celsius; English entry is in Fahrenheit.</summary>
    public class ControlTemperature : ControlObservationNumeric
    {
        public ControlTemperature() : base(SystemGuid.Vital_MetricTemp, "Temp")
        {
        }

        /// <summary>
        /// Exposes NumericValue, which holds the metric value, under its Celsius meaning.
        /// </summary>
        public double Celsius
        {
            get { return NumericValue; }
            set { NumericValue = value; }
        }

        protected override string Unit
        {
            get { return _metricEntryMode ? "°C" : "°F"; }
        }

        public override bool SupportsEnglishMetric
        {
            get { return true; }
        }

        protected override double ToMetric(double entered)
        {
            // English entry is in Fahrenheit: 212 °F gives (212 - 32) * 5 / 9 = 100 °C.
            return _metricEntryMode ? entered : (entered - 32) * 5 / 9;
        }

        protected override double FromMetric(double metric)
        {
            return _metricEntryMode ? metric : metric * 9 / 5 + 32;
        }
    }

    /// <summary>Body weight, kept in kilograms; English entry is in pounds.</summary>
    public class ControlWeight : ControlObservationNumeric
    {
        /// <summary>
        /// Pounds in one kilogram, used in both directions.
        /// </summary>
        private const double PoundsPerKilogram = 2.20462262185;

        public ControlWeight() : base(SystemGuid.Vital_MetricWeight, "Wt")
        {
        }

        public double Kilogram
        {
            get { return NumericValue; }
            set { NumericValue = value; }
        }

        protected override string Unit
        {
            get { return _metricEntryMode ? "kg" : "lb"; }
        }

        public override bool SupportsEnglishMetric
        {
            get { return true; }
        }

        protected override double ToMetric(double entered)
        {
            // E.g. 150 lb / 2.20462262185 ≈ 68.04 kg, stored unrounded, so it shows back as 150
            // after rounding to two places.
            return _metricEntryMode ? entered : entered / PoundsPerKilogram;
        }

        protected override double FromMetric(double metric)
        {
            return _metricEntryMode ? metric : metric * PoundsPerKilogram;
        }
    }
}
