/*
 * Displays read-only text in one of three modes chosen at construction: a file loaded from disk, a
 * literal string, or the messages of a SQL statement run against a given server and database. The
 * constructor only stores the mode and the source. OnShown acts on them once the form is visible.
 * In query mode the Close button stays disabled while a background task runs the statement, and
 * the task's continuation turns it back on.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Forms;
using DatabaseCommon;

namespace InstallationManager
{
    /// <summary>
    /// Shows a log file, a text, or the messages of a SQL statement run against a database.
    /// </summary>
    public class LogViewer : Form
    {
        public enum ViewModeEnum
        {
            File,
            Text,
            Query
        }

        private readonly string source;
        private readonly ViewModeEnum viewMode;
        private readonly string serverName;
        private readonly string databaseName;
        private RichTextTraceListener TraceView;
        private Button ButtonClose;

        /// <summary>
        /// Server and database are left null. Only query mode reads them, so this overload is meant
        /// for the File and Text modes.
        /// </summary>
        public LogViewer(string source, ViewModeEnum viewMode)
            : this(source, viewMode, null, null)
        {
        }

        public LogViewer(string source, ViewModeEnum viewMode, string serverName, string databaseName)
        {
            this.source = source;
            this.viewMode = viewMode;
            this.serverName = serverName;
            this.databaseName = databaseName;
            InitializeComponent();
            // In Text mode the source is the content itself, so the title bar shows a fixed title
            // instead of it.
            Text = viewMode == ViewModeEnum.Text ? "Installation Manager" : source;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            switch (viewMode)
            {
                case ViewModeEnum.File:
                    TraceView.LoadFile(source);
                    break;
                case ViewModeEnum.Text:
                    TraceView.TextValue = source;
                    break;
                default:
                    // The statement's PRINT messages reach the view through the trace.
                    ButtonClose.Enabled = false;
                    Trace.WriteLine(string.Format("{0} on {1}/{2}", source, serverName, databaseName));
                    // The statement runs on a thread-pool task so the form keeps responding. The
                    // continuation runs whether the task succeeds or faults, and logs either the
                    // base exception or a completion line.
                    Task.Run(() => DatabaseUtil.ExecuteNonQuery(serverName, databaseName, source, true)).ContinueWith(t =>
                    {
                        Trace.WriteLine(t.IsFaulted ? ExceptionWriter.WriteExceptionString(t.Exception.GetBaseException(), false) : source + " completed.");
                        // The continuation does not run on the UI thread, so enabling the button
                        // is marshalled to it through BeginInvoke.
                        BeginInvoke((MethodInvoker)(() => ButtonClose.Enabled = true));
                    });
                    break;
            }
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.TraceView = new InstallationManager.RichTextTraceListener();
            this.ButtonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // TraceView
            // 
            this.TraceView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TraceView.Location = new System.Drawing.Point(8, 8);
            this.TraceView.Name = "TraceView";
            this.TraceView.PrintDateTime = false;
            this.TraceView.ReadOnly = true;
            this.TraceView.Size = new System.Drawing.Size(768, 512);
            this.TraceView.TabIndex = 0;
            this.TraceView.TraceCategory = "";
            // 
            // ButtonClose
            // 
            this.ButtonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonClose.Location = new System.Drawing.Point(701, 528);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(75, 23);
            this.ButtonClose.TabIndex = 1;
            this.ButtonClose.Text = "Close";
            this.ButtonClose.Click += new System.EventHandler(this.ButtonClose_Click);
            // 
            // LogViewer
            // 
            this.AcceptButton = this.ButtonClose;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.TraceView);
            this.Controls.Add(this.ButtonClose);
            this.Name = "LogViewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
