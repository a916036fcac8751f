using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace FormLibrary.Binding.Signature
{
    public delegate void HotSpotEventHandler(Object sender, EventArgs e);
}
