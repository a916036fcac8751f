/*
 * Extends the history control by exposing the WinForms control used for selection.
 */
using System.Windows.Forms;

namespace cyviRix.Prm.Client.Interfaces {

    public interface IHistoryControlSelect : IHistoryControl {

        Control SelectControl { get; }
    }
}
