// Stands in for AxHOLTERREVIEWXLib.AxHolterReviewX, the aximp wrapper of the Holter review ActiveX
// control, which can't be hosted here (no COM; Mono's AxHost can't host ActiveX): a WinForms control with
// the events that the library's AxHolterReviewXEventMulticaster raises.
using System;
using System.Windows.Forms;

namespace AxHOLTERREVIEWXLib
{
    public class AxHolterReviewX : Control
    {
        public event EventHandler ClickEvent;
        public event EventHandler HolterReportChanged;
        public event EventHandler HolterReviewEnding;

        internal void RaiseOnClickEvent(object sender, EventArgs e) => ClickEvent?.Invoke(sender, e);

        internal void RaiseOnHolterReportChanged(object sender, EventArgs e) => HolterReportChanged?.Invoke(sender, e);

        internal void RaiseOnHolterReviewEnding(object sender, EventArgs e) => HolterReviewEnding?.Invoke(sender, e);
    }
}
