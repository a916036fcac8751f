/*
 * Declares a WinForms-hosted history control that Init binds to a visit note and a read-only
 * object context cache. It also has refresh, selection and layout members and a ModifiedChanged
 * event.
 */
using System;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.Interfaces {

    public interface IHistoryControl {

        event EventHandler ModifiedChanged;

        void Init(IVisitNoteBase visitNote, cyviRix.Framework.NeoWrapper.ObjectContextCache readOnlyContext);

        void RefreshHistory();
        bool IsSelected { get; }
        string Name { get; set; }
        object Tag { get; set; }
        bool Visible { get; set; }
        DockStyle Dock { get; set; }
    }
}
