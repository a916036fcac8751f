/*
 * One row of a spreadable list of past immunizations: a required vaccine type finder, a required
 * administered date and a notes box, or, for the header row, captions over the same columns. The
 * constructor creates both sets of controls. Init picks which set is visible, InitDOControl binds
 * data for data rows only, and leaving any data field raises DataValidated so the spread can
 * react. The ISpreadable members pass straight through to the base control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.VaccineAdministration
{
    /// <summary>
    /// One historical immunization (ImmunizationHistory) in the history spread: the type of
    /// vaccine, when it was given and a note. The header row shows the captions instead.
    /// </summary>
    public class ControlVaccineHistoryItem : PrmDOUserControl, ISpreadable
    {
        /// <summary>
        /// The three data controls in column order; headerLabels[i] takes its x and width from
        /// dataControls[i].
        /// </summary>
        private readonly Control[] dataControls;
        private readonly Label[] headerLabels;
        private bool drawHeader;

        public event EventHandler DataValidated;

        public ControlVaccineHistoryItem()
        {
            dataControls = new Control[]
            {
                new FindTextControl { Name = "findTypeofVaccine", ColumnName = "TypeofVaccineUid", ControlContextKey = "TypeofVaccineUid", FindTableName = "ListTypeofVaccine", NameColumnName = "TypeofVaccineName", Required = true, Location = new Point(2, 0), Size = new Size(300, 22) },
                new FindDateBox { Name = "findAdministered", ColumnName = "AdministeredDateTime", Required = true, Location = new Point(308, 0), Size = new Size(120, 22) },
                new PrmTextBox { Name = "textNotes", ColumnName = "Notes", ControlContextKey = "Notes", Location = new Point(434, 0), Size = new Size(400, 22) }
            };
            string[] captions = { "Type of Vaccine", "Administered", "Notes" };
            headerLabels = new Label[captions.Length];
            for (int i = 0; i < captions.Length; i++)
            {
                // Each caption sits over its field at the same Left and Width; for example,
                // Administered is placed at x 308 and is 120 wide.
                headerLabels[i] = new Label { Text = captions[i], Location = new Point(dataControls[i].Left, 4), Size = new Size(dataControls[i].Width, 18) };
                // The event fires on leaving a field, not on each keystroke.
                dataControls[i].Leave += (s, e) => DataValidated?.Invoke(this, EventArgs.Empty);
            }
            Controls.AddRange(dataControls);
            Controls.AddRange(headerLabels);
            Size = new Size(840, 24);
        }

        public void Init(bool header, IUserSpreadControl spread, object dataObject)
        {
            drawHeader = header;
            // Header labels and data controls are never visible together.
            foreach (Control c in dataControls) c.Visible = !header;
            foreach (Label l in headerLabels) l.Visible = header;
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            // The header row is not bound, so its hidden data controls load nothing.
            if (!drawHeader)
                base.InitDOControl(dataObject);
        }

        #region ISpreadable Members
        public object SpreadDataObject
        {
            // Null until a data object is bound, as on the header row.
            get { return DataObject == null ? null : DataObject.GO; }
        }

        public bool AllowDelete
        {
            get { return true; }
        }

        /// <summary>
        /// These explicit implementations forward to the Control members of the same name.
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
