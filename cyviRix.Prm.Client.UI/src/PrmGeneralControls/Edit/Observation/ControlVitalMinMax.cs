/*
 * Provides a spread row for age-banded minimum and maximum values, built from six numeric inputs
 * and six matching caption labels placed side by side. The same class serves as a header row or a
 * data row: Init stores the header flag, which decides whether labels or inputs are visible and
 * whether the row binds to its data object. For a header row, Init must run before InitDOControl,
 * since the flag defaults to false. ShowRows applies visibility when ControlTypeUid is set and
 * after LoadData. Leaving any input raises DataValidated.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Observation
{
    /// <summary>
    /// One normal-range row of an observation item (a VitalMinMax): the age span it applies to and
    /// its minimum and maximum. The second range is shown for control types that take two values.
    /// </summary>
    public class ControlVitalMinMax : PrmDOUserControl, ISpreadable
    {
        private static readonly string[] Columns = { "AgeFromInMonths", "AgeToInMonths", "Min1", "Max1", "Min2", "Max2" };
        private static readonly string[] Captions = { "Age From (months)", "Age To (months)", "Min", "Max", "Min 2", "Max 2" };
        private readonly PrmNumericUpDown[] inputs = new PrmNumericUpDown[Columns.Length];
        private readonly Label[] labels = new Label[Columns.Length];
        private bool drawHeader;
        private Guid controlTypeUid;

        public event EventHandler DataValidated;

        public ControlVitalMinMax()
        {
            for (int i = 0; i < Columns.Length; i++)
            {
                // Each input is 84 pixels wide and starts at i * 90, so the sixth column (index 5)
                // begins at x = 450.
                this.inputs[i] = new PrmNumericUpDown { ColumnName = Columns[i], ControlContextKey = Columns[i], IsZeroValidValue = true, Maximum = 100000, Location = new Point(i * 90, 0), Size = new Size(84, 20) };
                // The two age columns take whole months. The four value columns allow two decimal
                // places.
                this.inputs[i].DecimalPlaces = i < 2 ? 0 : 2;
                // Every input forwards its Leave event as DataValidated, with this row control as
                // the sender.
                this.inputs[i].Leave += (s, e) => this.DataValidated?.Invoke(this, EventArgs.Empty);
                // A label shares its input's location and size. ShowRows keeps at most one of the
                // pair visible.
                this.labels[i] = new Label { Text = Captions[i], Location = this.inputs[i].Location, Size = this.inputs[i].Size };
                this.Controls.Add(this.inputs[i]);
                this.Controls.Add(this.labels[i]);
            }

            // Six columns at 90 pixels each give a row width of 540.
            this.Size = new Size(Columns.Length * 90, 22);
        }

        /// <summary>
        /// The observation item's control type; a blood-pressure item has a second range.
        /// </summary>
        public Guid ControlTypeUid
        {
            get { return this.controlTypeUid; }
            set { this.controlTypeUid = value; ShowRows(); }
        }

        public bool MetricEntryMode { get; private set; }

        public void SetMetricEntryMode(bool metric)
        {
            this.MetricEntryMode = metric;
        }

        public void Init(bool header, IUserSpreadControl spread, object dataObject)
        {
            this.drawHeader = header;
        }

        public override void LoadData()
        {
            base.LoadData();
            ShowRows();
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            // A header row only shows captions, so it skips binding its inputs to the data object.
            if (!this.drawHeader)
                base.InitDOControl(dataObject);
        }

        private void ShowRows()
        {
            bool twoRanges = this.controlTypeUid == SystemGuid.Control_Type_Blood_Pressure;
            for (int i = 0; i < Columns.Length; i++)
            {
                // Columns 0 to 3 are always shown. Min 2 and Max 2 (indexes 4 and 5) appear only
                // for the blood-pressure control type.
                bool shown = i < 4 || twoRanges;
                this.labels[i].Visible = this.drawHeader && shown;
                this.inputs[i].Visible = !this.drawHeader && shown;
            }
        }

        #region ISpreadable Members
        public object SpreadDataObject
        {
            // Returns null when no data object is attached.
            get { return DataObject == null ? null : DataObject.GO; }
        }

        public bool AllowDelete
        {
            get { return true; }
        }

        /// <summary>
        /// These explicit interface members pass straight through to the control's own properties.
        /// </summary>
        string ISpreadable.Name { get { return base.Name; } set { base.Name = value; } }
        Point ISpreadable.Location { get { return base.Location; } set { base.Location = value; } }
        Size ISpreadable.Size { get { return base.Size; } set { base.Size = value; } }
        int ISpreadable.Width { get { return base.Width; } set { base.Width = value; } }
        int ISpreadable.Height { get { return base.Height; } set { base.Height = value; } }
        int ISpreadable.Top { get { return base.Top; } set { base.Top = value; } }
        object ISpreadable.Tag { get { return base.Tag; } set { base.Tag = value; } }
        bool ISpreadable.Enabled { get { return base.Enabled; } set { base.Enabled = value; } }
        #endregion
    }
}
