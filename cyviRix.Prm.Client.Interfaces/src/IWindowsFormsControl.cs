/*
 * Mirrors part of the Windows Forms Control surface, covering layout, focus, tab order, colors and
 * four input events, so callers can handle a control through this interface.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.Interfaces
{
    /// <summary>
    /// Control itself implements each listed base interface and member, so a Control subclass
    /// satisfies this interface just by declaring it.
    /// </summary>
    public interface IWindowsFormsControl : IDropTarget, ISynchronizeInvoke, IWin32Window, IBindableComponent, IComponent, IDisposable
    {
        event EventHandler Enter;
        event KeyPressEventHandler KeyPress;
        event KeyEventHandler KeyDown;
        event EventHandler Leave;

        AnchorStyles Anchor { get; set; }
        void BringToFront();
        bool Enabled { get; set; }
        System.Drawing.Color BackColor { get; set; }
        void CreateControl();
        System.Drawing.Graphics CreateGraphics();
        DockStyle Dock { get; set; }
        bool Focus();
        int Height { get; set; }
        int Left { get; set; }
        System.Drawing.Point Location { get; set; }
        System.Windows.Forms.Padding Margin { get; set; }
        string Name { get; set; }
        Control Parent { get; set; }
        void ResetText();
        System.Drawing.Size Size { get; set; }
        int TabIndex { get; set; }
        bool TabStop { get; set; }
        int Top { get; set; }
        int Width { get; set; }
    }
}
