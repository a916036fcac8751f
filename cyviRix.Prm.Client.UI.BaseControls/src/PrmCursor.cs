/*
 * Shows a wait cursor for as long as an instance lives and is meant to wrap work in a using block.
 * The constructor resolves a target control, saves its cursor and sets the wait cursor on it; when
 * there is no control, it turns on the application-wide wait cursor. Dispose restores whichever
 * was changed. For PrmForm targets a stopwatch runs, and Dispose reports operations slower than
 * 250 ms to performance tracing, the form's status text and StatsClientPerformanceHandler.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class PrmCursor : IDisposable
    {
        protected Cursor cursor;
        protected Control control;
        protected Stopwatch sw;

        /// <summary>The wait cursor on the active form (the whole application when none is active).</summary>
        public PrmCursor()
            : this(Form.ActiveForm)
        {
        }

        public PrmCursor(Control control)
            : base()
        {
            if (control == null)
            {
                Application.UseWaitCursor = true;
            }
            else
            {
                // A PrmUserControlBase redirects to its ParentForm; otherwise, or when that is
                // null, the loop climbs parents until it reaches a Form or the top-level control.
                PrmUserControlBase userControl = control as PrmUserControlBase;
                if (userControl != null)
                {
                    this.control = userControl.ParentForm;
                }

                if (this.control == null)
                {
                    Control tempControl = control;
                    while (tempControl.Parent != null)
                    {
                        if (tempControl is Form)
                            break;
                        tempControl = tempControl.Parent;
                    }
                    this.control = tempControl;
                }

                // The previous cursor is kept so Dispose can put it back.
                cursor = this.control.Cursor;
                this.control.Cursor = Cursors.WaitCursor;
                this.control.UseWaitCursor = true;

                // Timing is set up only when the resolved target is a PrmForm.
                if (this.control is PrmForm)
                {
                    this.sw = new Stopwatch();
                    this.sw.Start();
                }
            }
        }

        private bool SetUseWaitCursor(Control.ControlCollection controls)
        {
            if (controls == null)
            {
                return false;
            }

            foreach (Control control in controls)
            {
                if (control.Controls.Count > 0)
                {
                    if (SetUseWaitCursor(control.Controls))
                    {
                        return true;
                    }
                }

                control.UseWaitCursor = false;
            }
            return false;
        }

        #region IDisposable Members

        public void Dispose()
        {
            if (sw != null && sw.ElapsedMilliseconds > 250)
            {
                // User defined a PrmCursor, but this is not always in an event,
                // so the current form might have been closed since this cursor
                // was used.  Save a reference to the form while the control is
                // still available to us.



                PrmForm parentControl = control as PrmForm;
                if (parentControl == null)
                {
                    parentControl = Uty.GetParentControlInstance<PrmForm>(control);
                }
                // Frame 1 is the method that called Dispose, usually the one holding the using
                // block; its name labels the timing entry.
                var sf = new StackFrame(1);

                string str = string.Format("Event {0}ms {1}", sw.ElapsedMilliseconds, sf.GetMethod().Name);
                if (PrmApplication.TracePerformance.IsTraceInformationEnabled)
                {
                    PrmApplication.TracePerformance.TraceInformation(str);
                }
                if (parentControl.IsClosed == false)
                {
                    if (parentControl != null)
                    {
                        parentControl.SetTemporaryStatusText(str);
                        StatsClientPerformanceHandler.AddItem(parentControl.Name, parentControl.StatsName, sf.GetMethod().Name, sw.ElapsedMilliseconds);
                    }
                    else
                    {
                        StatsClientPerformanceHandler.AddItem("Unknown", null, sf.GetMethod().Name, sw.ElapsedMilliseconds);
                    }
                }
            }

            if (control != null)
            {
                // When called off the UI thread, Dispose queues itself on the control's thread
                // with BeginInvoke and returns, so the cursor is restored there.
                if (control.InvokeRequired)
                {
                    control.BeginInvoke(new MethodInvoker(this.Dispose));
                    return;
                }
                control.UseWaitCursor = false;
                control.Cursor = cursor;
            }
            else
            {
                Application.UseWaitCursor = false;
            }
        }

        #endregion
    }
}
