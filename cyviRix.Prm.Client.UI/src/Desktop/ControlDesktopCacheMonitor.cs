/*
 * Shows cache status messages in a browser-based desktop control and offers buttons to start a
 * cache sync and to clear the log. Status strings go into a list guarded by logLock, and each new
 * one triggers a manual refresh of the base browser display. Readers get copies through Logs,
 * while clearing swaps in a new list. A sync opens a spinning progress form, and the sync button
 * stays disabled until that form raises FormClosed.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

using cyviRix.Framework.Events;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Desktop
{
	public class ControlDesktopCacheMonitor :
		ControlDesktopBrowser
	{
		#region Fields.

		/// <summary>
		/// Status lines in arrival order; every read, append and replacement goes through logLock.
		/// </summary>
		protected List<string> logs;
        protected object logLock = new object();

        private System.ComponentModel.IContainer components;
        private PrmButton buttonSyncCache;
        private PrmButton buttonClearLog;

		#endregion

		#region Constructors.

		public ControlDesktopCacheMonitor(Form parentForm, string data, int refreshInterval) : 
				base(parentForm, data, refreshInterval)
		{
            lock (this.logLock)
            {
                this.logs = new List<string>();
            }

            InitializeComponent();
        }

        /// <summary>
        /// Both buttons were created with this container, so disposing it also disposes them before
        /// the base control is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

		#endregion

		#region Properties.

		public string[] Logs
		{
			// Returns a copy, so callers can read it without holding the lock while status
			// messages keep arriving.
			get { lock (this.logLock) return this.logs.ToArray(); }
		}

		#endregion

		#region Events.

		private void CacheManager_StatusChanged(object sender, StringEventArgs e)
		{
			// Status may arrive on a worker thread. BeginInvoke reposts the same call to the UI
			// thread without blocking the sender, and the return keeps it from being handled
			// twice.
			if (this.InvokeRequired)
			{
				this.BeginInvoke(
					new EventHandler<StringEventArgs>(this.CacheManager_StatusChanged),
					new object[] { sender, e });

				return;
			}

			// Reached only on the UI thread, so the refresh that follows runs there too.
			lock (this.logLock) this.logs.Add(e.Value);

			this.RefreshDisplay(IDesktopControl_RefreshReasons.Manual);
		}

        private void buttonSyncCache_Click(
            object sender, 
            EventArgs e)
        {
            using (new PrmCursor(this))
            {
                // Stays disabled until the progress form closes, so this button cannot start a
                // second sync while one is shown.
                this.buttonSyncCache.Enabled = false;

                FormSpinningProgress fsp = new FormSpinningProgress(this, false);
                // Attached before Start, so closing the progress form re-enables the sync button.
                fsp.FormClosed += fsp_FormClosed;

                // Passes the name "StartSync" to the progress form, which performs the sync while
                // it is shown.
                fsp.Start(this, "StartSync");
            }
        }

        private void buttonClearLog_Click(
            object sender, 
            EventArgs e)
        {
            using (new PrmCursor(this))
            {
                lock (this.logLock)
                {
                    // Replaced under the lock that writers use, so a status arriving meanwhile
                    // lands whole in either the old list or the new one.
                    this.logs = new List<string>();
                }

                // Redraws at once so the emptied log shows without waiting for the next status.
                RefreshDisplay(IDesktopControl_RefreshReasons.Manual);
            }
        }

        private void fsp_FormClosed(
            object sender, 
            FormClosedEventArgs e)
        {
            this.buttonSyncCache.Enabled = true;
        }

		#endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonSyncCache = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonClearLog = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // _webBrowser
            // 
            this._webBrowser.Margin = new System.Windows.Forms.Padding(4);
            this._webBrowser.Size = new System.Drawing.Size(417, 319);
            // 
            // splitContainer
            // 
            this.splitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainer.Panel1.Controls.Add(this.buttonClearLog);
            this.splitContainer.Panel1.Controls.Add(this.buttonSyncCache);
            this.splitContainer.Size = new System.Drawing.Size(417, 363);
            this.splitContainer.SplitterDistance = 34;
            this.splitContainer.SplitterWidth = 10;
            // 
            // buttonSyncCache
            // 
            this.buttonSyncCache.AutoSize = true;
            this.buttonSyncCache.Location = new System.Drawing.Point(4, 3);
            this.buttonSyncCache.Margin = new System.Windows.Forms.Padding(4);
            this.buttonSyncCache.Name = "buttonSyncCache";
            this.buttonSyncCache.Size = new System.Drawing.Size(100, 27);
            this.buttonSyncCache.TabIndex = 0;
            this.buttonSyncCache.Text = "Sync Cache";
            this.buttonSyncCache.UseVisualStyleBackColor = true;
            this.buttonSyncCache.Click += new System.EventHandler(this.buttonSyncCache_Click);
            // 
            // buttonClearLog
            // 
            this.buttonClearLog.AutoSize = true;
            this.buttonClearLog.Location = new System.Drawing.Point(113, 3);
            this.buttonClearLog.Margin = new System.Windows.Forms.Padding(4);
            this.buttonClearLog.Name = "buttonClearLog";
            this.buttonClearLog.Size = new System.Drawing.Size(100, 27);
            this.buttonClearLog.TabIndex = 1;
            this.buttonClearLog.Text = "Clear Log";
            this.buttonClearLog.UseVisualStyleBackColor = true;
            this.buttonClearLog.Click += new System.EventHandler(this.buttonClearLog_Click);
            // 
            // ControlDesktopCacheMonitor
            // 
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlDesktopCacheMonitor";
            this.Size = new System.Drawing.Size(417, 363);
            this.WebUrl = "http://local/Desktop/CacheMonitor.htm";
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
