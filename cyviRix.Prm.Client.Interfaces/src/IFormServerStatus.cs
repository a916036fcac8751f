/*
 * Exposes two toolbar labels that a form supplies for server status.
 */
using System.Windows.Forms;

namespace cyviRix.Prm.Client.Interfaces {

    public interface IFormServerStatus {
        ToolStripLabel StatusLabelDataStore { get; }
        ToolStripLabel StatusLabelRoundTrips { get; }
    }
}
