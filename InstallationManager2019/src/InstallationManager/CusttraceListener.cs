using System;
using System.Diagnostics;

namespace InstallationManager
{
    /// <summary>
    /// Simple custom Listener that derives from and extends the base TraceListener class
    /// to raise an event when the WriteLine method is called.
    /// </summary>
    public class CusttraceListener : TraceListener
    {
        #region Variables and Properties

        public bool autoClear { get; set; }

        public string _category = "";

        #region Event Declarations
        public delegate void WriteLineEventHandler(UpdateTextEventArgs e);
        public event WriteLineEventHandler WriteLineEvent;

        #endregion Event Declarations 
        #endregion

        #region Constructor
        public CusttraceListener() : base()
        {
        }

        /// <summary>
        /// A null category leaves _category empty, making this listener show only uncategorised
        /// messages.
        /// </summary>
        public CusttraceListener(string category)
        {
            if (category != null)
            {
                _category = category;
            }
        }
        #endregion

        #region Write and WriteLine Options


        /// <summary>
        /// On each write, if the category string passed matches the category specified
        /// by the listener, then IssueWriteLineEvent is called.
        /// </summary>
        public override void WriteLine(string message, string category)
        {
            // Matching is exact and case-sensitive; a null category never matches a non-empty
            // _category, since CompareTo treats null as smaller.
            if (_category.CompareTo(category) == 0)
            {
                // When autoClear is set, every message clears the output first, so only the latest
                // message stays visible.
                UpdateTextEventArgs args = new UpdateTextEventArgs(message, autoClear);
                IssueWriteLineEvent(args);
            }
        }

        public override void Write(string message, string category)
        {
            if (_category.CompareTo(category) == 0)
            {
                UpdateTextEventArgs args = new UpdateTextEventArgs(message, autoClear);
                IssueWriteLineEvent(args);
            }
            else if (category == "CLEAR")
            {
                UpdateTextEventArgs args = new UpdateTextEventArgs(message, true);
                IssueWriteLineEvent(args);
            }
        }

        /// <summary>
        /// Uncategorised writes reach only listeners with an empty category, so a categorised
        /// listener ignores plain Trace.WriteLine calls.
        /// </summary>
        public override void WriteLine(string message)
        {
            // Write event without category then output to all.
            if (string.IsNullOrEmpty(_category))
            {
                UpdateTextEventArgs args = new UpdateTextEventArgs(message, autoClear);
                IssueWriteLineEvent(args);
            }
        }

        public override void Write(string message)
        {
            // Write event without category then output to all.
            if (string.IsNullOrEmpty(_category))
            {
                UpdateTextEventArgs args = new UpdateTextEventArgs(message, autoClear);
                IssueWriteLineEvent(args);
            }
        } 
        #endregion

        #region Event Dispatchers

        /// <summary>
        /// Issue Event calls only if WriteLineEvent 
        /// object is not null.
        /// </summary>
        private void IssueWriteLineEvent(UpdateTextEventArgs args)
        {
            // The event is raised on the writing thread; subscribers must marshal to their own
            // thread if needed.
            if (WriteLineEvent != null)
            {
                WriteLineEvent(args);
            }
        }
        #endregion

        #region Open and Close Event Overrides

        #region Overrides
        public override void Close()
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #endregion
        #endregion Open and Close Event Overrides 
    }
}
