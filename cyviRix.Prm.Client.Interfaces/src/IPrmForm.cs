/*
 * Declares the host-form contract that plugins use to add and remove tool strips and status-strip
 * items, show a temporary status, and read the form's name and font.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IPrmForm
    {
        #region Methods

        void AddToolStrip(ToolStrip toolStrip);
        void RemoveToolStrip(ToolStrip toolStrip, bool dispose);

        void AddStatusStripItem(ToolStripItem toolStripItem);
        void RemoveStatusStripItem(ToolStripItem toolStripItem, bool dispose);

        IDisposable TemporaryStatus(string status);

        #endregion

        #region Properties

        IPrmToolStripContainer ToolStripContainer { get; }

        // Wrapping properties and methods of the base Form class to match 
        // Prm.Client project's PrmForm
        string Name { get; }
        string ConfigurationName { get; }
        Font Font { get; }

        /// <summary>
        /// These mirror the Windows Forms members, so code on a worker thread checks InvokeRequired
        /// and sends UI work through Invoke or BeginInvoke.
        /// </summary>
        bool InvokeRequired { get; }
        Object Invoke(Delegate method);
        Object Invoke(Delegate method, params Object[] args);
        IAsyncResult BeginInvoke(Delegate method);
        IAsyncResult BeginInvoke(Delegate method, params Object[] args);

        #endregion
    }
}
