/*
 * Turns trace output into WriteLineEvent notifications, each carrying the text and a clear flag
 * for a subscriber to act on. A listener given a category forwards categorised writes whose
 * category matches it. A listener without one forwards uncategorised writes. Write calls in the
 * CLEAR category are also forwarded, with the clear flag forced on. Every path raises the event
 * through IssueWriteLineEvent.
 */
using System;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace InstallationManager
{
    public class CusttraceListener : TraceListener
    {
        public delegate void WriteLineEventHandler(UpdateTextEventArgs e);
        public event WriteLineEventHandler WriteLineEvent;
        public bool autoClear { get; set; }
        /// <summary>
        /// An empty value means the listener handles uncategorised Write and WriteLine calls, and
        /// its categorised overloads then match only an empty category.
        /// </summary>
        public string _category = "";

        public CusttraceListener() : base()
        {
            
        }

        public CusttraceListener(string category)
            : base()
        {
            // A null category keeps the empty default, so the listener behaves like the
            // parameterless one.
            if (category!=null)
                _category = category;
        }

        public override void WriteLine(string message, string category)
        {
            // CompareTo is culture-sensitive, and a null category compares greater than any
            // string, so it never matches.
            if (_category.CompareTo(category) == 0)
            {
                UpdateTextEventArgs e = new UpdateTextEventArgs(message, autoClear);
                IssueWriteLineEvent(e);
            }
        }

        public override void Write(string message, string category)
        {
            // A match returns early, so a listener whose own category is CLEAR sends CLEAR writes
            // with autoClear instead of forcing the clear flag.
            if ((_category.CompareTo(category) == 0))
            {
                UpdateTextEventArgs e = new UpdateTextEventArgs(message, autoClear);
                IssueWriteLineEvent(e);
                return;
            }

            //clear buffer
            if (category == "CLEAR")
            {
                // Forces ClearOutput to true whatever autoClear is, so Write("", "CLEAR") on a
                // listener with category "Setup" still asks subscribers to clear.
                UpdateTextEventArgs e = new UpdateTextEventArgs(message, true);
                IssueWriteLineEvent(e);
            }
        }

        public override void WriteLine(string message)
        {
            if (string.IsNullOrEmpty(_category))
            {
                UpdateTextEventArgs e = new UpdateTextEventArgs(message, autoClear);
                IssueWriteLineEvent(e);
            }
        }

        public override void Write(string message)
        {
            if (string.IsNullOrEmpty(_category))
            {
                UpdateTextEventArgs e = new UpdateTextEventArgs(message, autoClear);
                IssueWriteLineEvent(e);
            }
        }

        public override void Close()
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private void IssueWriteLineEvent(UpdateTextEventArgs args)
        {
            // With no subscribers the message is dropped.
            if (WriteLineEvent != null)
                WriteLineEvent(args);
        }
    }

    public class UpdateTextEventArgs : EventArgs
    {
        public string Message;
        public bool ClearOutput;

        public UpdateTextEventArgs(string vMessage, bool vClear)
        {
            Message = vMessage;
            ClearOutput = vClear;
        }
    }

}
