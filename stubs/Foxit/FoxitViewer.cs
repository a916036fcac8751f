// Stands in for the Foxit PDF viewer control (FoxitViewer), which can't be had here. Its licence check knows no
// valid licence and always refuses; the viewer form only holds the document it is given, it renders nothing.
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace FoxitViewer
{
    public class FoxitLicense
    {
        public bool CheckFoxitLicense()
        {
            return false;
        }
    }
}

namespace FoxitViewer.UI
{
    public class MainForm : Form
    {
        public Control Viewer { get; } = new Panel();

        public byte[] Document { get; private set; }

        public void OpenPDFFile(IntPtr data, uint length)
        {
            Document = new byte[length];
            Marshal.Copy(data, Document, 0, (int)length);
        }
    }
}
