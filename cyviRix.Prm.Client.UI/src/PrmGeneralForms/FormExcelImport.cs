/*
 * Lets the user open a spreadsheet into a spread control, then pair each import item with one of
 * the sheet's columns through a ControlImportItem per item, listed on the left. Items are
 * registered first, through the array constructor or AddImportItem, and kept by name in
 * ImportItems. Opening a file gives every header cell a new Guid tag, hands the header labels to
 * each item control, and preselects a column whose trimmed header equals the item's name, ignoring
 * case. Import copies each control's picked column into its item and stops if a required item has
 * none. It then either closes with OK or awaits ImportAction, keeping the Import button disabled
 * while that runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    /// <summary>
    /// Opens a spreadsheet and lets the user say which of its columns holds each import item; then runs
    /// ImportAction over the sheet (or closes with OK for the caller to import). Row 0 of the sheet is
    /// the header; each header cell's Tag holds its column's Guid for the column finds.
    /// </summary>
    public class FormExcelImport : PrmForm
    {
        /// <summary>A value the import needs, and the sheet column mapped to it.</summary>
        public class ImportItem
        {
            public string Name { get; set; }
            public bool Required { get; set; }
            public bool Multiselect { get; set; }
            /// <summary>
            /// Set by MapColumns from the item's control. It stays null for an optional item with
            /// nothing picked.
            /// </summary>
            public Column Column { get; set; }
        }

        /// <summary>A sheet column as the column pickers list it (its header text).</summary>
        public class ColumnLabel
        {
            public ColumnLabel(Column column, string label)
            {
                Column = column;
                Label = label;
            }

            public Column Column { get; private set; }
            public string Label { get; private set; }

            /// <summary>
            /// The column pickers show this text, so the header cell's text is what the user sees
            /// for each column.
            /// </summary>
            public override string ToString()
            {
                return Label;
            }
        }

        private readonly PrmSpread spreadExcel = new PrmSpread();
        private readonly Label labelInstructions = new Label();
        private readonly FlowLayoutPanel panelItems = new FlowLayoutPanel();
        private readonly PrmStatusStrip statusStrip = new PrmStatusStrip();
        private readonly Button buttonImport = new Button();
        /// <summary>
        /// Same order as the controls in panelItems. MapColumns and buttonOpen_Click walk this list
        /// rather than ImportItems.
        /// </summary>
        private readonly List<ControlImportItem> itemControls = new List<ControlImportItem>();

        public FormExcelImport()
        {
            Text = "Import from Spreadsheet";
            ClientSize = new Size(760, 560);
            ImportItems = new Dictionary<string, ImportItem>();

            labelInstructions.Dock = DockStyle.Top;
            labelInstructions.Height = 48;
            labelInstructions.Text = "Open the spreadsheet (first row: column headers), then pick the column of each field.";
            Button buttonOpen = new Button { Text = "Open...", Dock = DockStyle.Top };
            buttonOpen.Click += buttonOpen_Click;
            panelItems.Dock = DockStyle.Left;
            panelItems.Width = 360;
            panelItems.FlowDirection = FlowDirection.TopDown;
            panelItems.AutoScroll = true;
            spreadExcel.Dock = DockStyle.Fill;
            Panel panelButtons = new Panel { Dock = DockStyle.Bottom, Height = 34 };
            buttonImport.Text = "&Import";
            buttonImport.SetBounds(590, 5, 80, 26);
            buttonImport.Enabled = false;
            buttonImport.Click += buttonImport_Click;
            Button buttonCancel = new Button { Text = "&Cancel", DialogResult = DialogResult.Cancel };
            buttonCancel.SetBounds(675, 5, 80, 26);
            panelButtons.Controls.Add(buttonImport);
            panelButtons.Controls.Add(buttonCancel);
            // No AcceptButton is set, so pressing Enter does not start the import.
            CancelButton = buttonCancel;

            // Dock layout handles later-added controls first. The button panel claims the bottom,
            // the instructions label and then the Open button take the top, the item panel takes
            // the left, and the spread, added first, fills what remains.
            Controls.Add(spreadExcel);
            Controls.Add(panelItems);
            Controls.Add(buttonOpen);
            Controls.Add(labelInstructions);
            Controls.Add(panelButtons);
            Controls.Add(statusStrip);
        }

        public FormExcelImport(ImportItem[] importItems) : this()
        {
            foreach (ImportItem item in importItems)
            {
                AddImportItem(item);
            }
        }

        /// <summary>The import items by name.</summary>
        public Dictionary<string, ImportItem> ImportItems { get; private set; }

        /// <summary>Runs the import over the sheet with the mapped items; false when it was cancelled.</summary>
        public Func<SheetView, Dictionary<string, ImportItem>, PrmStatusStrip, Task<bool>> ImportAction { get; set; }

        public string ExcelFileName { get; private set; }

        public Label LabelInstructions
        {
            get { return labelInstructions; }
        }

        public PrmSpread SpreadExcel
        {
            get { return spreadExcel; }
        }

        public SheetView Sheet
        {
            get { return spreadExcel.ActiveSheet; }
        }

        public void AddImportItem(string name, bool required, bool multiselect)
        {
            AddImportItem(new ImportItem { Name = name, Required = required, Multiselect = multiselect });
        }

        private void AddImportItem(ImportItem item)
        {
            // Because this is an indexer assignment, an item added under a name already present
            // replaces the earlier one in ImportItems, while a second control is still added for
            // it.
            ImportItems[item.Name] = item;
            ControlImportItem control = new ControlImportItem { Width = 340 };
            control.Init(false, null, item);
            control.ExcelImport = this;
            control.LoadData();
            itemControls.Add(control);
            panelItems.Controls.Add(control);
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Spreadsheets (*.xls;*.xlsx;*.csv;*.txt)|*.xls;*.xlsx;*.csv;*.txt|All files (*.*)|*.*" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                // Cancelling the dialog returns before ExcelFileName or the sheet changes.
                ExcelFileName = dialog.FileName;
            }
            spreadExcel.OpenExcel(ExcelFileName);

            List<ColumnLabel> columns = new List<ColumnLabel>();
            // Row 0 is taken as the header row. Each column gets a fresh Guid in its header cell's
            // Tag, so reopening a file replaces the tags, and the header text becomes that
            // column's picker label.
            for (int column = 0; column < Sheet.ColumnCount; column++)
            {
                Sheet.Cells[0, column].Tag = Guid.NewGuid();
                columns.Add(new ColumnLabel(Sheet.Columns[column], Sheet.Cells[0, column].Text));
            }
            foreach (ControlImportItem control in itemControls)
            {
                control.SetColumns(columns);
                // Example: a header cell " Last Name " trims to "Last Name" and matches an item
                // named "last name". When several headers match, the first column wins.
                ColumnLabel match = columns.FirstOrDefault(c => string.Equals(c.Label.Trim(), control.ImportItem.Name, StringComparison.OrdinalIgnoreCase));
                if (match != null)
                {
                    control.ColumnsComboBox.SelectedItem = match;
                }
            }
            // Import is enabled only when the sheet has at least one row below the header. A file
            // with just a header row leaves it disabled.
            buttonImport.Enabled = Sheet.RowCount > 1;
        }

        /// <summary>
        /// Takes the picked column of every item; a required item without one stops the import.
        /// </summary>
        private bool MapColumns()
        {
            foreach (ControlImportItem control in itemControls)
            {
                ImportItem item = control.ImportItem;
                // A control with nothing picked gives a null column.
                item.Column = control.SelectedColumns == null ? null : control.SelectedColumns.Column;
                // Items are checked in list order, and the first required item without a column
                // stops the check. Items before it have already had their Column set.
                if (item.Column == null && item.Required)
                {
                    MessageBox.Show(this, "Pick the column of " + item.Name + ".", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }

        private async void buttonImport_Click(object sender, EventArgs e)
        {
            if (!MapColumns())
            {
                return;
            }
            // Without an ImportAction the form only validates the mapping and closes with OK,
            // leaving the mapped items in ImportItems.
            if (ImportAction == null)
            {
                DialogResult = DialogResult.OK;
                return;
            }
            // The button stays disabled while the awaited import runs, so the import cannot be
            // started twice. The finally block re-enables it even when ImportAction throws.
            buttonImport.Enabled = false;
            try
            {
                // A false result means the import was cancelled, and no finish message is shown.
                if (await ImportAction(Sheet, ImportItems, statusStrip))
                {
                    MessageBox.Show(this, "The import has finished.", Text);
                }
            }
            finally
            {
                buttonImport.Enabled = true;
            }
        }
    }
}
