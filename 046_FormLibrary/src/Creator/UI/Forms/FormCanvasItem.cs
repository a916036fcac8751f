using System;
using System.Windows.Forms;
using FormLibrary.Observable.Collection;
using FormLibrary.Items;
using FormLibrary.Observable;
using FormLibrary.Creator.Observable;

namespace FormLibrary.Creator.UI.Forms
{
    internal delegate CanvasItem CreateCanvasItem();

    public delegate void SimpleEventHadler<T>(object sender, T args) where T : EventArgs;
}
