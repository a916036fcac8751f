/*
 * Lays out one row of a PQRI measure's spread as a user control. Each subclass passes its column
 * controls and their captions to the base constructor. The constructor puts a caption label above
 * each control's position, raises DataValidated whenever focus leaves any control, and sizes the
 * row from the last control. Init then chooses whether the row acts as the header, which shows
 * only the labels, or as a data row, which shows only the controls. Only a data row binds a data
 * object. The ISpreadable members pass straight through to the control's own properties.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.PQRI
{
    /// <summary>
    /// One criteria row of a PQRI measure in the measure's user spread: its controls are bound to
    /// the row's columns; the header row shows their captions instead.
    /// </summary>
    public abstract class ControlPQRICriteria : PrmDOUserControl, ISpreadable
    {
        /// <summary>
        /// These are the column controls, left to right; the last one's right edge sets the row
        /// width.
        /// </summary>
        private readonly Control[] dataControls;
        private readonly Label[] headerLabels;
        /// <summary>
        /// Init sets this, so it must run before InitDOControl for a header row to skip binding.
        /// </summary>
        private bool drawHeader;

        public event EventHandler DataValidated;

        protected ControlPQRICriteria(Control[] dataControls, string[] captions)
        {
            this.dataControls = dataControls;
            // Each caption needs a data control at the same index, because the loop reads
            // dataControls[i] for every caption.
            headerLabels = new Label[captions.Length];
            for (int i = 0; i < captions.Length; i++)
            {
                // The label copies its control's left edge and width, so the header lines up with
                // the data row; for example, the denominator's "Operator" label sits at left 168
                // and is 120 wide.
                headerLabels[i] = new Label { Text = captions[i], Location = new Point(dataControls[i].Left, 4), Size = new Size(dataControls[i].Width, 18) };
                // Leaving any column raises the event with the row as sender, whether or not its
                // value changed.
                dataControls[i].Leave += (s, e) => DataValidated?.Invoke(this, EventArgs.Empty);
            }
            Controls.AddRange(dataControls);
            Controls.AddRange(headerLabels);
            // The width is the last control's right edge plus 4. For a denominator that is 294 +
            // 360 + 4 = 658; for a numerator it is 500 + 80 + 4 = 584.
            Size = new Size(dataControls[dataControls.Length - 1].Right + 4, 24);
        }

        protected static FindTextControl CreateMiscFind(string columnName, string listType, int left, int width)
        {
            // The name column drops every "Uid" from the column name, so "CodeTypeMiscUid" becomes
            // "CodeTypeMisc.Name".
            var find = new FindTextControl { ColumnName = columnName, ControlContextKey = columnName, FindTableName = "ListMisc", NameColumnName = columnName.Replace("Uid", "") + ".Name", Location = new Point(left, 0), Size = new Size(width, 22) };
            find.ControlContext.Add("ListType", listType);
            return find;
        }

        public void Init(bool header, IUserSpreadControl spread, object dataObject)
        {
            drawHeader = header;
            // The header row hides the data controls and the data row hides the labels, so only
            // one set is ever visible.
            foreach (Control c in dataControls) c.Visible = !header;
            foreach (Label l in headerLabels) l.Visible = header;
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            // A header row holds captions only and never takes a data object.
            if (!drawHeader)
                base.InitDOControl(dataObject);
        }

        #region ISpreadable Members
        public object SpreadDataObject
        {
            // This is null while nothing is bound.
            get { return DataObject == null ? null : DataObject.GO; }
        }

        public bool AllowDelete
        {
            get { return true; }
        }

        /// <summary>
        /// These explicit members forward to the Control base properties.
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

    /// <summary>
    /// A denominator row (PQRIDenominator): the kind of codes, the operator and the codes that put
    /// a patient into the measure's population.
    /// </summary>
    public class ControlDenominator : ControlPQRICriteria
    {
        public ControlDenominator()
            : base(new Control[]
            {
                CreateMiscFind("CodeTypeMiscUid", "PQRICodeType", 2, 160),
                CreateMiscFind("OperativeMiscUid", "PQRIOperative", 168, 120),
                new PrmTextBox { ColumnName = "Codes", ControlContextKey = "Codes", Location = new Point(294, 0), Size = new Size(360, 22) }
            }, new[] { "Code Type", "Operator", "Codes" })
        {
        }
    }

    /// <summary>
    /// A numerator row (PQRINumerator): the operator and the quality code (procedure) that
    /// reports the measure, and whether it is picked automatically.
    /// </summary>
    public class ControlNumerator : ControlPQRICriteria
    {
        public ControlNumerator()
            : base(new Control[]
            {
                CreateMiscFind("OperativeMiscUid", "PQRIOperative", 2, 120),
                new FindTextControl { ColumnName = "ProcedureUid", ControlContextKey = "ProcedureUid", FindTableName = "ListProcedure", NameColumnName = "Procedure.IDDescription", Location = new Point(128, 0), Size = new Size(360, 22) },
                new PrmCheckBox { ColumnName = "AutoSelect", ControlContextKey = "AutoSelect", Text = "", Location = new Point(500, 2), Size = new Size(80, 20) }
            }, new[] { "Operator", "Quality Code", "Auto Select" })
        {
        }
    }
}
