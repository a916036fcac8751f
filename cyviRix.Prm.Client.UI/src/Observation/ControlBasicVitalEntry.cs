/*
 * Hosts a fixed panel of vital-sign entry fields (weight, height, BMI, temperature, respiratory
 * rate, heart rate and blood pressure) and forwards most of its settings straight to that panel.
 * Setting ObservationOrderUid looks up the order through a factory built from the data object's
 * context, hands the id to the panel and recomputes BMI. The loaded order supplies the patient id
 * used whenever a field's label link is clicked. Clicks open chart windows through a
 * GraphObservation that is created on first use and closed in Dispose. SetVitals copies device
 * readings into the fields and skips any reading flagged as not valid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralForms.Misc;
using cyviRix.Prm.BusinessObject;

using Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.Observation
{
    /// <summary>
    /// Holds no observation data of its own: the wrapped panel keeps the order id, item list and
    /// modes, and this class adds only the order lookup, chart opening and device input.
    /// </summary>
    public class ControlBasicVitalEntry : PrmDOUserControl
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Stays null until the first link click made while an order is loaded; Dispose checks it
        /// for null and for IsDisposed before closing its charts.
        /// </summary>
        private GraphObservation graphObservation;
        /// <summary>
        /// Written only by the ObservationOrderUid setter and cleared to null in Dispose; while it
        /// is null, link clicks are ignored.
        /// </summary>
        private ObservationOrder observationOrder = null;

        public ControlBasicVitalEntry()
        {
            // InitializeComponent builds the panel and its child fields and wires their link
            // events; no order is loaded yet, so clicks do nothing until ObservationOrderUid is
            // set.
            InitializeComponent();
        }

        /// <summary>
        /// Does nothing until an observation order has been loaded through ObservationOrderUid,
        /// since the patient id comes from that order.
        /// </summary>
        protected void control_ObservationHyperLinkClicked(object sender, EventObservationHyperLinkClickedArgs e)
        {
            if (this.observationOrder == null)
                return;
            // The graph helper is created on the first click and reused, so one Dispose closes
            // every chart opened from this control.
            if (this.graphObservation == null)
                this.graphObservation = new GraphObservation();

            // The current MetricEntryMode goes to the chart window, so it shows the same units as
            // the entry fields. The item id comes from the event args of whichever field raised
            // the click.
            this.graphObservation.ShowObservationGraphForm(observationOrder.PatientUid, e.ObservationItemUid, GraphDisplayModeType.GraphObservation, this.MetricEntryMode);
        }


        /// <summary>
        /// Fills only the fields the device reported as valid; other fields keep their current
        /// values. Modified is set before the value on each one.
        /// </summary>
        public void SetVitals(VitalInfo vitalInfo)
        {
            if (vitalInfo.ValidTemperature)
            {
                controlTemperature.Modified = true;
                controlTemperature.Celsius = vitalInfo.TemperatureC;
            }

            if (vitalInfo.ValidHeartRate)
            {
                controlHeartRate.Modified = true;
                controlHeartRate.NumericValue = vitalInfo.HeartRate;
            }

            if (vitalInfo.ValidRespiration)
            {
                controlRespiratoryRate.Modified = true;
                controlRespiratoryRate.NumericValue = vitalInfo.Respiration;
            }

            if (vitalInfo.ValidBP)
            {
                controlBloodPressure.Modified = true;
                // Blood pressure is given as one text answer, systolic over diastolic; for example
                // 120 and 80 give "120/80".
                controlBloodPressure.Answer = vitalInfo.Systolic.ToString() + "/" + vitalInfo.Diastolic.ToString();
            }

            if (vitalInfo.ValidHeight)
            {
                double centimeter;
                // Height comes back through an out parameter in centimetres, weight through a ref
                // parameter in kilograms that starts at 0.0.
                vitalInfo.Height(out centimeter);
                controlHeight.Modified = true;
                controlHeight.Centimeter = centimeter;
            }

            if (vitalInfo.ValidWeight)
            {
                double kg = 0.0;
                vitalInfo.Weight(out kg);
                controlWeight.Modified = true;
                controlWeight.Kilogram = kg;
            }
        }

        /// <summary>
        /// These designer properties keep no state here; every read and write goes straight to
        /// panelBasicObservation, so the panel's value is the only copy.
        /// </summary>
        [Category(" Dralano"), DefaultValueAttribute(false), Description("Gets or sets ReadOnly.")]
        public bool ReadOnly
        {
            get { return this.panelBasicObservation.ReadOnly; }
            set { this.panelBasicObservation.ReadOnly = value; }
        }

        /// <summary>
        /// Hidden from the designer and not serialized, because the list exists only on the panel
        /// at runtime.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<Guid> ListObservationItemUid
        {
            get
            {
                return this.panelBasicObservation.ListObservationItemUid;
            }
        }

        public bool HasData
        {
            get
            {
                return this.panelBasicObservation.HasData;
            }
        }

        /// <summary>
        /// Besides the panel, this value is read on every link click and passed to the chart
        /// window.
        /// </summary>
        [Category(" Dralano"), DefaultValueAttribute(false), Description("Gets or sets the entry mode to metric.  Effects can only be seen at runtime.")]
        public bool MetricEntryMode
        {
            get { return this.panelBasicObservation.MetricEntryMode; }
            set { this.panelBasicObservation.MetricEntryMode = value; }
        }

        [DefaultValue(ObservationLabelMode.Normal), Description("Gets or sets shown label mode.  \"NoLabel\", \"HyperLink\" or \"Normal\".  Effects can only be seen at runtime.")]
        public ObservationLabelMode LabelMode
        {
            get { return this.panelBasicObservation.LabelMode; }
            set { this.panelBasicObservation.LabelMode = value; }
        }

        [Category(" Dralano"), Description("Gets or sets the FindLabelPosition for the find control. Default is \"LabelInside\".  Effects can only be seen at runtime.")]
        [DefaultValue(ObservationFindLabelPosition.LabelInside)]
        public ObservationFindLabelPosition FindLabelPosition
        {
            get { return this.panelBasicObservation.FindLabelPosition; }
            set { this.panelBasicObservation.FindLabelPosition = value; }
        }

        /// <summary>
        /// Hidden and not serialized, so the order is set only at runtime and the lookup in the
        /// setter never runs from designer-saved values.
        /// </summary>
        [Category(" Dralano")]
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Guid ObservationOrderUid
        {
            get
            {
                return this.panelBasicObservation.ObservationOrderUid;
            }

            // Setting the same order id again does nothing, so the order is not reloaded and BMI
            // is not recomputed.
            set
            {
                // The comparison reads the panel's current id through the getter, so an id that
                // other code set directly on the panel also counts as current.
                if (this.ObservationOrderUid != value)
                {
                    // The factory is built from DataObject.Context, so DataObject must be assigned
                    // before the order id is set.
                    ObservationOrderFactory factory = new ObservationOrderFactory(this.DataObject.Context);
                    // The order is looked up before the panel gets the new id; the chart click
                    // handler relies on this field.
                    this.observationOrder = factory.FindObject(value);
                    this.panelBasicObservation.ObservationOrderUid = value;
                    // BMI is recomputed after the panel has switched to the new order, so it uses
                    // that order's height and weight.
                    this.controlBMI.CalculateBMI();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Chart windows opened from this control are closed here whether or not disposing is
            // true.
            if (this.graphObservation != null && !this.graphObservation.IsDisposed)
            {
                this.graphObservation.Dispose();
            }

            // Clearing the order means any link click that arrives after disposal returns at the
            // null check in the handler.
            this.observationOrder = null;

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer
        /// <summary>
        /// Designer-created children: all seven entry controls sit inside this panel, and each
        /// raises ObservationHyperLinkClicked into control_ObservationHyperLinkClicked.
        /// </summary>
        private PrmPanelObservation panelBasicObservation;
        private ControlWeight controlWeight;
        private ControlHeight controlHeight;
        private ControlBMI controlBMI;

        private ControlBloodPressure controlBloodPressure;
        private ControlTemperature controlTemperature;
        private ControlRespiratoryRate controlRespiratoryRate;
        private ControlHeartRate controlHeartRate;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelBasicObservation = new cyviRix.Prm.Client.UI.Observation.PrmPanelObservation();
            this.controlRespiratoryRate = new cyviRix.Prm.Client.UI.Observation.ControlRespiratoryRate();
            this.controlTemperature = new cyviRix.Prm.Client.UI.Observation.ControlTemperature();
            this.controlBloodPressure = new cyviRix.Prm.Client.UI.Observation.ControlBloodPressure();
            this.controlHeight = new cyviRix.Prm.Client.UI.Observation.ControlHeight();
            this.controlBMI = new cyviRix.Prm.Client.UI.Observation.ControlBMI();
            this.controlHeartRate = new cyviRix.Prm.Client.UI.Observation.ControlHeartRate();
            this.controlWeight = new cyviRix.Prm.Client.UI.Observation.ControlWeight();
            this.panelBasicObservation.SuspendLayout();
            this.SuspendLayout();
            //
            // panelBasicObservation
            //
            this.panelBasicObservation.ColumnName = "@BasicVitalEntry";
            this.panelBasicObservation.ControlContextKey = "@BasicVitalEntry";
            this.panelBasicObservation.Controls.Add(this.controlRespiratoryRate);
            this.panelBasicObservation.Controls.Add(this.controlTemperature);
            this.panelBasicObservation.Controls.Add(this.controlBloodPressure);
            this.panelBasicObservation.Controls.Add(this.controlHeight);
            this.panelBasicObservation.Controls.Add(this.controlBMI);
            this.panelBasicObservation.Controls.Add(this.controlHeartRate);
            this.panelBasicObservation.Controls.Add(this.controlWeight);
            this.panelBasicObservation.Location = new System.Drawing.Point(0, 0);
            this.panelBasicObservation.Margin = new System.Windows.Forms.Padding(4);
            this.panelBasicObservation.Name = "panelBasicObservation";
            this.panelBasicObservation.Size = new System.Drawing.Size(658, 230);
            this.panelBasicObservation.TabIndex = 0;
            //
            // controlRespiratoryRate
            //
            this.controlRespiratoryRate.BackColor = System.Drawing.Color.White;
            this.controlRespiratoryRate.Location = new System.Drawing.Point(0, 132);
            this.controlRespiratoryRate.Margin = new System.Windows.Forms.Padding(0);
            this.controlRespiratoryRate.Name = "controlRespiratoryRate";
            this.controlRespiratoryRate.Size = new System.Drawing.Size(322, 30);
            this.controlRespiratoryRate.TabIndex = 5;
            this.controlRespiratoryRate.ObservationHyperLinkClicked += new System.EventHandler<cyviRix.Prm.Client.Interfaces.EventObservationHyperLinkClickedArgs>(this.control_ObservationHyperLinkClicked);
            //
            // controlTemperature
            //
            this.controlTemperature.BackColor = System.Drawing.Color.White;
            this.controlTemperature.Location = new System.Drawing.Point(0, 100);
            this.controlTemperature.Margin = new System.Windows.Forms.Padding(0);
            this.controlTemperature.Name = "controlTemperature";
            this.controlTemperature.Size = new System.Drawing.Size(340, 30);
            this.controlTemperature.TabIndex = 4;
            this.controlTemperature.ObservationHyperLinkClicked += new System.EventHandler<cyviRix.Prm.Client.Interfaces.EventObservationHyperLinkClickedArgs>(this.control_ObservationHyperLinkClicked);
            //
            // controlBloodPressure
            //
            this.controlBloodPressure.BackColor = System.Drawing.Color.White;
            this.controlBloodPressure.Location = new System.Drawing.Point(0, 196);
            this.controlBloodPressure.Margin = new System.Windows.Forms.Padding(0);
            this.controlBloodPressure.Name = "controlBloodPressure";
            this.controlBloodPressure.Size = new System.Drawing.Size(656, 30);
            this.controlBloodPressure.TabIndex = 7;
            this.controlBloodPressure.ObservationHyperLinkClicked += new System.EventHandler<cyviRix.Prm.Client.Interfaces.EventObservationHyperLinkClickedArgs>(this.control_ObservationHyperLinkClicked);
            //
            // controlHeight
            //
            this.controlHeight.BackColor = System.Drawing.Color.White;
            this.controlHeight.Location = new System.Drawing.Point(0, 36);
            this.controlHeight.Margin = new System.Windows.Forms.Padding(0);
            this.controlHeight.Name = "controlHeight";
            this.controlHeight.Size = new System.Drawing.Size(340, 30);
            this.controlHeight.TabIndex = 2;
            this.controlHeight.ObservationHyperLinkClicked += new System.EventHandler<cyviRix.Prm.Client.Interfaces.EventObservationHyperLinkClickedArgs>(this.control_ObservationHyperLinkClicked);
            //
            // controlBMI
            //
            this.controlBMI.BackColor = System.Drawing.Color.White;
            this.controlBMI.LabelText = "BMI";
            this.controlBMI.Location = new System.Drawing.Point(0, 68);
            this.controlBMI.Margin = new System.Windows.Forms.Padding(0);
            this.controlBMI.Name = "controlBMI";
            this.controlBMI.Size = new System.Drawing.Size(237, 30);
            this.controlBMI.TabIndex = 3;
            this.controlBMI.ObservationHyperLinkClicked += new System.EventHandler<cyviRix.Prm.Client.Interfaces.EventObservationHyperLinkClickedArgs>(this.control_ObservationHyperLinkClicked);
            //
            // controlHeartRate
            //
            this.controlHeartRate.BackColor = System.Drawing.Color.White;
            this.controlHeartRate.Location = new System.Drawing.Point(0, 164);
            this.controlHeartRate.Margin = new System.Windows.Forms.Padding(0);
            this.controlHeartRate.Name = "controlHeartRate";
            this.controlHeartRate.Size = new System.Drawing.Size(502, 29);
            this.controlHeartRate.TabIndex = 6;
            this.controlHeartRate.ObservationHyperLinkClicked += new System.EventHandler<cyviRix.Prm.Client.Interfaces.EventObservationHyperLinkClickedArgs>(this.control_ObservationHyperLinkClicked);
            //
            // controlWeight
            //
            this.controlWeight.BackColor = System.Drawing.Color.White;
            this.controlWeight.Location = new System.Drawing.Point(0, 4);
            this.controlWeight.Margin = new System.Windows.Forms.Padding(0);
            this.controlWeight.Name = "controlWeight";
            this.controlWeight.Size = new System.Drawing.Size(450, 30);
            this.controlWeight.TabIndex = 1;
            this.controlWeight.ObservationHyperLinkClicked += new System.EventHandler<cyviRix.Prm.Client.Interfaces.EventObservationHyperLinkClickedArgs>(this.control_ObservationHyperLinkClicked);
            //
            // ControlBasicVitalEntry
            //
            this.AutoScroll = true;
            this.Controls.Add(this.panelBasicObservation);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlBasicVitalEntry";
            this.Size = new System.Drawing.Size(661, 230);
            this.panelBasicObservation.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
