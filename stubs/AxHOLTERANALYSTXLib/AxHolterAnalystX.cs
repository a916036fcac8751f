// Stands in for AxHOLTERANALYSTXLib.AxHolterAnalystX, the aximp wrapper of the Holter analysis ActiveX
// control, which can't be hosted here (no COM; Mono's AxHost can't host ActiveX): a WinForms control with
// the events that the library's AxHolterAnalystXEventMulticaster raises.
using System;
using System.Windows.Forms;

namespace AxHOLTERANALYSTXLib
{
    public class AxHolterAnalystX : Control
    {
        public event EventHandler ClickEvent;
        public event EventHandler HolterReportReady;
        public event EventHandler HolterReportChanged;
        public event EventHandler HolterAnalystEnding;

        internal void RaiseOnClickEvent(object sender, EventArgs e) => ClickEvent?.Invoke(sender, e);

        internal void RaiseOnHolterReportReady(object sender, EventArgs e) => HolterReportReady?.Invoke(sender, e);

        internal void RaiseOnHolterReportChanged(object sender, EventArgs e) => HolterReportChanged?.Invoke(sender, e);

        internal void RaiseOnHolterAnalystEnding(object sender, EventArgs e) => HolterAnalystEnding?.Invoke(sender, e);
    }
}
