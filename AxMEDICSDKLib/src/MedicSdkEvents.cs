namespace AxMEDICSDKLib {
    /// <summary>
    /// Carries the text argument of a SetCurrentText call to handlers of the matching delegate
    /// type.
    /// </summary>
    public class _DMedicSdkEvents_SetCurrentTextEvent {
        public string text;
        public _DMedicSdkEvents_SetCurrentTextEvent(string text) {
            this.text = text;
        }
    }

    /// <summary>
    /// Carries the button identifier from a ButtonPressed call to handlers.
    /// </summary>
    public class _DMedicSdkEvents_ButtonPressedEvent {
        public short buttonId;
        public _DMedicSdkEvents_ButtonPressedEvent(short buttonId) {
            this.buttonId = buttonId;
        }
    }

    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so COM sees this object
    /// only through the event interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxMedicSdkEventMulticaster: MEDICSDKLib._DMedicSdkEvents {
        /// <summary>
        /// Every callback is raised through this object and passes it as the sender, so handlers
        /// see the parent rather than the multicaster.
        /// </summary>
        private AxMedicSdk parent;

        public AxMedicSdkEventMulticaster(AxMedicSdk parent) {
            this.parent = parent;
        }

        public virtual void SetCurrentText(string text) {
            _DMedicSdkEvents_SetCurrentTextEvent e = new _DMedicSdkEvents_SetCurrentTextEvent(text);
            parent.RaiseOnSetCurrentText(parent, e);
        }

        /// <summary>
        /// Callbacks without arguments send a fresh, empty EventArgs.
        /// </summary>
        public virtual void PaperInTray() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnPaperInTray(parent, e);
        }

        public virtual void ScanIsDone() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnScanIsDone(parent, e);
        }

        /// <summary>
        /// buttonId is passed through as given; no range is checked here.
        /// </summary>
        public virtual void ButtonPressed(short buttonId) {
            _DMedicSdkEvents_ButtonPressedEvent e = new _DMedicSdkEvents_ButtonPressedEvent(buttonId);
            parent.RaiseOnButtonPressed(parent, e);
        }
    }

    /// <summary>
    /// Handler signatures for the two events that carry data.
    /// </summary>
    public delegate void _DMedicSdkEvents_ButtonPressedEventHandler(object sender, _DMedicSdkEvents_ButtonPressedEvent e);
    public delegate void _DMedicSdkEvents_SetCurrentTextEventHandler(object sender, _DMedicSdkEvents_SetCurrentTextEvent e);
}
