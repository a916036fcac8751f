/*
 * Tab page contract with reload state, its child controls, an attached IFNCControl, data tag, tag,
 * configuration data and text. NeedsReload and FNCControl are settable, while Initialized is
 * read-only.
 */
using cyviRix.Framework.NeoWrapper;
namespace cyviRix.Prm.Client.Interfaces
{
    public interface IFNCTabPage : IControl
    {
        void Reload();

        System.Windows.Forms.Control.ControlCollection Controls { get; }
        bool Initialized { get; }
        bool NeedsReload { get; set; }

        IFNCControl FNCControl { get; set; }
        string DataTag { get; }
        object Tag { get; }
        string ConfigurationData { get; }

        string Text { get; }
    }
}
