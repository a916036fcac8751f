/*
 * A user control that shows trace output in a read-only rich text box. When the control loads, it
 * builds a CusttraceListener for TraceCategory, adds it to the global Trace.Listeners collection
 * and subscribes UpdateEvent to it. Each message the listener raises is passed to the UI thread
 * with BeginInvoke. It is then appended, with an optional timestamp, and the box is scrolled to
 * the bottom. Dispose unsubscribes the handler and removes the listener, so trace calls stop
 * reaching the control once it is gone.
 */
#region using directives

using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

#endregion

namespace InstallationManager
{
    public partial class RichTextTraceListener : UserControl
    {

        #region Variables and Properties

        TraceListener ResultsListener;
        /// <summary>
        /// Guards BindEventHandlers so the same listener and handler are never added twice;
        /// RemoveTraceListener resets it to allow binding again.
        /// </summary>
        private Boolean ListenerAdded = false;

        public bool AutoScrollResults { get; set; }
        public string TraceCategory { get; set; }
        public bool AutoClear { get; set; }
        public bool PrintDateTime { get; set; }

        #region Results Scroll to End of RichTextBox
        private const int WM_VSCROLL = 0x115;
        private const int SB_PAGEBOTTOM = 7;
        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern int SendMessage(IntPtr hWnd, int wMsg, IntPtr wParam, IntPtr lParam); 
        #endregion Results Scroll to End of RichTextBox

        /// <summary>
        /// ResultsListener is assigned only in the Load handler, so this must be called after the
        /// control has loaded.
        /// </summary>
        public void SetListenerCategory(string category)
        {
            ((CusttraceListener)ResultsListener)._category = category;
        }

        private void BindEventHandlers()
        {
            // Bind ResultsListener if it hasn't been added to the Trace.Listeners collection
            if (!ListenerAdded)
            {
                // Trace.Listeners is shared by the whole process, so every Trace write anywhere in
                // it reaches this listener.
                Trace.Listeners.Add(ResultsListener);
                ((CusttraceListener)ResultsListener).WriteLineEvent += new CusttraceListener.WriteLineEventHandler(UpdateEvent);
                ((CusttraceListener)ResultsListener).autoClear = AutoClear;

                ListenerAdded = true;
            }
        }

        private void RemoveTraceListener()
        {
            // Remove ResultsListener from the Trace.Listener collection
            if (Trace.Listeners.Contains(ResultsListener))
            {
                ((CusttraceListener)ResultsListener).WriteLineEvent -= new CusttraceListener.WriteLineEventHandler(UpdateEvent);
                Trace.Listeners.Remove(ResultsListener);
                ListenerAdded = false;
            }
        } 
        #endregion

        public RichTextTraceListener()
        {
            // Timestamps are on by default.
            PrintDateTime = true;
            InitializeComponent();
        }

        #region Public Properties
        public bool HasText
        {
            get
            {
                return rtxtbxResultsOutPut.Text.Length > 0;
            }
        }

        public string TextValue
        {
            get
            {
                return rtxtbxResultsOutPut.Text;
            }
            set
            {
                rtxtbxResultsOutPut.Text = value;
            }
        }

        public bool ReadOnly
        {
            get
            {
                return rtxtbxResultsOutPut.ReadOnly;
            }
            set
            {
                rtxtbxResultsOutPut.ReadOnly = value;
            }
        }

        public void LoadFile(string file)
        {
            using (FileStream stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                rtxtbxResultsOutPut.LoadFile(stream, RichTextBoxStreamType.PlainText);
            }
        }
        #endregion

        #region Form Events
        private void RichtextTraceListener_Load(object sender, EventArgs e)
        {
            // TraceCategory must be set before the control loads. A null category leaves the
            // listener's category empty, so the listener also passes on Write and WriteLine calls
            // that carry no category.
            ResultsListener = new CusttraceListener(TraceCategory);
            BindEventHandlers();
        }

        public void UpdateEvent(UpdateTextEventArgs e)
        {
            // Listener events can arrive on any thread, and BeginInvoke queues the update on the
            // box's UI thread without waiting. Messages that arrive before the handle exists, or
            // after disposal, are dropped.
            if (rtxtbxResultsOutPut.IsHandleCreated && !rtxtbxResultsOutPut.IsDisposed)
            {
                this.rtxtbxResultsOutPut.BeginInvoke(new UpdateCallBack(this.UpdateResultsWindow), new object[] { e });
            }
        }

        private delegate void UpdateCallBack(UpdateTextEventArgs e);

        private void UpdateResultsWindow(UpdateTextEventArgs e)
        {
            if (e.ClearOutput)
            {
                rtxtbxResultsOutPut.Clear();
            }

            if (PrintDateTime)
            {
                // The prefix has the form "++ MM/dd/yyyy HH:mm:ss ++ " in 24-hour local time, and
                // every message ends with a newline.
                rtxtbxResultsOutPut.AppendText("++ " + System.DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + " ++ " + e.Message + "\n");
            }
            else
            {
                rtxtbxResultsOutPut.AppendText(e.Message + "\n");
            }
            // WM_VSCROLL with SB_PAGEBOTTOM scrolls the box so the newest line is visible after
            // each append.
            SendMessage(rtxtbxResultsOutPut.Handle, WM_VSCROLL, (IntPtr)SB_PAGEBOTTOM, IntPtr.Zero);
        }

        #endregion

        private void rtxtbxResultsOutPut_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // Opens the clicked link text with iexplore.
            Process.Start("iexplore", e.LinkText);
        }

        #region Cleanup
        protected override void Dispose(bool disposing)
        {
            // Runs whether disposing is true or false, so the global collection no longer holds
            // this control's listener.
            RemoveTraceListener();
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
