/*
 * Keeps a stack of status messages for one status strip label, shows the newest one, and hides the
 * label when none remain. Callers push a message with AddStatus and pop it with RemoveStatus, or
 * wrap work in a TemporaryStatus using block that does both. Every access to the list is locked,
 * and SetStatus forwards itself to the form's UI thread with BeginInvoke, so any thread may add or
 * remove messages.
 */
using System;
using System.Collections.Generic;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class ProcessStatusLabel
    {
        /// <summary>
        /// Adds its status when it is constructed and removes that same string on Dispose, so
        /// inside a using block the message shows only while the block runs.
        /// </summary>
        public class TemporaryStatus : IDisposable
        {
            #region Attributes
            private ProcessStatusLabel processStatusLabel;
            private string status;
            #endregion Attributes

            #region Constructor
            public TemporaryStatus(ProcessStatusLabel processStatusLabel, string status) 
            {
                this.processStatusLabel = processStatusLabel;
                this.status = status;
                processStatusLabel.AddStatus(status);
            }
            #endregion Constructor

            #region Methods
            public void Dispose()
            {
                processStatusLabel.RemoveStatus(status);
            }
            #endregion Methods
        }

        #region Attributes
        protected PrmForm form;
        protected PrmToolStripStatusLabel processStatusLabel;
        protected List<string> statuses;
        #endregion Attributes

        #region Constructor
        public ProcessStatusLabel(PrmForm form, PrmToolStripStatusLabel processStatusLabel)
        {
            this.form = form;
            this.processStatusLabel = processStatusLabel;
            statuses = new List<string>();
        }
        #endregion Constructor

        #region Methods
        public void AddStatus(string status)
        {
            lock (statuses)
            {
                statuses.Add(status);
            }
            SetStatus(status);
        }
        /// <summary>
        /// Only the last matching entry is removed, so a message added twice needs two removals.
        /// The label changes only when that entry is the newest: with [A, B, C], removing C shows
        /// B, removing B leaves C showing, and removing the only entry shows empty text.
        /// </summary>
        public void RemoveStatus(string status)
        {
            lock (statuses)
            {
                for (int index = statuses.Count - 1; index >= 0; index--)
                {
                    if (statuses[index] == status)
                    {
                        if (index == statuses.Count - 1)
                        {
                            SetStatus(index == 0 ? string.Empty : statuses[index - 1]);
                        }
                        statuses.RemoveAt(index);
                        break;
                    }
                }
            }
        }
        protected void SetStatus(string status)
        {
            if (form.InvokeRequired)
            {
                // BeginInvoke does not wait, so the label updates later on the UI thread, and the
                // queued call rechecks the list when it runs.
                form.BeginInvoke(new SetStatusDelegate(SetStatus), new object[] { status });
                return;
            }
            lock (statuses)
            {
                // An empty list forces empty text, so an update that is queued and arrives after
                // every status was removed cannot leave an old message showing.
                if (statuses.Count == 0)
                {
                    status = string.Empty;
                }
            }
            processStatusLabel.Text = status;
            if (string.IsNullOrEmpty(status) && processStatusLabel.Visible)
            {
                processStatusLabel.Visible = false;
            }
            else if (!string.IsNullOrEmpty(status) && !processStatusLabel.Visible)
            {
                processStatusLabel.Visible = true;
            }
        }
        protected delegate void SetStatusDelegate(string status);
        #endregion Methods
    }
}
