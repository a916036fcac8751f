/*
 * Exposes a single read-only help topic string.
 */
namespace cyviRix.Prm.Client.Interfaces
{
    public interface IControlHelp
    {
        string HelpTopic { get; }
    }
}
