/*
 * Extends the history control with a selection-change event, a group refresh, and the lose-focus
 * commit hook.
 */
using System;

namespace cyviRix.Prm.Client.Interfaces {

    public interface IHistoryControlNow : IHistoryControl, IPrepareToLoseFocus {
        event EventHandler SelectedChanged;
        void RefreshHistoryGroup();
    }
}
