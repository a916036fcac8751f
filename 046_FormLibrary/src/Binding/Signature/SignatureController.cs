using System;
using System.Windows.Forms;
using Microsoft.Ink;

namespace FormLibrary.Binding.Signature
{
    public delegate void SignatureStartedEventHandler(object sender, EventArgs e);
}
