/*
 * Relays the ECG control's event callbacks to the wrapping AxECGActiveX, which raises the matching
 * event with itself as sender and empty EventArgs.
 */
using System;

namespace AxECGACTIVEXLib
{
    /// <summary>
    /// No class interface is generated, so COM sees this object only through the event interface it
    /// implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxECGActiveXEventMulticaster : ECGACTIVEXLib._DECGActiveXEvents
    {
        /// <summary>
        /// Set only by the constructor; every callback forwards through it.
        /// </summary>
        private AxECGActiveX parent;
        public AxECGActiveXEventMulticaster(AxECGActiveX parent)
        {
            this.parent = parent;
        }
        public virtual void Click()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnClickEvent(parent, e);
        }
        public virtual void ECGReportReady()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnECGReportReady(parent, e);
        }
        public virtual void RRReportReady()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnRRReportReady(parent, e);
        }
        public virtual void ECGEnding()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnECGEnding(parent, e);
        }
    }
}
