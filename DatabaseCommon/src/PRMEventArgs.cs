/*
 * Event argument types that carry a task count, the text, buttons and icon for a message box, and
 * a task's outcome.
 */
namespace DatabaseCommon
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Number stays settable after construction, unlike the MessageBoxEventArgs values.
    /// </summary>
    public class NumberofTasksEventArgs : EventArgs
    {
        public int Number { get; set; }
        public NumberofTasksEventArgs(int NumberofTasks) : base()
        {
            Number = NumberofTasks;
        }
    }

    /// <summary>
    /// Values are fixed at construction; the properties have no setters.
    /// </summary>
    public class MessageBoxEventArgs : EventArgs
    {
        private string  msg;
        private MessageBoxButtons buttons;
        private MessageBoxIcon icon;

        #region Properties   

        public string Msg
        {
            get { return msg; }

        }

        public MessageBoxButtons Buttons
        {
            get { return buttons; }
        }

        public MessageBoxIcon Icon
        {
            get { return icon; }
        }
        #endregion

        public MessageBoxEventArgs(string msg, MessageBoxButtons buttons, MessageBoxIcon icon):base()
        {
            this.msg = msg;
            this.buttons = buttons;
            this.icon = icon;
        }
    }

    public class TaskCompletedEventArgs : EventArgs
    {
        public Exception Ex { get; set; }
        public String LogFile { get; set; }      
        public String Msg { get; set; }

        
        public bool Success { get; set; }
      

        /// <summary>
        /// Both constructors that take an exception mark the task failed; only the bool constructor
        /// can report success.
        /// </summary>
        public TaskCompletedEventArgs(Exception ex) : base()
        {
            Success = false;
            Ex = ex;
        }

        /// <summary>
        /// Leaves Ex and LogFile null.
        /// </summary>
        public TaskCompletedEventArgs(bool success, String msg)
            : base()
        {
            Success = success;
            Msg = msg;  
        }

        public TaskCompletedEventArgs(Exception ex, String logFile)
            : base()
        {
            Success = false;
            Ex = ex;
            LogFile = logFile;
        }

    }


}
