/*
 * Shows id and description pairs in a read-only grid whose description column is a link column.
 * LoadResults takes the captions and messages from a configuration object and keeps it, because
 * the click handler later reads its title and icon. An empty list produces one placeholder row
 * whose description cell is swapped for a plain text cell, so the row shows the message but cannot
 * be clicked.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.UpdateSuperbills
{
    /// <summary>
    /// Captions and messages of one results list (warnings or errors).
    /// </summary>
    public class ControlResultsSpreadConfiguration
    {
        public string IdColumnName { get; set; }
        public string DescriptionColumnName { get; set; }
        /// <summary>
        /// Icon and title of the message box opened by clicking a description. NoResultsMessage
        /// fills the placeholder row.
        /// </summary>
        public MessageBoxIcon HyperlinkMessageIcon { get; set; }
        public string HyperlinkMessageTitle { get; set; }
        public string NoResultsMessage { get; set; }
    }

    /// <summary>
    /// Lists results as id and description; clicking a description shows it whole in a message
    /// box. With no results the list shows the configured "no results" text.
    /// </summary>
    public class ControlResultsSpread : UserControl
    {
        private readonly DataGridView grid;
        private ControlResultsSpreadConfiguration configuration;

        public ControlResultsSpread()
        {
            grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                ReadOnly = true,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Id", FillWeight = 30 });
            grid.Columns.Add(new DataGridViewLinkColumn { Name = "Description", FillWeight = 70 });
            grid.CellContentClick += grid_CellContentClick;
            Controls.Add(grid);
        }

        /// <summary>
        /// Fills the list; true when there was at least one result.
        /// </summary>
        public bool LoadResults(IEnumerable<KeyValuePair<string, string>> results, ControlResultsSpreadConfiguration configuration)
        {
            this.configuration = configuration;
            grid.Columns["Id"].HeaderText = configuration.IdColumnName;
            grid.Columns["Description"].HeaderText = configuration.DescriptionColumnName;
            // Old rows are cleared first, so each call shows only the new results.
            grid.Rows.Clear();

            // The input is enumerated once into a list, and a null collection is treated as empty.
            var list = results == null ? new List<KeyValuePair<string, string>>() : results.ToList();
            foreach (var result in list)
                grid.Rows.Add(result.Key, result.Value);
            if (list.Count == 0)
            {
                int row = grid.Rows.Add(string.Empty, configuration.NoResultsMessage);
                // Replacing the link cell with a text cell makes the click handler ignore this
                // row.
                grid.Rows[row].Cells["Description"] = new DataGridViewTextBoxCell { Value = configuration.NoResultsMessage };
            }
            return list.Count > 0;
        }

        private void grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row, on the id column or on the placeholder's text cell are
            // ignored.
            if (e.RowIndex < 0 || grid.Columns[e.ColumnIndex].Name != "Description" || !(grid[e.ColumnIndex, e.RowIndex] is DataGridViewLinkCell))
                return;
            MessageBox.Show(this, (string)grid[e.ColumnIndex, e.RowIndex].Value, configuration.HyperlinkMessageTitle,
                MessageBoxButtons.OK, configuration.HyperlinkMessageIcon);
        }
    }
}
