/*
 * Attaches handlers across a WinForms control collection, exposes a handler with the EventHandler
 * shape, and runs a generic after-load step restricted to reference types.
 */
using System;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface ICalcEnabledFormFeature
    {
        void AttachEventHandlers(Control.ControlCollection controls);
        void DataChangeEvent(object sender, EventArgs e);
        void PerformTasksAfterLoadComplete<T>(T obj) where T : class;
    }
}
