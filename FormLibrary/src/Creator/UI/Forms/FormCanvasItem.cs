/*
 * Declares a parameterless delegate that returns a CanvasItem, and a generic event handler whose
 * argument type must derive from EventArgs.
 */
using System;
using System.Windows.Forms;
using FormLibrary.Items;

namespace FormLibrary.Creator.UI.Forms
{
    internal delegate CanvasItem CreateCanvasItem();

    public delegate void SimpleEventHadler<T>(object sender, T args) where T : EventArgs;
}
