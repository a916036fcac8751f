// Stands in for the Tablet PC SDK's Microsoft.Ink.TextInput (the Windows tablet input panel): the panel itself is
// part of Windows and is not rebuilt; this keeps the settings the client makes and never opens.
using System;
using System.Windows.Forms;

namespace Microsoft.Ink.TextInput
{
    public enum InPlaceState { Auto, Collapsed, Expanded }

    public class InPlaceVisibilityChangeEventArgs : EventArgs
    {
        public InPlaceVisibilityChangeEventArgs(bool visible)
        {
            Visible = visible;
        }

        public bool Visible { get; }
    }

    public class TextInputPanel : IDisposable
    {
        public TextInputPanel(Control attachedEditControl)
        {
            AttachedEditControl = attachedEditControl;
        }

        public event EventHandler<InPlaceVisibilityChangeEventArgs> InPlaceVisibilityChanged;

        private Control AttachedEditControl { get; set; }
        public bool InPlaceVisibleOnFocus { get; set; }
        public InPlaceState DefaultInPlaceState { get; set; }
        public bool ExpandPostInsertionCorrection { get; set; }

        public void Dispose()
        {
            AttachedEditControl = null;
        }
    }
}
