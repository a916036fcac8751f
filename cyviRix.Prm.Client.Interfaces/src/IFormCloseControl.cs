/*
 * Exposes a single read-only AutoSizing flag.
 */
namespace cyviRix.Prm.Client.Interfaces
{
    public interface IFormCloseControl
    {
        bool AutoSizing { get; }
    }
}
