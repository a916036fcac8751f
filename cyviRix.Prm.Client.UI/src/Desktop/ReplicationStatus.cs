/*
 * Shows one replication row as a single line of read-only text boxes, one per column name, which
 * Init binds to the row object it is given.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.Desktop
{
    /// <summary>
    /// One cache machine's row in the replication monitor: its address, connection, and the state of
    /// its uploads and downloads (a ViewReplicationStatus row).
    /// </summary>
    public class ReplicationStatus : PrmDOUserControl, ISpreadable
    {
        private static readonly string[] Columns = { "URL", "ConnectionStatus", "UploadStatus", "UploadPending", "UploadFailures", "DownloadStatus", "DownloadPending", "DownloadFailures" };

        public ReplicationStatus()
        {
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
            foreach (string column in Columns)
                panel.Controls.Add(new PrmTextBox { Name = "_text" + column, ColumnName = column, ReadOnly = true, Width = column == "URL" ? 160 : 80 });
            Controls.Add(panel);
            Name = "ReplicationStatus";
            Size = new System.Drawing.Size(820, 24);
        }

        public event EventHandler DataValidated;

        public bool AllowDelete => false;

        /// <summary>
        /// Null until Init has bound a data object.
        /// </summary>
        public object SpreadDataObject => DataObject?.GO;

        public void Init(bool header, IUserSpreadControl spread, object dataObject)
        {
            // The header and spread arguments are ignored, and an object that is not an
            // IGeneralObject is wrapped as null.
            InitDOControl(new PrmDataObject(dataObject as IGeneralObject));
        }
    }
}
