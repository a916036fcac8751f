/*
 * Edits a single length that the user types in centimeters or inches, depending on
 * _metricEntryMode, while the observation stores the value converted to centimeters in
 * MetricValue1. Calculate parses the box into _numericValue, turns inches into centimeters and
 * writes the result when the control is Modified. AssignValues reads MetricValue1 back, and
 * Populate shows it through ObservationFormatter in the current mode. SetupEntryMode relabels the
 * unit and redisplays the value when the mode changes. SetAnswer reads text, treating '' as inches
 * and " cm" as centimeters, and the shared assigningValues flag stops changes made while loading
 * or updating from writing back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using Neo.Core;
using Neo.Framework;

using FrameworkBO.Util.Observation;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Observation
{
    /// <summary>The class that represents a generic centimeter.</summary>
    public class ControlGenericCentimeter : ControlObservationBase, IObservation
    {
        #region Constructors and Destructor

        /// <summary>This is the default class constructor.</summary>
        public ControlGenericCentimeter()
        {
            InitializeComponent();
        }

        #endregion

        #region Protected Methods

        // This method Calculates the result of the Centimeter control.
        /// <summary>This method calculates the result of the Centimeter control.</summary>
        protected override void Calculate()
        {
            // A call from another thread is queued onto the UI thread with BeginInvoke and runs
            // later; the caller does not wait for it.
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() =>
                {
                    this.Calculate();
                }));
                return;
            }

            // Text set by AssignValues, Populate or UpdateCompleted raises changed; returning here
            // keeps that from being written back.
            if (assigningValues)
            {
                return;
            }

            _numericValue = 0;
            // A typed '.' is swapped for the culture's decimal separator before parsing, so "12.5"
            // parses as 12.5 under a culture that uses ','; a failed parse leaves 0.
            double.TryParse(textBoxCM.Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out _numericValue);

            // Zero, whether typed or the result of unparseable text, blanks the box.
            if (_numericValue == 0)
            {
                textBoxCM.Text = "";
            }
            else if (!this._metricEntryMode)
            {
                // Inch entries are turned into centimeters, so 10 typed in inch mode becomes 25.4.
                _numericValue = _numericValue * 2.54;
            }

            if (this.Modified)
            {
                CreateObservationValue();
                if (_observationValue != null)
                {
                    _observationValue.EnteredByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                    // The stored value is always in centimeters, whatever the entry mode.
                    _observationValue.MetricValue1 = Convert.ToDecimal(_numericValue);
                    // The flag is raised around UpdateCompleted so that any Calculate or
                    // AssignValues reached while it runs returns at once.
                    assigningValues = true;
                    _observationValue.UpdateCompleted(null);
                    assigningValues = false;
                }

                this.OnObservationChanged();
            }
        }

        // This method assigns values to the controls.
        /// <summary>This method assigns values to the controls.</summary>
        protected override void AssignValues()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() =>
                {
                    this.AssignValues();
                }));
                return;
            }

            if (assigningValues)
            {
                return;
            }

            // Raising the flag first makes the changed event fired by Populate return early from
            // Calculate.
            assigningValues = true;
            _numericValue = 0;

            // now set the numeric value.
            if (_observationValue != null && !_observationValue.IsDeleted)
            {
                // Only a non-null metric value is read; otherwise the number stays 0.
                if (_observationValue.MetricValue1Null != null)
                {
                    _numericValue = (double)_observationValue.MetricValue1;
                }
            }
            this.Populate();
            modified = false;
            assigningValues = false;
        }

        // This method populates the control.
        /// <summary>This method populates the control based on the entry mode.</summary>
        protected override void Populate()
        {
            // Replacing the text can raise the box events, so the modified field is saved and
            // restored and a redisplay alone leaves it as it was.
            bool saveModified = modified;
            this.textBoxCM.Text = ObservationFormatter.GetCentimeter(_metricEntryMode, false, _numericValue);
            modified = saveModified;
        }

        // This method set the cm/in label and tooltip based on the entry mode.
        /// <summary>This method sets the CM label according to the user's entry mode setting.</summary>
        protected override void SetupEntryMode()
        {
            // The label and tooltip follow the mode, and Populate then redisplays the same stored
            // centimeters through the formatter in the new mode.
            this.labelUnit.Text = this._metricEntryMode ? "cm" : "in";
            this.textBoxCM.ToolTipText = this._metricEntryMode ? "Enter Length in Centimeters." : "Enter Length in Inches.";
            this.Populate();
        }

        /// <summary>This method saves changes made to the control.</summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (this.Modified)
            {
                Calculate();

                // A zero length is deleted rather than stored, and AssignValues then resets
                // _numericValue and redraws the box.
                if (_observationValue != null && !_observationValue.IsDeleted && _numericValue == 0)
                {
                    _observationValue.Delete();
                    this.AssignValues();
                }

                hasSaved = true;
                modified = false;
            }

            // The result is always true, and bBypassRequiredCheck is not read here.
            return true;
        }

        /// <summary>This method gets the control's alpha-numeric value.</summary>
        protected override string GetAnswer()
        {
            // Calculate refreshes _numericValue from the box before formatting; true is passed
            // here where Populate and SetAnswer pass false.
            this.Calculate();
            return ObservationFormatter.GetCentimeter(_metricEntryMode, true, _numericValue);
        }

        /// <summary>This method sets the control's alpha-numeric value.</summary>
        protected override void SetAnswer(string value)
        {
            this.textBoxCM.Text = "";
            _numericValue = 0;

            // parse the numeric value from the text to populate the observation.
            if (value.Length > 0)
            {
                // For example "10''" gives 10 and then 25.4 cm, while "30 cm" gives 30.
                bool bValueInCM = true;
                if (value.Contains("''"))
                {
                    bValueInCM = false;
                    value = value.Replace("''", "");
                }
                else
                {
                    value = value.Replace(" cm", "");
                }

                // A failed parse leaves 0, so the box stays blank.
                double.TryParse(value, out _numericValue);

                if (_numericValue != 0)
                {
                    if (!bValueInCM)
                    {
                        _numericValue = _numericValue * 2.54;
                    }
                    // The box shows the centimeter value through the formatter in the current
                    // entry mode.
                    this.textBoxCM.Text = ObservationFormatter.GetCentimeter(_metricEntryMode, false, _numericValue);
                }
            }
        }
        #endregion

        #region Events

        // This method recalcs the cm when the textbox gets changed.
        protected void changed(object sender, EventArgs e)
        {
            // Before the first save a text change alone does not set Modified; afterwards every
            // change does.
            if (hasSaved)
            {
                this.Modified = true;
            }
            this.Calculate();
        }

        // This event is fired when the textbox gets changed.
        protected void modifiedChanged(object sender, EventArgs e)
        {
            this.Modified = true;
        }

        // This event method lets only digits, the decimal point and control keys through.
        protected void numbersOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Characters below 0x20 are control keys such as Backspace and pass through;
            // Char.IsNumber also admits numeric characters outside 0 to 9.
            if (!Char.IsNumber(e.KeyChar) && (e.KeyChar != '.') && (e.KeyChar >= 0x20))
            {
                e.Handled = true;
            }
        }
        #endregion

        #region Properties

        /// <summary>This property returns \"true\" when the vital element supports english and metric values.</summary>
        [Category(" Dralano"), Description("Returns \"true\" when the vital element supports english and metric values.")]
        public override bool SupportsEnglishMetric
        {
            get
            {
                // The control follows _metricEntryMode, which switches between centimeters and
                // inches.
                return true;
            }
        }

        /// <summary>This property returns \"true\" when the control has data.</summary>
        [Category(" Dralano"), Description("Returns \"true\" if NumericValue is non-zero.")]
        public override bool HasData
        {
            get
            {
                // A length of exactly 0 counts as no data, which matches the zero check used by
                // SaveData.
                return this.NumericValue != 0;
            }
        }

        /// <summary>Gets or sets the text in the vitals control's label.</summary>
        [DefaultValue("Generic Cm"), Category(" Dralano"), Description("Gets or sets the text in the vitals control's label.")]
        public override string LabelText
        {
            get
            {
                return base.LabelText;
            }
            set
            {
                base.LabelText = value;
            }
        }

        /// <summary>This property returns \"true\" when the vital element is a number.</summary>
        [Category(" Dralano"), Description("Returns \"true\" when the vital element is a number.")]
        public override bool Numerical
        {
            get
            {
                return true;
            }
        }
        #endregion

        #region IDisposable Members

        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the component container when disposing, then lets the base class clean up
            // its own controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        // This method implements InitializeComponent
        private void InitializeComponent()
        {
            this.textBoxCM = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelUnit = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCM)).BeginInit();
            this.SuspendLayout();
            // 
            // labelLink
            // 
            this.labelLink.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelLink.Size = new System.Drawing.Size(52, 17);
            this.labelLink.Text = "Length";
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.textBoxCM);
            this.panelMain.Controls.Add(this.labelUnit);
            this.panelMain.Margin = new System.Windows.Forms.Padding(5);
            this.panelMain.Size = new System.Drawing.Size(150, 30);
            // 
            // labelNormal
            // 
            this.labelNormal.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelNormal.Size = new System.Drawing.Size(52, 17);
            this.labelNormal.Text = "Length";
            // 
            // textBoxCM
            // 
            this.textBoxCM.Location = new System.Drawing.Point(0, 2);
            this.textBoxCM.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxCM.Name = "textBoxCM";
            this.textBoxCM.Size = new System.Drawing.Size(123, 30);
            this.textBoxCM.TabIndex = 3;
            this.textBoxCM.ToolTipText = "Enter Length in Inches.";
            this.textBoxCM.ModifiedChanged += new System.EventHandler(this.modifiedChanged);
            this.textBoxCM.TextBoxChanged += new System.EventHandler(this.changed);
            this.textBoxCM.TextBoxKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numbersOnly_KeyPress);
            // 
            // labelUnit
            // 
            this.labelUnit.AutoSize = true;
            this.labelUnit.Location = new System.Drawing.Point(125, 6);
            this.labelUnit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelUnit.Name = "labelUnit";
            this.labelUnit.Size = new System.Drawing.Size(19, 17);
            this.labelUnit.TabIndex = 4;
            this.labelUnit.Text = "in";
            this.labelUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlGenericCentimeter
            // 
            this.LabelText = "Length";
            this.Size = new System.Drawing.Size(203, 30);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCM)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region ControlGenericCentimeter Members

        private System.ComponentModel.IContainer components;
        private PrmTextBox textBoxCM;
        private PrmLabel labelUnit;

        #endregion
    }
}
