// Stands in for AxMEDICSDKLib.AxMedicSdk, the aximp wrapper of the MEDIC SDK ActiveX control, which can't
// be hosted here (no COM; Mono's AxHost can't host ActiveX): a WinForms control with the events that the
// library's AxMedicSdkEventMulticaster raises.
using System;
using System.Windows.Forms;

namespace AxMEDICSDKLib
{
    public class AxMedicSdk : Control
    {
        public event _DMedicSdkEvents_SetCurrentTextEventHandler SetCurrentText;
        public event EventHandler PaperInTray;
        public event EventHandler ScanIsDone;
        public event _DMedicSdkEvents_ButtonPressedEventHandler ButtonPressed;

        internal void RaiseOnSetCurrentText(object sender, _DMedicSdkEvents_SetCurrentTextEvent e) => SetCurrentText?.Invoke(sender, e);

        internal void RaiseOnPaperInTray(object sender, EventArgs e) => PaperInTray?.Invoke(sender, e);

        internal void RaiseOnScanIsDone(object sender, EventArgs e) => ScanIsDone?.Invoke(sender, e);

        internal void RaiseOnButtonPressed(object sender, _DMedicSdkEvents_ButtonPressedEvent e) => ButtonPressed?.Invoke(sender, e);
    }
}
