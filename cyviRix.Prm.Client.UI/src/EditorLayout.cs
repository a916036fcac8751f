/*
 * Stacks controls down the owner in rows 26 pixels apart. A labelled control has its label at x 4
 * and sits at x 120, while a check box has no label and sits at x 4.
 */
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI
{
    /// <summary>
    /// Lays out the fields of the plain editors, one labelled row each, bound by column name.
    /// </summary>
    internal class EditorLayout
    {
        private readonly Control owner;
        /// <summary>
        /// Top of the next row: the first row is at 4 and the third at 4 + 2 × 26 = 56.
        /// </summary>
        private int top = 4;

        public EditorLayout(Control owner)
        {
            this.owner = owner;
        }

        public void AddText(string label, string columnName)
        {
            Add(label, columnName, new PrmTextBox { ColumnName = columnName, Size = new System.Drawing.Size(200, 20) });
        }

        public void AddFind(string label, string columnName, string findTableName, string nameColumnName)
        {
            FindTextControl find = new FindTextControl { ColumnName = columnName, FindTableName = findTableName, Size = new System.Drawing.Size(200, 20) };
            // A null name column leaves the find control's own default in place.
            if (nameColumnName != null)
                find.NameColumnName = nameColumnName;
            Add(label, columnName, find);
        }

        public void AddCheck(string text, string columnName)
        {
            Add(null, columnName, new PrmCheckBox { Text = text, ColumnName = columnName, AutoSize = true });
        }

        private void Add(string label, string columnName, Control control)
        {
            if (label != null)
                owner.Controls.Add(new PrmLabel { Text = label, Location = new System.Drawing.Point(4, top + 3), AutoSize = true });
            control.Location = new System.Drawing.Point(label != null ? 120 : 4, top);
            control.Name = "_" + columnName;
            owner.Controls.Add(control);
            top += 26;
        }
    }
}
